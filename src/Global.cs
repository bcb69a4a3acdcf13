/*
 * Static fields that the application's forms share, holding open form instances, reader and device
 * settings, flags and the last card data read. Any form or helper reads and writes them directly
 * with no locking, so a value stays until some code overwrites it.
 */
using System;
using System.Drawing;

namespace FingerTID_Demo
{
    class @global
    {
        /// <summary>
        /// Jagged array with a single slot whose inner byte array stays null until code assigns
        /// one, so readers must check it before use.
        /// </summary>
        public static byte[][] byteRawImgFP = new byte[1][];

        /// <summary>
        /// References to open form instances, letting one form reach another; each stays null until
        /// assigned.
        /// </summary>
        public static Frm_About frm_About;
        public static Frm_FPEnroll frm_FPEnroll;
        public static Frm_Main frm_Main;
        public static Frm_Registration frm_Registration;
        public static Frm_FPPreview frm_FPPreview;
        
        public static object[] setting;
        public static object log_sender;
        public static string gl_usertype;
        public static string FormActive;
        public static string g_NIDData;
		public static string g_DataSend2;
        public static Image g_jpg;


        public static string productversion;
        public static string[] readlist;
        public static string strPath;
        public static String FileDir;
        public static string fpdevice;
        public static String AutoReadername;
        public static string DB_Path;
        public static string DeviceSN;
        public static int go;
        public static int FINGPOS;
        public static int XPosition;
        public static int YPosition;
        public static int CountWindowClose;
        public static int ClearCountWindow;
        public static int g_countwinActive;
        public static int bitmapWidth;
        public static int bitmapHeight;
        /// <summary>
        /// Set by RDDll.getNIDData to its whole 1024-byte text buffer, including the bytes after
        /// the zero terminator.
        /// </summary>
        public static byte[] NIDData;
        public static byte[] NIDPhoto;
        public static bool txtcheckpass;
        public static bool CheckNot2;
        public static bool CheckApprove;
        public static bool CheckCondition;
        public static bool SendClick;
        public static bool FPviewshow;
        public static bool Closewindows;
        public static bool ChangePasswords;
        public static bool EnableAutoOn;
        public static bool DeviceFPNotFound;
        public static bool DeviceSMCNotFound;
        public static bool openfrm_NIDSheet;
        public static bool getdataRegist_retrun;
        public static string ListSelectItem;



    }
}
