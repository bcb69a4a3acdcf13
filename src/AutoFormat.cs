/*
 * Converts date strings between their stored and displayed forms. DateToDisp and DateToDB swap the
 * sentinel 99999999 and a fixed Thai label in opposite directions, and both turn an empty string
 * into "-".
 */
namespace FingerTID_Demo
{
    class AutoFormat
    {

        public static string DateToDisp(string date)
        {
            string datetoDisp = "";
            if (date != "")
            {
                if (date == "99999999")
                {
                    datetoDisp = "ตลอดชีพ";
                    return datetoDisp;
                }
                else datetoDisp = date;
                return datetoDisp;
            }
            else
            {
                datetoDisp = "-";
                return datetoDisp;
            } 
        }

        public static string DateToDB(string date)
        {
            string datetoDB = "";
            if (date != "")
            {
                if (date == "ตลอดชีพ")
                {
                    datetoDB = "99999999";
                    return datetoDB;
                }
                else datetoDB = date;
                return datetoDB;
            }
            else
            {
                datetoDB = "-";
                return datetoDB;
            } 
        }
    }
}
