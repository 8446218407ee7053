/*
 * Tests the folder-name dialog, the notification dialog that mails users permitted on a binding,
 * and the right-to-left switch of the user and group dialogs. Each test builds its own users,
 * groups and permissions under fresh names, in both the USERGROUP database and the archive
 * database. Mailing is observed through the xdg-open that the constructor puts first on PATH. That
 * program writes the link it receives into a temp file named for each test instance. ReadLink
 * waits for the file because a separate program writes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using renlevik;
using Xunit;

namespace Archive.Tests
{
    public class FolderNotificationTests : DialogTest
    {
        /// <summary>
        /// A new name is made for each instance, and so for each test, so no test reads another
        /// test's link.
        /// </summary>
        private readonly string linkLog = Path.Combine(Path.GetTempPath(), NewName("xdg-open-") + ".log");

        public FolderNotificationTests()
        {
            // The mail handler's stand-in records the links it is given in linkLog.
            string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/xdg-open"));
            // ':' is the Unix PATH separator, and putting this folder first makes its xdg-open win
            // over any installed one. These variables apply to the whole process, which is why the
            // tests do not run in parallel.
            Environment.SetEnvironmentVariable("PATH", stub + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", linkLog);
        }

        private static string ReadLink(string log)
        {
            // Polls up to 100 times at 100 ms, about ten seconds in all. If the file is still
            // missing after that, ReadAllText throws FileNotFoundException and the test fails.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
            {
                Thread.Sleep(100);
            }
            // Drops any trailing newlines written after the link.
            return File.ReadAllText(log).TrimEnd('\n');
        }

        // Users, their groups and the groups' permissions on a new binding; returns the binding.
        private static string PermitUsers(params string[][] users)
        {
            // Each pair is {login, "permitted" or any other word}. Every pair gets its own new
            // group joined to the user. Only "permitted" pairs point the group's PERMISSION row at
            // the returned binder; the others point at a random binder. Passing a login twice
            // gives that user two permitted groups.
            string binder = NewName("bind");
            foreach (string[] user in users)
            {
                string group = NewName("grp");
                Insert(UserGroupPath, "GROUPTABLE", new[] { "GROUP_NAME" }, group);
                // The insert leaves GROUP_ID to the database, so the id is read back through the
                // group's unique name.
                string id = Select(UserGroupPath, "GROUP_ID", "GROUPTABLE", "GROUP_NAME='" + group + "'").Rows[0][0].ToString();
                Insert(UserGroupPath, "USER_GROUP", new[] { "USER_LOGIN", "GROUP_ID" }, user[0], id);
                Insert(DBName.sDBPath, "PERMISSION", new[] { "GROUP_ID", "FOL_BIND_ID" }, id, user[1] == "permitted" ? binder : NewName("other"));
            }
            return binder;
        }

        private static string AddUser(string email)
        {
            string login = NewName("user");
            // The name is "Name " + login so that assertions can predict it; "x" fills the
            // password column.
            Insert(UserGroupPath, "USERTABLE", UserColumns, login, "x", "Name " + login, email, "ACME");
            return login;
        }

        private static void Tick(DataGridView grid, string login)
        {
            // Cells[0] is the tick column. First throws if no row has that login.
            grid.Rows.Cast<DataGridViewRow>().First(row => (string)row.Cells["USER"].Value == login).Cells[0].Value = true;
        }

        [Fact]
        public void AddFolder_GivesTheTypedNameOnOkAndCancelOnCancel()
        {
            using (AddFolder form = new AddFolder())
            {
                form.sName = "Reports";
                // Show rather than ShowDialog keeps the test running with the form open, and it
                // raises the form's Load.
                form.Show();
                // "Name" is the label text in the English language file.
                Assert.Equal("Name", Find<Label>(form, "lName").Text);
                Assert.Equal("Reports", Find<TextBox>(form, "tbName").Text);
                Type(form, "tbName", "Invoices");
                Click(form, "bwsAccept");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Invoices", form.sName);
            }
            using (AddFolder form = new AddFolder())
            {
                form.Show();
                // A second form, without sName, checks that Cancel gives Cancel.
                Click(form, "bwsCancel");
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }

        [Fact]
        public void UserNotification_ListsPermittedMembershipsAndMailsTheTickedOnes()
        {
            string twice = AddUser("twice@example.com");
            string ticked = AddUser("ticked@example.com");
            string outside = AddUser("outside@example.com");
            // The user twice has two permitted groups, ticked has one, and outside has only a
            // group on another binder.
            string binder = PermitUsers(new[] { twice, "permitted" }, new[] { twice, "permitted" }, new[] { ticked, "permitted" }, new[] { outside, "elsewhere" });
            using (UserNotification form = new UserNotification(binder))
            {
                form.documentID = "42";
                // The '&' and '#' in the name test escaping: the link splits into exactly three
                // pieces below only if the body escapes them.
                form.documentName = "Lease & terms #2.pdf";
                form.documentType = "PDF";
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgvUsers");
                // Both lists are sorted before comparing. The user twice is listed once although
                // it has two permitted memberships, and outside is absent.
                Assert.Equal(new[] { ticked, twice }.OrderBy(login => login), grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["USER"].Value).OrderBy(login => login));
                DataGridViewRow tickedRow = grid.Rows.Cast<DataGridViewRow>().First(row => (string)row.Cells["USER"].Value == ticked);
                // Columns 2 to 4 hold the name, the e-mail and the organization.
                Assert.Equal(new object[] { "Name " + ticked, "ticked@example.com", "ACME" }, new[] { tickedRow.Cells[2].Value, tickedRow.Cells[3].Value, tickedRow.Cells[4].Value });
                Tick(grid, ticked);
                Click(form, "bwsSave");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Splitting at '?', '&' and '#' separates the address, the subject and the body;
            // escaped characters inside the body do not split it.
            string[] link = ReadLink(linkLog).Split('?', '&', '#');
            // The address piece ends with ';'.
            Assert.Equal(new[] { "mailto:ticked@example.com;", "subject=New document in the archive" }, link.Take(2).Select(Uri.UnescapeDataString));
            Assert.Equal(3, link.Length);
            // The body holds the date as dd.MM.yyyy with a time in seconds, then the second
            // ':'-separated piece of sDBPath, which is the file part when the path has one colon,
            // and then the document fields as they were set, unescaped.
            Assert.Matches("^body=On \\d\\d\\.\\d\\d\\.\\d{4} \\d\\d:\\d\\d:\\d\\d a document was added to the archive "
                + DBName.sDBPath.Split(':')[1] + "\\. Document ID: 42, name: Lease & terms #2\\.pdf, type: PDF\\. Find it in the archive by its ID 42\\.$", Uri.UnescapeDataString(link[2]));
        }

        [Fact]
        public void UserNotification_InvalidEmailIsReportedAndStillMailed()
        {
            // A value with no '@', which the test expects the dialog to report as invalid.
            string invalid = AddUser("not-an-email");
            string binder = PermitUsers(new[] { invalid, "permitted" });
            string message = null;
            // The warning box is modal inside the Save click, so without this handler the test
            // would block. Application.Idle fires while that modal loop waits, and the handler
            // records the label text and closes the box. ToList copies OpenForms first because
            // closing a form changes that collection.
            EventHandler closeMessage = (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.OfType<AIMsg>().ToList())
                {
                    message = open.Controls["lblText"].Text;
                    open.Close();
                }
            };
            Application.Idle += closeMessage;
            try
            {
                using (UserNotification form = new UserNotification(binder))
                {
                    form.Show();
                    Tick(Find<DataGridView>(form, "dgvUsers"), invalid);
                    Click(form, "bwsSave");
                }
            }
            finally
            {
                // The handler is removed in finally so that it cannot close message boxes in later
                // tests.
                Application.Idle -= closeMessage;
            }
            Assert.Equal("Some of the chosen e-mail addresses are not valid", message);
            // The invalid address is still mailed after the warning.
            Assert.StartsWith("mailto:not-an-email;?subject=", ReadLink(linkLog));
        }

        [Fact]
        public void RightToLeftLanguageMirrorsTheUserAndGroupDialogs()
        {
            string english = DataLang.sLangFile;
            string mirrored = Path.Combine(Path.GetTempPath(), NewName("rtl") + ".xml");
            // Replace needs the exact text RightToLeft="No" in the English file. Without it the
            // copy stays left to right and the asserts fail.
            File.WriteAllText(mirrored, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, english)).Replace("RightToLeft=\"No\"", "RightToLeft=\"Yes\""));
            try
            {
                // An absolute path works here because Path.Combine in Load keeps a rooted file
                // name.
                DataLang.sLangFile = mirrored;
                // Reloaded so that Program.rightLeft and the texts come from the copy before the
                // dialogs are built.
                Program.LoadLanguage();
                using (AddUser addUser = new AddUser())
                using (EditUser editUser = new EditUser())
                using (AddGroup addGroup = new AddGroup())
                {
                    Assert.True(addUser.RightToLeftLayout && editUser.RightToLeftLayout && addGroup.RightToLeftLayout);
                    Assert.Equal(RightToLeft.Yes, addGroup.RightToLeft);
                    // The expected points are fixed coordinates for each dialog and direction.
                    Assert.Equal(new Point(24, 46), Find<TextBox>(addUser, "tbxLogin").Location);
                    Assert.Equal(new Point(24, 46), Find<TextBox>(editUser, "tbxLogin").Location);
                    Assert.Equal(new Point(22, 57), Find<TextBox>(addGroup, "tbxGroupName").Location);
                }
            }
            finally
            {
                // Restored in finally so that later tests get the English file and the
                // left-to-right direction back.
                DataLang.sLangFile = english;
                Program.LoadLanguage();
                File.Delete(mirrored);
            }
            // Dialogs built after the restore are left to right again, so each dialog takes its
            // direction when it is built.
            using (AddUser addUser = new AddUser())
            using (AddGroup addGroup = new AddGroup())
            {
                Assert.False(addUser.RightToLeftLayout || addGroup.RightToLeftLayout);
                Assert.Equal(RightToLeft.No, addGroup.RightToLeft);
                Assert.Equal(new Point(135, 19), Find<TextBox>(addUser, "tbxLogin").Location);
            }
        }
    }
}
