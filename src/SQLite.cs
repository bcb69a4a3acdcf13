/*
 * Wraps one SQLite database behind static methods that share a single connection, command, adapter
 * and DataSet. setpath must run first, because every connection is built from sq_Pathdb. Add, Edit
 * and MyQuery stage card text, the photo and a fingerprint template in static fields. ExecuteQuery
 * then binds these as parameters and runs the statement. GetDB_data and Show_Table read rows into
 * jagged object arrays sized by RowsCount. Outcomes are reported in SQError.Code and
 * SQError.Massege rather than returned to the caller, so callers read SQError.Code after each
 * call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
namespace FingerTID_Demo
{
    class SQLite
    {
        #region Class


        /// <summary>
        /// Each SetConnection call replaces this with a new, unopened connection. A method that
        /// calls RowsCount therefore finds this field and sq_sqlCmd swapped afterwards.
        /// </summary>
        private static SQLiteConnection sq_sqlCon;
        private static SQLiteCommand sq_sqlCmd;
        private static SQLiteDataAdapter sq_DB;

        /// <summary>
        /// Each RowsCount call resets and refills sq_DS, and then points sq_DT at its first table.
        /// </summary>
        private static DataSet sq_DS = new DataSet();
        private static DataTable sq_DT = new DataTable();

        private static byte[][] sq_tempReg;     // var: keep fingerprint template
        private static byte[][] sq_byteRawimgfp; // var: keep raw image fp

        private static byte[] sq_bytePhoto;

        /// <summary>
        /// ExecuteQuery takes this and clears it on entry, so the values of one statement are never
        /// bound to the next.
        /// </summary>
        private static string[] sq_textValues; // var: card data bound as @v1..@vN

        /// <summary>
        /// Holds the "Data Source=" part of every connection string; setpath fills it.
        /// </summary>
        public static string sq_Pathdb;
        /// <summary>
        /// Row and column counts from the last read; they also size the result arrays.
        /// </summary>
        public static long sq_Rows;
        public static int sq_Fields;

        #endregion


        #region Method
        /// <summary>
        /// The constructor is private because every member is static.
        /// </summary>
        private SQLite() { }

        public static void setpath(string fileDatabase)
        {

            // Only the connection string is built here; nothing is opened or checked. A wrong path
            // therefore shows up later, as a failure to open the connection.
            try
            {
                sq_Pathdb = "Data Source=" + fileDatabase;
                SQError.Code = 0;
            }
            catch (Exception Ex)
            {
                SQError.Code = -1;
                SQError.Massege = Ex.Message;
            }
        }

        private static int SetConnection()
        {

            try
            {
                // Only constructs the connection; each caller opens it and closes it.
                sq_sqlCon = new SQLiteConnection(sq_Pathdb + ";Version=3;New=False;Compress=True;");
                return 0;
            }
            catch (Exception Ex)
            {

                SQError.Massege = Ex.Message;
                return -2;
            }

        }

        private static int ExecuteQuery(string txtQuery, bool bytetoSQlite)
        {
            // The field is copied and cleared before the try, so these text values are used up by
            // this statement even if it fails.
            string[] textValues = sq_textValues;
            sq_textValues = null;

            try
            {

                SetConnection();
                sq_sqlCon.Open();
                sq_sqlCmd = sq_sqlCon.CreateCommand();

                sq_sqlCmd.CommandText = txtQuery;

                if (textValues != null) // Card data as text parameters
                {
                    // Text value i is bound as @v(i+1). For example, the first of the 23 card
                    // fields becomes @v1 and the last becomes @v23, matching the placeholders in
                    // the Add and Edit SQL.
                    for (int index = 0; index < textValues.Length; index++)
                    {
                        sq_sqlCmd.Parameters.AddWithValue("@v" + (index + 1), textValues[index]);
                    }
                }

                // When bytetoSQlite is true, the photo and template are bound only if a template
                // was staged. The raw image is bound only if global.byteRawImgFP is non-null.
                if (bytetoSQlite) // Insert, Updata image to sqlite
                {
                    sq_byteRawimgfp = global.byteRawImgFP; // Keep raw image in sq_byteRawimgfp
                    if (!(sq_tempReg == null)) // Insert, Updata image template to sqlite
                    {
                        SQLiteParameter myparam1 = new SQLiteParameter("@param1", DbType.Binary); //Set Data Type
                        sq_sqlCmd.Parameters.Add(myparam1);
                        sq_sqlCmd.Parameters["@param1"].Value = sq_bytePhoto;

                        SQLiteParameter myparam2 = new SQLiteParameter("@param2", DbType.Binary); //Set Data Type
                        sq_sqlCmd.Parameters.Add(myparam2);
                        // A template of 2 bytes or fewer is stored as NULL. This is the case for
                        // the 1-byte placeholder that Add, Edit and MyQuery stage when the
                        // caller's element 0 is null.
                        if ((sq_tempReg[0].Length > 2))// Null, image < (2 bytes)
                        {
                            sq_sqlCmd.Parameters["@param2"].Value = sq_tempReg[0];
                        }
                        else
                        {
                            sq_sqlCmd.Parameters["@param2"].Value = null;
                        }

                    }

                    if (sq_byteRawimgfp != null) // Insert, Updata Raw image to sqlite
                    {
                        SQLiteParameter myparam3 = new SQLiteParameter("@param3", DbType.Binary);
                        sq_sqlCmd.Parameters.Add(myparam3);
                        // A null first raw image is stored as NULL.
                        if (!(sq_byteRawimgfp[0] == null))
                        {
                            sq_sqlCmd.Parameters["@param3"].Value = sq_byteRawimgfp[0];
                        }
                        else
                        {
                            sq_sqlCmd.Parameters["@param3"].Value = null;
                        }

                    }
                }


                sq_sqlCmd.ExecuteNonQuery();
                sq_sqlCon.Close();

                return 0;
            }
            catch (Exception Ex)
            {
                // The connection is closed on failure too, so the database file is not left open.
                // The -3 goes back in the return value, and the callers copy it to SQError.Code.
                sq_sqlCon.Close();
                SQError.Massege = Ex.Message;
                return -3;

            }
        }

        public static void Show_Table()
        {

            // Reads the names of the tables, skipping those whose names start with sqlite, into a
            // local array sized by RowsCount. The array is not returned, so only sq_Rows,
            // sq_Fields and SQError carry a result. On success, SQError.Code is the value
            // RowsCount left there.
            try
            {
                string txtShowTable = "";
                bool loc = false;

              
                txtShowTable = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%';";

                // Counted before this call's connection is made, as RowsCount replaces it.
                sq_Rows = RowsCount(txtShowTable);

                int sqcode = SetConnection();

                sq_sqlCon.Open();
                sq_sqlCmd = sq_sqlCon.CreateCommand();

                sq_sqlCmd.CommandText = txtShowTable;

                object[][] objects = null;
                using (SQLiteDataReader reader = sq_sqlCmd.ExecuteReader())
                {
                    sq_Fields = reader.FieldCount;
                    object[] values = new object[sq_Fields];
                    // If RowsCount failed, sq_Rows is -5 and this allocation throws, so the catch
                    // sets -6.
                    objects = new object[sq_Rows][];
                    int index = 0;

                    while (reader.Read())
                    {
                        objects[index] = new object[sq_Fields];
                        reader.GetValues(objects[index]);

                        index++;
                    }
                }


                sq_sqlCmd.ExecuteNonQuery();
                sq_sqlCon.Close();

            }

            catch (Exception Ex)
            {
                sq_sqlCon.Close();
                SQError.Code = -6;
                SQError.Massege = Ex.Message;
            }

        }



        /// <summary>
        /// Get data from SQLite (Data = [Row][field]) * Field = Column
        /// </summary>
        public static object[][] GetDB_data(string CommandText)
        {
            // RowsCount replaces sq_sqlCon and sq_sqlCmd, so this call keeps its own to release.
            // A command that is not disposed holds the database file open after Close.
            SQLiteConnection sqlCon = null;
            SQLiteCommand sqlCmd;
            try
            {
                object[][] objects;

                // Returns null with SQError.Code -2 if the connection cannot be built, and null
                // with -4 if anything fails after that.
                int sqcode = SetConnection();
                if (sqcode == 0)
                {
                    sqlCon = sq_sqlCon;
                    sq_sqlCon.Open();
                    sq_sqlCmd = sq_sqlCon.CreateCommand();
                    sqlCmd = sq_sqlCmd;

                    sq_sqlCmd.CommandText = CommandText;

                    using (SQLiteDataReader reader = sq_sqlCmd.ExecuteReader())
                    {
                        sq_Fields = reader.FieldCount;
                        // The rows are counted by running CommandText a second time through a
                        // DataAdapter, so the query must return the same rows twice. For example,
                        // 3 rows of 5 columns give objects[3][5].
                        sq_Rows = RowsCount(CommandText);
                        object[] values = new object[sq_Fields];
                        objects = new object[sq_Rows][];
                        int index = 0;

                        while (reader.Read())
                        {

                            objects[index] = new object[sq_Fields];
                            // Each row gets its own array, filled by GetValues in column order, so
                            // objects[r][c] is column c of row r.
                            reader.GetValues(objects[index]);
                            index++;

                        }

                    }
                    sqlCmd.Dispose();
                    sqlCon.Close();
                    // This overwrites the code that RowsCount set, so a successful read here
                    // always reports 0.
                    SQError.Code = sqcode;
                    return objects;
                }
                else
                {

                    SQError.Code = sqcode;
                    return null;

                }
            }
            catch (Exception Ex)
            {
                sqlCon.Close();

                SQError.Code = -4;
                SQError.Massege = Ex.Message;
                return null;

            }
        }

        public static long RowsCount(string CommandText)
        {
            // Runs the whole query into the shared DataSet and counts the rows it returns; an
            // empty result gives 0. On failure it returns -5 and also sets SQError.Code to -5.
            try
            {
                long Rows = 0;

                int sqcode = SetConnection();
                sq_sqlCon.Open();
                sq_sqlCmd = sq_sqlCon.CreateCommand();

                sq_DB = new SQLiteDataAdapter(CommandText, sq_sqlCon);
                // Reset drops the tables from the previous fill, so Tables[0] below holds this
                // query's result.
                sq_DS.Reset();
                sq_DB.Fill(sq_DS);//ใส่ข้อมูลลงใน DataSet
                sq_DT = sq_DS.Tables[0];
                Rows = sq_DT.Rows.Count;


                sq_DB.Dispose();
                sq_sqlCon.Close();
                SQError.Code = sqcode;
                return Rows;

            }
            catch (Exception Ex)
            {
                sq_sqlCon.Close();
                SQError.Code = -5;
                SQError.Massege = Ex.Message;
                return -5;
            }
        }


        #endregion


        #region Method Add, Edit
        /// <summary>
        /// Add data SQlite 
        /// </summary>
        public static void Add(string table_name, byte[][] AAm_RegMin1, string NIDData, byte[] NIDPhoto)
        {

            try
            {
                // Both staging fields are cleared first, so a template from an earlier call is not
                // written with this row.
                sq_textValues = null;
                sq_tempReg = null;

                string NIDTxt = NIDData;
                string[] TabpageEnroll = NIDTxt.Split('#');

                string query = "";
                bool loc = false;


                sq_bytePhoto = NIDPhoto;

                if ((AAm_RegMin1 != null))
                {
                    // A 1-byte placeholder is staged even when the caller's element 0 is null.
                    // ExecuteQuery then still binds the photo and stores a NULL template.
                    sq_tempReg = new byte[1][];
                    sq_tempReg[0] = new byte[1];
                    if (AAm_RegMin1[0] != null)
                    {
                        sq_tempReg[0] = AAm_RegMin1[0];
                    }

                }

                // Only this table name builds a statement; for any other name, the empty query
                // string goes to ExecuteQuery as it is.
                if (table_name == "FingerTIDDemo_Enroll")
                {

                    // NIDData is split on '#', and parts 1 to 23 become @v1 to @v23, so part 0 is
                    // skipped and at least 24 parts are needed. For example, "x#A#...#W" puts A in
                    // issue_number and W in expiry_date. Fewer parts throw, and the catch sets -6.
                    sq_textValues = new string[] { TabpageEnroll[1], TabpageEnroll[2], TabpageEnroll[3], TabpageEnroll[4], TabpageEnroll[5], TabpageEnroll[6], TabpageEnroll[7], TabpageEnroll[8], TabpageEnroll[9], TabpageEnroll[10], TabpageEnroll[11], TabpageEnroll[12], TabpageEnroll[13], TabpageEnroll[14], TabpageEnroll[15], TabpageEnroll[16], TabpageEnroll[17], TabpageEnroll[18], TabpageEnroll[19], TabpageEnroll[20], TabpageEnroll[21], TabpageEnroll[22], TabpageEnroll[23] };
                    query = "insert into  " + table_name + " (issue_number,nid_number,title_t,first_name_t,middle_name_t,last_name_t,title_e,first_name_e,middle_name_e,last_name_e,house_number,moo,trok,soi,thanon,tambon,amphoe,changwat,gender,birth_date,issue_place,issue_date,expiry_date,photo,fingerprint_template,fingerprint_image) Values (@v1,@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9,@v10,@v11,@v12,@v13,@v14,@v15,@v16,@v17,@v18,@v19,@v20,@v21,@v22,@v23,@param1,@param2,@param3)";
                    loc = true;
                }

                int sqcode = ExecuteQuery(query, loc);
                SQError.Code = sqcode;

            }
            catch (Exception Ex)
            {
                // Staged text is cleared here because a failure may come before ExecuteQuery has
                // used it up.
                sq_textValues = null;

                SQError.Code = -6;
                SQError.Massege = Ex.Message;
            }
        }

        public static void MyQuery(string SQLQuery, byte[][] AAm_RegMin1, string NIDData, byte[] NIDPhoto, bool setparameter)
        {
            try
            {
                sq_textValues = null;

                sq_bytePhoto = NIDPhoto;

                if ((AAm_RegMin1 != null))
                {
                    sq_tempReg = new byte[1][];
                    sq_tempReg[0] = new byte[1];
                    if (AAm_RegMin1[0] != null)
                    {
                        sq_tempReg[0] = AAm_RegMin1[0];
                    }

                }
                else
                {
                    // Without a template array, no binary parameter is bound, including the raw
                    // image.
                    setparameter = false;
                }

                int sqcode = ExecuteQuery(SQLQuery, setparameter);
                SQError.Code = sqcode;
            }
            catch (Exception Ex)
            {

                SQError.Code = -7;
                SQError.Massege = Ex.Message;

            }
        }

        public static void Edit(string table_name, byte[][] AAm_RegMin1, string NIDData, byte[] NIDPhoto, long Rows)
        {

            // Uses the same field layout as Add but updates the row whose running_id equals Rows.
            // The id is written into the SQL text, while the card values go in as parameters; for
            // example, Rows 7 gives "WHERE running_id = 7". If no row has that id, nothing changes
            // and the code is still 0.
            try
            {
                sq_textValues = null;
                sq_tempReg = null;

                string NIDTxt = NIDData;
                string[] TabpageEnroll = NIDTxt.Split('#');


                string query;
                bool loc = false;
               
                sq_bytePhoto = NIDPhoto;

                if ((AAm_RegMin1 != null))
                {
                    sq_tempReg = new byte[1][];
                    sq_tempReg[0] = new byte[1];
                    if (AAm_RegMin1[0] != null)
                    {
                        sq_tempReg[0] = AAm_RegMin1[0];
                    }

                }


                    sq_textValues = new string[] { TabpageEnroll[1], TabpageEnroll[2], TabpageEnroll[3], TabpageEnroll[4], TabpageEnroll[5], TabpageEnroll[6], TabpageEnroll[7], TabpageEnroll[8], TabpageEnroll[9], TabpageEnroll[10], TabpageEnroll[11], TabpageEnroll[12], TabpageEnroll[13], TabpageEnroll[14], TabpageEnroll[15], TabpageEnroll[16], TabpageEnroll[17], TabpageEnroll[18], TabpageEnroll[19], TabpageEnroll[20], TabpageEnroll[21], TabpageEnroll[22], TabpageEnroll[23] };
                    query = "UPDATE " + table_name + " SET issue_number =@v1, nid_number = @v2, title_t = @v3, first_name_t=@v4, middle_name_t =@v5, last_name_t = @v6, title_e =@v7, first_name_e =@v8, middle_name_e = @v9, last_name_e =@v10, house_number =@v11, moo = @v12, trok =@v13, soi =@v14, thanon = @v15, tambon =@v16, amphoe =@v17, changwat = @v18, gender =@v19, birth_date =@v20, issue_place = @v21, issue_date =@v22, expiry_date =@v23, photo = @param1, fingerprint_template =@param2, fingerprint_image =@param3  WHERE running_id = " + Rows;
                    loc = true;


                int sqcode = ExecuteQuery(query, loc);
                SQError.Code = sqcode;


            }
            catch (Exception Ex)
            {
                sq_textValues = null;

                // -10 marks a failure before the update ran, such as NIDData split into fewer than
                // 24 parts.
                SQError.Code = -10;
                SQError.Massege = Ex.Message;
            }
        }




        #endregion


    }
}
