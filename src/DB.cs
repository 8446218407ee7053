using System.Configuration;

namespace renlevik
{
    //----------------------------------------------------------------
    // The Firebird server and the folder on it that holds the USERGROUP database
    public class DB
    {
        public static string sServerName = ConfigurationManager.AppSettings["ServerName"];
        public static string sDirectory = ConfigurationManager.AppSettings["UserGroupDirectory"];
    }

    //----------------------------------------------------------------
    // The archive's database, "server:file on the server"
    public class DBName
    {
        public static string sDBPath = ConfigurationManager.AppSettings["ArchiveDatabase"];
    }
}
