namespace renlevik
{
    public class OperationHistory
    {
        //------------------------------------------------------------------------
        // Adds a row to the HISTORY table of the archive's database
        public static void AddToHistoryTable(string sLogin, string sOperation, string sTime)
        {
            DataBase dbHistory = new DataBase(DBName.sDBPath, DataBase.DataBaseType.Document);
            dbHistory.InsertRow("HISTORY", new string[] { "LOGIN", "OPERATION", "OPERATION_TIME" }, new string[] { sLogin, sOperation, sTime });
            dbHistory.Dispose();
        }
    }
}
