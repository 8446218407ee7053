/*
 * Runs one dialog, chosen by the first command-line argument, and reports on standard output. The
 * language file is loaded first. The dialog is then built, filled from the remaining arguments and
 * shown modally. Its DialogResult is printed by enum name, such as "OK" or "Cancel", and some
 * dialogs then print the name the user entered.
 */
using System;
using System.Windows.Forms;

namespace renlevik
{
    public static class Program
    {
        /// <summary>
        /// Stays No until LoadLanguage reads the file.
        /// </summary>
        public static RightToLeft rightLeft = RightToLeft.No;

        //----------------------------------------------------------------
        // Shows one dialog by name and prints its DialogResult and the name a caller reads back:
        // AddUser | EditUser LOGIN | AddGroup [OLD_NAME] | AddFolder [NAME]
        // | UserNotification BINDER [DOC_ID DOC_NAME DOC_TYPE]
        [STAThread]
        static void Main(string[] args)
        {
            // Runs even before the usage text, so a missing or broken language file makes every
            // call fail.
            LoadLanguage();
            Application.EnableVisualStyles();
            // With no arguments, control falls through to the usage text.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "AddUser":
                    AddUser addUser = new AddUser();
                    Console.WriteLine(addUser.ShowDialog());
                    // The name is printed on a second line whether the user saved or cancelled.
                    Console.WriteLine(addUser.sUserName);
                    break;
                case "EditUser":
                    EditUser editUser = new EditUser();
                    // EditUser needs the login as its second argument; without it, args[1] throws
                    // before any dialog shows. Only the result is printed for this dialog.
                    editUser.sUserName = args[1];
                    Console.WriteLine(editUser.ShowDialog());
                    break;
                case "AddGroup":
                    AddGroup addGroup = new AddGroup();
                    // Any second argument sets bEdit and passes the old name, which the tests show
                    // makes the dialog rename that group; with no second argument it adds a new
                    // group.
                    if (args.Length > 1)
                    {
                        addGroup.bEdit = true;
                        addGroup.sGroupName = args[1];
                    }
                    Console.WriteLine(addGroup.ShowDialog());
                    Console.WriteLine(addGroup.sGroupName);
                    break;
                case "AddFolder":
                    AddFolder addFolder = new AddFolder();
                    if (args.Length > 1)
                    {
                        // Set before ShowDialog, so the dialog opens with this name already in its
                        // box.
                        addFolder.sName = args[1];
                    }
                    Console.WriteLine(addFolder.ShowDialog());
                    Console.WriteLine(addFolder.sName);
                    break;
                case "UserNotification":
                    // The binder argument is required, and args[1] throws when it is missing.
                    UserNotification notification = new UserNotification(args[1]);
                    // The document fields are set only when all three are present, that is with
                    // five arguments; with three or four arguments the extra ones are ignored.
                    if (args.Length > 4)
                    {
                        notification.documentID = args[2];
                        notification.documentName = args[3];
                        notification.documentType = args[4];
                    }
                    Console.WriteLine(notification.ShowDialog());
                    break;
                default:
                    Console.WriteLine("Usage: Archive.exe AddUser | EditUser LOGIN | AddGroup [OLD_NAME] | AddFolder [NAME] | UserNotification BINDER [DOC_ID DOC_NAME DOC_TYPE]");
                    break;
            }
        }

        //----------------------------------------------------------------
        // Reads the language file and takes its direction, before any dialog is made
        public static void LoadLanguage()
        {
            DataLang.Load();
            rightLeft = DataLang.IsRightToLeft() ? RightToLeft.Yes : RightToLeft.No;
        }
    }
}
