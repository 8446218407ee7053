/*
 * Base for the xUnit dialog tests. xUnit makes a new instance for each test, so the constructor
 * reloads the language before each one, as Main does. The helpers find controls by name, type into
 * text boxes and click buttons. They also make unique names and read or write rows through
 * DataBase, opening and disposing a connection on each call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using renlevik;
using Xunit;

// The dialogs share the language and the program's static settings.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Archive.Tests
{
    // Each test starts as the program does: the language file read, its direction taken.
    public abstract class DialogTest
    {
        /// <summary>
        /// The directory is appended without a separator, so it must end in one: "srv" and "/data/"
        /// give "srv:/data/USERGROUP".
        /// </summary>
        protected static readonly string UserGroupPath = DB.sServerName + ":" + DB.sDirectory + "USERGROUP";

        protected DialogTest()
        {
            Program.LoadLanguage();
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls as well. A missing name throws IndexOutOfRangeException,
            // and a control of another type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static void Type(Form form, string name, string text)
        {
            Find<TextBox>(form, name).Text = text;
        }

        protected static void Click(Form form, string name)
        {
            // PerformClick does nothing when the button cannot be selected, so it has no effect on
            // a disabled button or a form that is not shown.
            Find<Button>(form, name).PerformClick();
        }

        protected static string NewName(string prefix)
        {
            // Eight hex digits of a new GUID, as in "user3f9a0c1b", so that rows left from earlier
            // runs do not clash.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        protected static DataTable Select(string path, string columns, string table, string where)
        {
            using (DataBase db = new DataBase(path, DataBase.DataBaseType.UserGroup))
            {
                db.SelectRows(columns, table, where);
                // The table is filled before the connection closes and stays usable afterwards.
                return db.dtTable;
            }
        }

        protected static void Insert(string path, string table, string[] columns, params string[] values)
        {
            using (DataBase db = new DataBase(path, DataBase.DataBaseType.UserGroup))
            {
                db.InsertRow(table, columns, values);
            }
        }

        protected static readonly string[] UserColumns = { "LOGIN", "USERPASSWORD", "NAME", "EMAIL", "ORGANIZATION" };
    }
}
