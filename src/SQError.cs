/*
 * Holds the last result code and exception message set by the SQLite helper methods.
 */
namespace FingerTID_Demo
{
    class SQError
    {
        public static int Code;
        public static string Massege;
    }

}
