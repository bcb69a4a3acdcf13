// STAND-IN: replaces the Thai ID card reader library (RDNIDWRAPPER.RDNID), which no registry
// serves and which drives a card reader these machines lack. Written from the program's callers
// only. Each sub-folder of the readers folder is one reader; a card is in a reader while its folder
// holds card.txt (and photo.jpg for the photo). The readers folder is CARD_READER_DIR, or
// "readers" beside the program. It accepts no licence file, ever.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RDNIDWRAPPER
{
    public class RDNID
    {
        private const int ERROR_UNKNOWN_READER = -2;
        private const int ERROR_BUFFER_TOO_SMALL = -3;
        private const int ERROR_NO_CARD = -16;
        private const int ERROR_NO_PHOTO = -20;
        private const int ERROR_LICENSE_FILE_NOT_FOUND = -31;
        private const int ERROR_LICENSE_NOT_ACCEPTED = -32;
        private const int ERROR_LICENSE_SERVER_REFUSED = -33;

        private static readonly Encoding Thai = Encoding.GetEncoding(874);
        private static readonly Dictionary<IntPtr, string> selected = new Dictionary<IntPtr, string>();
        private static int lastHandle = 0;

        private static string ReadersFolder()
        {
            string dir = Environment.GetEnvironmentVariable("CARD_READER_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readers");
            }
            return dir;
        }

        /// <summary>
        /// Writes text as code page 874 bytes followed by a zero byte; a negative code when it does
        /// not fit.
        /// </summary>
        private static int Write(string text, byte[] buffer, int size)
        {
            byte[] b = Thai.GetBytes(text);
            if (buffer == null || b.Length + 1 > Math.Min(size, buffer.Length))
            {
                return ERROR_BUFFER_TOO_SMALL;
            }
            Array.Copy(b, buffer, b.Length);
            buffer[b.Length] = 0;
            return 0;
        }

        private static string CardFile(IntPtr hCard, string name)
        {
            string reader;
            if (!selected.TryGetValue(hCard, out reader)) return null;
            return Path.Combine(Path.Combine(ReadersFolder(), reader), name);
        }

        public static int openNIDLibRD(byte[] licenseFile)
        {
            // The stand-in cannot read a licence, so a present file is refused too.
            return File.Exists(Thai.GetString(licenseFile)) ? ERROR_LICENSE_NOT_ACCEPTED : ERROR_LICENSE_FILE_NOT_FOUND;
        }

        public static int closeNIDLibRD()
        {
            return 0;
        }

        public static int getSoftwareInfoRD(byte[] buffer)
        {
            return Write("Card reader stand-in, readers folder: " + ReadersFolder(), buffer, buffer.Length);
        }

        public static int getLicenseInfoRD(byte[] buffer)
        {
            Write("No licence loaded", buffer, buffer.Length);
            return ERROR_LICENSE_NOT_ACCEPTED;
        }

        /// <summary>
        /// Stands for the licence server: always refuses and writes no file.
        /// </summary>
        public static int updateLicenseFileRD(byte[] licenseFile)
        {
            return ERROR_LICENSE_SERVER_REFUSED;
        }

        public static int getReaderListRD(byte[] buffer, int size)
        {
            string dir = ReadersFolder();
            string[] names = Directory.Exists(dir)
                ? Directory.GetDirectories(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray()
                : new string[0];
            int code = Write(string.Join(";", names), buffer, size);
            return code != 0 ? code : names.Length;
        }

        public static IntPtr selectReaderRD(byte[] reader)
        {
            string name = Thai.GetString(reader);
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                || !Directory.Exists(Path.Combine(ReadersFolder(), name)))
            {
                return IntPtr.Zero;
            }
            IntPtr hCard = new IntPtr(++lastHandle);
            selected[hCard] = name;
            return hCard;
        }

        public static int deselectReaderRD(IntPtr hCard)
        {
            return selected.Remove(hCard) ? 0 : ERROR_UNKNOWN_READER;
        }

        public static int isCardInsertRD(IntPtr hCard)
        {
            string card = CardFile(hCard, "card.txt");
            if (card == null) return ERROR_UNKNOWN_READER;
            return File.Exists(card) ? 0 : ERROR_NO_CARD;
        }

        public static int disconnectCardRD(IntPtr hCard)
        {
            return selected.ContainsKey(hCard) ? 0 : ERROR_UNKNOWN_READER;
        }

        private static int ReadCardText(IntPtr hCard, out string text)
        {
            text = null;
            int code = isCardInsertRD(hCard);
            if (code == 0)
            {
                text = File.ReadAllText(CardFile(hCard, "card.txt"), Encoding.UTF8).Trim();
            }
            return code;
        }

        public static int getnid_numberberRD(IntPtr hCard, byte[] buffer)
        {
            string text;
            int code = ReadCardText(hCard, out text);
            return code != 0 ? code : Write(text.Split('#')[0], buffer, buffer.Length);
        }

        public static int getNIDTextRD(IntPtr hCard, byte[] buffer, int size)
        {
            string text;
            int code = ReadCardText(hCard, out text);
            return code != 0 ? code : Write(text, buffer, size);
        }

        public static int getNIDPhotoRD(IntPtr hCard, byte[] buffer, out int length)
        {
            length = 0;
            int code = isCardInsertRD(hCard);
            if (code != 0) return code;
            string photo = CardFile(hCard, "photo.jpg");
            if (!File.Exists(photo)) return ERROR_NO_PHOTO;
            byte[] b = File.ReadAllBytes(photo);
            if (b.Length > buffer.Length) return ERROR_BUFFER_TOO_SMALL;
            Array.Copy(b, buffer, b.Length);
            length = b.Length;
            return 0;
        }
    }
}
