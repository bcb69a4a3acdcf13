/*
 * Wraps the native RDNID card-reader library with string-based static calls. Strings go to the
 * library as Windows code page 874 bytes, and returned buffers are decoded back up to their first
 * zero byte. selectReader stores the reader handle in a shared static field that every later card
 * call passes on, so it must run first. Most calls record the native return code in
 * RDDllErrorCode.
 */
using System;
using System.Text;
using RDNIDWRAPPER;

namespace FingerTID_Demo
{
    class RDDll
    {
        /// <summary>
        /// Last native return code; the text and photo getters return an empty string or null when
        /// it is non-zero.
        /// </summary>
        static public int RDDllErrorCode=0;
		static IntPtr mCard;
        public static string ByteToString(byte[] b)
        {
            Encoding enc = Encoding.GetEncoding(874);
            int count = 0;
            // Finds the first zero byte. Code page 874 maps each byte to one character, so this
            // count is also the number of characters to keep. For example, bytes 'A','B',0 give a
            // count of 2 and the result "AB".
            while(b[count] != 0){count++;}
			string ss = enc.GetString(b);
            ss = ss.Substring(0, count);
            return ss;
        }
		
		static byte[] String2Byte(String s)
        {
            Encoding enc = Encoding.GetEncoding(874);
            Encoding enc_unicode = Encoding.Unicode;
			// Encodes to UTF-16 first, then converts those bytes to code page 874. No zero
			// terminator is appended.
			byte[] b = enc_unicode.GetBytes(s);
            byte[] rp = Encoding.Convert(enc_unicode,enc,b);
            return rp;
        }

        ~RDDll()
        {
             // Closes the native library when an RDDll instance is finalized, storing the result
             // in RDDllErrorCode.
             RDDllErrorCode=RDNID.closeNIDLibRD();
        }

        public static int OpenNIDLib(String LICfile)
        {
			byte[] b = String2Byte(LICfile);
            return RDNID.openNIDLibRD(b);
        }
        
        public static String[] getReaderListRD()
        {
			byte[] lisetname= new byte[2048];
            int size = lisetname.Length;
            int ret = RDNID.getReaderListRD(lisetname, size);
            RDDllErrorCode=ret;
            // A positive return means the buffer holds a ';'-separated list; for example "R1;R2"
            // yields two names. Otherwise the method returns null.
            if (ret>0)
            {
                string mm = ByteToString(lisetname);
                String[] lists = mm.Split(';');
                return lists;
            }

        return null;
        }

        public static IntPtr selectReader(String reader)
        {
            byte[] b = String2Byte(reader);
           
            // The handle is kept in mCard for deselectReader, isCardInsert, disconnectCard and the
            // data getters.
            mCard = RDNID.selectReaderRD(b);
            return mCard;
        }

        public static int deselectReader()
        {
            return RDNID.deselectReaderRD(mCard);
        }

        public static int isCardInsert()
        {
            return RDNID.isCardInsertRD(mCard);
        }

        public static int disconnectCard()
        {
            return RDNID.disconnectCardRD(mCard);
        }
        public static String getnid_numberber()
        {
            byte[] b = new byte[30];
            RDDllErrorCode = RDNID.getnid_numberberRD(mCard,b);
            if (RDDllErrorCode != 0) return "";
            string mm = ByteToString(b);
            return mm;
        }
        public static String getNIDData()
        {
            byte[] b = new byte[1024];
            RDDllErrorCode = RDNID.getNIDTextRD(mCard, b, b.Length);
            if (RDDllErrorCode != 0) return "";
            string mm = ByteToString(b);
            @global.NIDData = b;
            return mm;
        }

        public static Byte[] getNIDPicture()
        {
            byte[] b = new byte[5120];
            Int32 length = b.Length;
            // On success the whole 5120-byte buffer is returned, whatever length the library
            // reports back.
            RDDllErrorCode=RDNID.getNIDPhotoRD(mCard,b,out length);
            if (RDDllErrorCode != 0) return null;
            return b;

        }

        public static string getSoftwareInfoRD()
        {
            byte[] b = new byte[1024];
            RDDllErrorCode = RDNID.getSoftwareInfoRD(b);
            // Decoded even when the return code is non-zero; callers must check RDDllErrorCode.
            string mm = ByteToString(b);
            return mm;
        }

        public static string getDLXInfoRD()
        {
            byte[] b = new byte[1024];
            RDDllErrorCode = RDNID.getLicenseInfoRD(b);
            string mm = ByteToString(b);
            return mm;
        }

        public static int getlicensefile(string pathfile)
        {
            byte[] b = String2Byte(pathfile);
            int pla = RDNID.updateLicenseFileRD(b);

            // Both branches return the library result, which is 0 when that result is 0.
            if (pla != 0)
            {
               
                return pla;
            }
            
                return 0;
        }
    }
}
