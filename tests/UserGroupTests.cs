/*
 * Tests the add-user, edit-user and add-group dialogs against the real databases. Each test fills
 * text boxes and clicks Save on a shown form. It then checks the form's state and the rows in
 * USERTABLE, GROUPTABLE or the archive's HISTORY. Logins and group names come from NewName, so
 * runs do not collide with rows left from earlier runs. A DialogResult of None after Save means
 * the dialog refused and stayed open; OK means it accepted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using renlevik;
using Xunit;
using TabControl = Crownwood.DotNetMagic.Controls.TabControl;

namespace Archive.Tests
{
    public class UserGroupTests : DialogTest
    {
        private const string OldPassHash = "65596aece8ead4b14c78d52f2b88ec37"; // MD5 of "oldpass"

        /// <summary>
        /// Writes the row directly with a known hash, so tests of existing users do not depend on
        /// the add dialog.
        /// </summary>
        private static string AddExistingUser()
        {
            string login = NewName("user");
            Insert(UserGroupPath, "USERTABLE", UserColumns, login, OldPassHash, "Anna Nowak", "anna@example.com", "ACME");
            return login;
        }

        [Fact]
        public void AddUser_StoresUserWithPasswordHashAndHistory()
        {
            string login = NewName("user");
            using (AddUser form = new AddUser())
            {
                form.Show();
                // All boxes are filled so that Save is enabled: the password has at least four
                // characters and is confirmed.
                Type(form, "tbxLogin", login);
                Type(form, "tbxPassword", "secret1");
                Type(form, "tbxConfirmPassword", "secret1");
                Type(form, "tbxName", "Jan Kowalski");
                Type(form, "tbxEmail", "jan@example.com");
                Type(form, "tbxOrganization", "ACME");
                Click(form, "bwsSave");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // sUserName carries the saved login back, which Main prints.
                Assert.Equal(login, form.sUserName);
            }
            DataTable user = Select(UserGroupPath, "USERPASSWORD, NAME, EMAIL, ORGANIZATION", "USERTABLE", "LOGIN='" + login + "'");
            // The stored password must equal a fixed 32-digit hex value, not the typed text.
            // ItemArray follows the SELECT's column order.
            Assert.Equal(new object[] { "e52d98c459819a11775936d8dfbb7929", "Jan Kowalski", "jan@example.com", "ACME" }, user.Rows[0].ItemArray);
            // The history row is written to the archive database, not to USERGROUP.
            DataTable history = Select(DBName.sDBPath, "OPERATION, OPERATION_TIME", "HISTORY", "LOGIN='" + login + "'");
            Assert.Single(history.Rows);
            Assert.Equal("ADDUSER", history.Rows[0][0]);
            // Accepts a time within five minutes either way of the test machine's clock.
            Assert.InRange((DateTime)history.Rows[0][1], DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
        }

        [Fact]
        public void AddUser_ConfirmOpensFromFourCharactersAndSaveFollowsTheMatch()
        {
            using (AddUser form = new AddUser())
            {
                form.Show();
                TextBox confirm = Find<TextBox>(form, "tbxConfirmPassword");
                Button save = Find<Button>(form, "bwsSave");
                // Save starts disabled while the boxes are empty.
                Assert.False(save.Enabled);
                // Three characters leave the confirm box disabled, and Save stays off.
                Type(form, "tbxPassword", "abc");
                Assert.False(confirm.Enabled);
                Assert.False(save.Enabled);
                // Four characters enable the confirm box.
                Type(form, "tbxPassword", "abcd");
                Assert.True(confirm.Enabled);
                // A mismatch, "abce" against "abcd", keeps Save off; the matching text turns it
                // on.
                Type(form, "tbxConfirmPassword", "abce");
                Assert.False(save.Enabled);
                Type(form, "tbxConfirmPassword", "abcd");
                Assert.True(save.Enabled);
                // Changing the password after confirming breaks the match and turns Save off
                // again.
                Type(form, "tbxPassword", "abcde");
                Assert.False(save.Enabled);
            }
        }

        [Fact]
        public void AddUser_ExistingLoginShowsLoginExistAndStoresNothing()
        {
            string login = AddExistingUser();
            using (AddUser form = new AddUser())
            {
                form.Show();
                Type(form, "tbxLogin", login);
                Type(form, "tbxPassword", "secret1");
                Type(form, "tbxConfirmPassword", "secret1");
                Type(form, "tbxName", "Somebody Else");
                Click(form, "bwsSave");
                // The error is shown in the login hint label, Save is refused and the form stays
                // open.
                Assert.Equal("This login already exists", Find<Label>(form, "lblTypeLogin").Text);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            // The existing row keeps its old hash and name, and no history row is written for this
            // login.
            Assert.Equal(new object[] { OldPassHash, "Anna Nowak" }, Select(UserGroupPath, "USERPASSWORD, NAME", "USERTABLE", "LOGIN='" + login + "'").Rows[0].ItemArray);
            Assert.Empty(Select(DBName.sDBPath, "LOGIN", "HISTORY", "LOGIN='" + login + "'").Rows);
        }

        [Fact]
        public void EditUser_ChangesPasswordOnlyWithTheRightCurrentOne()
        {
            string login = AddExistingUser();
            using (EditUser form = new EditUser())
            {
                form.sUserName = login;
                form.Show();
                // The dialog opens on tab 1, so the test selects tab 0, which holds the password
                // boxes, first.
                Find<TabControl>(form, "tmTabControl").SelectedIndex = 0;
                // No new password: Save changes nothing, and an unconfirmed one turns it off.
                Type(form, "tbxCurrentPassword", "oldpass");
                Click(form, "bwsSave");
                // Typing only the current password is not a change, so Save is refused.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Type(form, "tbxPassword", "abc");
                // An unconfirmed new password disables Save.
                Assert.False(Find<Button>(form, "bwsSave").Enabled);
                Type(form, "tbxCurrentPassword", "wrong");
                Type(form, "tbxPassword", "newpass1");
                Type(form, "tbxConfirmPassword", "newpass1");
                Click(form, "bwsSave");
                // A wrong current password shows its message in the same label the add dialog uses
                // for logins. The database is checked while the form is still open and still holds
                // the old hash.
                Assert.Equal("Wrong current password", Find<Label>(form, "lblTypeLogin").Text);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(OldPassHash, Select(UserGroupPath, "USERPASSWORD", "USERTABLE", "LOGIN='" + login + "'").Rows[0][0]);

                // With the right current password and a confirmed new one, Save succeeds.
                Type(form, "tbxCurrentPassword", "oldpass");
                Click(form, "bwsSave");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The stored hash is now a different fixed value.
            Assert.Equal("fcbce94b2ec1b5e41383ce8d5cc5dadb", Select(UserGroupPath, "USERPASSWORD", "USERTABLE", "LOGIN='" + login + "'").Rows[0][0]);
        }

        [Fact]
        public void EditUser_OpensOnTheFilledProfileAndSavesIt()
        {
            string login = AddExistingUser();
            using (EditUser form = new EditUser())
            {
                form.sUserName = login;
                form.Show();
                // Tab 1 holds the profile: tbxLogin2 shows the login, and the other boxes are
                // filled from the user's row.
                Assert.Equal(1, Find<TabControl>(form, "tmTabControl").SelectedIndex);
                Assert.Equal(login, Find<TextBox>(form, "tbxLogin2").Text);
                Assert.Equal("Anna Nowak", Find<TextBox>(form, "tbxName").Text);
                Assert.Equal("anna@example.com", Find<TextBox>(form, "tbxEmail").Text);
                Assert.Equal("ACME", Find<TextBox>(form, "tbxOrganization").Text);
                Type(form, "tbxName", "Anna Kowalska");
                Type(form, "tbxEmail", "anna.k@example.com");
                Type(form, "tbxOrganization", "Initech");
                Click(form, "bwsSave");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Saving the profile leaves the password hash as it was.
            Assert.Equal(new object[] { OldPassHash, "Anna Kowalska", "anna.k@example.com", "Initech" },
                Select(UserGroupPath, "USERPASSWORD, NAME, EMAIL, ORGANIZATION", "USERTABLE", "LOGIN='" + login + "'").Rows[0].ItemArray);
        }

        [Fact]
        public void AddGroup_SavesFromFourCharacters()
        {
            string name = NewName("grp");
            using (AddGroup form = new AddGroup())
            {
                form.Show();
                Button save = Find<Button>(form, "bwsSave");
                Assert.False(save.Enabled);
                // Three characters keep Save off. NewName gives eleven, "grp" plus eight digits,
                // which is enough to save.
                Type(form, "tbxGroupName", "abc");
                Assert.False(save.Enabled);
                Type(form, "tbxGroupName", name);
                Assert.True(save.Enabled);
                Click(form, "bwsSave");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // sGroupName carries the saved name back.
                Assert.Equal(name, form.sGroupName);
            }
            // Exactly one row has that name.
            Assert.Single(Select(UserGroupPath, "GROUP_ID", "GROUPTABLE", "GROUP_NAME='" + name + "'").Rows);
        }

        [Fact]
        public void AddGroup_ExistingNameShowsGroupNameExistAndStaysOpen()
        {
            string name = NewName("grp");
            Insert(UserGroupPath, "GROUPTABLE", new[] { "GROUP_NAME" }, name);
            using (AddGroup form = new AddGroup())
            {
                form.Show();
                Type(form, "tbxGroupName", name);
                Click(form, "bwsSave");
                // The duplicate name is refused with a message, the form stays open, and no second
                // row is added.
                Assert.Equal("A group with this name already exists", Find<Label>(form, "lblInfo").Text);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.True(form.Visible);
            }
            Assert.Single(Select(UserGroupPath, "GROUP_ID", "GROUPTABLE", "GROUP_NAME='" + name + "'").Rows);
        }

        [Fact]
        public void AddGroup_RenamesTheGroupFoundByItsOldName()
        {
            string oldName = NewName("old");
            string newName = NewName("new");
            Insert(UserGroupPath, "GROUPTABLE", new[] { "GROUP_NAME" }, oldName);
            object id = Select(UserGroupPath, "GROUP_ID", "GROUPTABLE", "GROUP_NAME='" + oldName + "'").Rows[0][0];
            using (AddGroup form = new AddGroup())
            {
                // bEdit with the old name in sGroupName opens the dialog in rename mode, with the
                // name already in the box.
                form.bEdit = true;
                form.sGroupName = oldName;
                form.Show();
                Assert.Equal(oldName, Find<TextBox>(form, "tbxGroupName").Text);
                Type(form, "tbxGroupName", newName);
                Click(form, "bwsSave");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(newName, form.sGroupName);
            }
            // The group keeps its GROUP_ID, so the rename updates the existing row rather than
            // adding a new one, and no row is left with the old name.
            Assert.Equal(id, Select(UserGroupPath, "GROUP_ID", "GROUPTABLE", "GROUP_NAME='" + newName + "'").Rows[0][0]);
            Assert.Empty(Select(UserGroupPath, "GROUP_ID", "GROUPTABLE", "GROUP_NAME='" + oldName + "'").Rows);
        }
    }
}
