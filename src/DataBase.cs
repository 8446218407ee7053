/*
 * Wraps one Firebird connection, which the constructor opens and Dispose closes, so every instance
 * must be disposed. Reads fill the public dtTable, and each SelectRows call replaces it with a new
 * table. Writes build UPDATE or INSERT text and pass the values to Execute as positional
 * parameters @p0, @p1 and so on. Table, column and WHERE texts are joined into the SQL as given;
 * only the values are parameters.
 */
using System;
using System.Configuration;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace renlevik
{
    //----------------------------------------------------------------
    // One Firebird database, given as "server:file on the server"
    public class DataBase : IDisposable
    {
        public enum DataBaseType { UserGroup, Document }

        public DataTable dtTable = new DataTable();
        private FbConnection fbConnection;

        public DataBase(string sPath, DataBaseType dbType)
        {
            // Splits at the first colon: "srv:/data/ARCHIVE.FDB" gives server "srv" and file
            // "/data/ARCHIVE.FDB", and "srv:C:\db\a.fdb" keeps the drive colon in the file part. A
            // path with no colon makes Substring throw.
            int iColon = sPath.IndexOf(':');
            FbConnectionStringBuilder fbBuilder = new FbConnectionStringBuilder();
            fbBuilder.DataSource = sPath.Substring(0, iColon);
            fbBuilder.Database = sPath.Substring(iColon + 1);
            // Every database is opened with the same user and password from the settings.
            fbBuilder.UserID = ConfigurationManager.AppSettings["DatabaseUser"];
            fbBuilder.Password = ConfigurationManager.AppSettings["DatabasePassword"];
            fbBuilder.Charset = "UTF8";
            fbConnection = new FbConnection(fbBuilder.ToString());
            // The connection opens here, so an unreachable server or a bad file throws from the
            // constructor.
            fbConnection.Open();
        }

        //------------------------------------------------------------------------
        // Runs the SELECT into dtTable and returns the number of rows
        public int SelectRows(string sColumns, string sTable, string sWhere)
        {
            // SelectRows("LOGIN", "USERTABLE", "LOGIN='a'") runs "SELECT LOGIN FROM USERTABLE
            // WHERE LOGIN='a'".
            return SelectRows(sColumns, sTable + " WHERE " + sWhere);
        }

        public int SelectRows(string sColumns, string sFrom)
        {
            // A new table is made on each call, so a table taken from an earlier call keeps its
            // own rows and the new rows never mix with them.
            dtTable = new DataTable();
            using (FbDataAdapter fbAdapter = new FbDataAdapter("SELECT " + sColumns + " FROM " + sFrom, fbConnection))
            {
                // Fill returns the number of rows it added.
                return fbAdapter.Fill(dtTable);
            }
        }

        public void UpdateTable(string sTable, string sColumn, string sValue, string sWhere)
        {
            UpdateTable(sTable, new string[] { sColumn }, new string[] { sValue }, sWhere);
        }

        public void UpdateTable(string sTable, string[] sColumns, string[] sValues, string sWhere)
        {
            string[] sSet = new string[sColumns.Length];
            for (int i = 0; i < sColumns.Length; i++)
            {
                // Columns {"NAME","EMAIL"} give "NAME=@p0,EMAIL=@p1"; Execute binds sValues[i] to
                // @p i, so the two arrays pair up by index.
                sSet[i] = sColumns[i] + "=@p" + i;
            }
            Execute("UPDATE " + sTable + " SET " + string.Join(",", sSet) + " WHERE " + sWhere, sValues);
        }

        public void InsertRow(string sTable, string[] sColumns, string[] sValues)
        {
            string[] sParams = new string[sColumns.Length];
            for (int i = 0; i < sColumns.Length; i++)
            {
                // Columns {"A","B"} give "(A,B) VALUES (@p0,@p1)".
                sParams[i] = "@p" + i;
            }
            Execute("INSERT INTO " + sTable + " (" + string.Join(",", sColumns) + ") VALUES (" + string.Join(",", sParams) + ")", sValues);
        }

        // Values go in as parameters @p0, @p1, ...
        private void Execute(string sSql, string[] sValues)
        {
            using (FbCommand fbCommand = new FbCommand(sSql, fbConnection))
            {
                // The number of parameters follows sValues, not the column count.
                for (int i = 0; i < sValues.Length; i++)
                {
                    fbCommand.Parameters.AddWithValue("@p" + i, sValues[i]);
                }
                fbCommand.ExecuteNonQuery();
            }
        }

        //------------------------------------------------------------------------
        // The server's time
        public DateTime GetTime()
        {
            using (FbCommand fbCommand = new FbCommand("SELECT CURRENT_TIMESTAMP FROM RDB$DATABASE", fbConnection))
            {
                // The cast assumes the scalar is a DateTime, which a TIMESTAMP value gives.
                return (DateTime)fbCommand.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            fbConnection.Dispose();
        }
    }
}
