using System;
using System.Data.SQLite;

namespace FingerTID_Demo
{
    /// <summary>
    /// Creates the database file and its enrollment table.
    /// </summary>
    class SQCreate
    {
        #region FingerTID_Demo_Enroll
        /// <summary>
        /// Columns after running_id follow the order of the insert in SQLite.Add. An INTEGER
        /// PRIMARY KEY is SQLite's rowid and is assigned automatically when omitted.
        /// </summary>
        private static string FingerTIDDemo_Enroll = "CREATE TABLE FingerTIDDemo_Enroll (running_id INTEGER PRIMARY KEY,issue_number TEXT,nid_number TEXT,title_t TEXT,first_name_t TEXT,middle_name_t TEXT,last_name_t TEXT,title_e TEXT,first_name_e TEXT,middle_name_e TEXT,last_name_e TEXT,house_number TEXT,moo TEXT,trok TEXT,soi TEXT,thanon TEXT,tambon TEXT,amphoe TEXT,changwat TEXT,gender TEXT,birth_date TEXT,issue_place TEXT,issue_date TEXT,expiry_date TEXT,photo BLOB,fingerprint_template BLOB,fingerprint_image BLOB);";
        #endregion

        /// <summary>
        /// Created a Database on SQlite.
        /// </summary>
        /// <param name="DatabaseName"> Create to the Database name " DatabaseName "".</param>
        /// <returns> return -13 : but for Newdatabase not completed!! * Filename = path + name + sqlite </returns>
        public static int SQDatabase(string DatabaseName)
        {
            try
            {
                // CreateFile writes an empty file at the path, so an existing database there is
                // replaced and its data lost.
                SQLiteConnection.CreateFile(DatabaseName);
                return 0;
            }
            catch
            {
                return -13;
            }

        }

        /// <summary> 
        /// Created a Tables by " Tablename " on Database ".
        /// </summary>
        /// <param name="Tablename"> Create to the Tables name " Tablename ".</param>
        /// <returns> return -14 : but for Newtable not completed!! </returns>
        public static int SQTables(string Tablename)
        {
            SQLiteConnection sq_sqlCon = null;
            try
            {
                // Uses the path from SQLite.setpath, which must be called first.
                sq_sqlCon = new SQLiteConnection(SQLite.sq_Pathdb + ";Version=3;New=False;Compress=True;");
                sq_sqlCon.Open();
                string CEsq1 = "";

                // Only FingerTIDDemo_Enroll has a definition. Creating a table that already exists
                // throws, and the method returns -14.
                switch (Tablename)
                {

                    case "FingerTIDDemo_Enroll":
                        CEsq1 = FingerTIDDemo_Enroll;
                        break;
                    
                }
                SQLiteCommand sq_sqlCmd = new SQLiteCommand(CEsq1, sq_sqlCon);
                sq_sqlCmd.ExecuteNonQuery();
                sq_sqlCon.Close();
                return 0;
            }
            catch
            {
                if (sq_sqlCon != null)
                {
                    sq_sqlCon.Close();
                }
                return -14;
            }

        }
    }
}
