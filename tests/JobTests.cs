using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccStore.Forms;
using AccStore.Properties;
using Xunit;

namespace AccStore.Tests
{
    public class JobTests : Ui
    {
        [Fact]
        public void VerifyingRefusesEmptyAndWrongEntriesOpensStoredAccountsOnTheRightOneAndEscOpensNothing()
        {
            // Enter on an empty box gives one Oops! dialog, a wrong password gives one Sorry!
            // dialog, and the window stays on verification.
            new NextForms(FORM.VERIFY_MASTER_PASSWORD, FORM.STORED_ACCOUNTS).launch();
            Assert.StartsWith("Oops!", answering(() => press(Keys.Return), "OK").Single());
            type("masterPassword", "wrong");
            Assert.StartsWith("Sorry!", answering(() => press(Keys.Return), "OK").Single());
            Assert.IsType<VerifyMasterPassword>(Program.currentForm);
            type("masterPassword", "secret");
            press(Keys.Return);
            Assert.IsType<StoredAccounts>(Program.currentForm);
            press(Keys.Escape);

            // Escape during verification must leave no window open, so the account list is reached
            // only through the right password.
            new NextForms(FORM.VERIFY_MASTER_PASSWORD, FORM.STORED_ACCOUNTS).launch();
            press(Keys.Escape);
            Assert.Null(Program.currentForm);
        }

        [Fact]
        public void AFreshProfileSetsTheMasterPasswordTypedTwice()
        {
            // An empty stored hash makes the verification chain start with master-password setup.
            Settings.Default.MasterPassword = "";
            new NextForms(FORM.VERIFY_MASTER_PASSWORD, FORM.STORED_ACCOUNTS).launch();
            type("masterPassword", "new one");
            // Entries that differ only in case still count as a mismatch.
            type("masterPasswordAgain", "new One");
            Assert.StartsWith("Sorry!", answering(() => press(Keys.Return), "OK").Single());
            type("masterPasswordAgain", "new one");
            press(Keys.Return);
            Assert.IsType<StoredAccounts>(Program.currentForm);
            // Reload proves the hash reached the saved settings and not just memory.
            Settings.Default.Reload();
            Assert.Equal(SecureIt.MD5String("new one"), Settings.Default.MasterPassword);
        }

        [Fact]
        public void AnAccountIsAddedAndEdited()
        {
            openStoredAccounts();
            press(Keys.Control | Keys.N);
            type("accountName", "Shop");
            type("loginId", "me");
            // The password box is still empty, so saving is refused with Oops!.
            Assert.StartsWith("Oops!", answering(() => press(Keys.Return), "OK").Single());
            type("password", "p w");
            press(Keys.Return);
            Assert.Contains("Shop", names);
            Assert.Equal("p w", Accounts.read()["Shop"].password);

            select("Shop");
            press(Keys.F2);
            Assert.Equal("me", control("loginId").Text);
            // Renaming Shop to Store must leave no Shop entry, either on screen or in storage.
            type("accountName", "Store");
            press(Keys.Return);
            Assert.Equal(new[] { "Bank", "Mail", "Store" }, names.OrderBy(name => name));
            Assert.Equal(new[] { "Bank", "Mail", "Store" }, Accounts.read().Keys.OrderBy(name => name));
        }

        [Fact]
        public void ForgettingRemovesAndSavesOnYesOnly()
        {
            openStoredAccounts();
            select("Mail");
            // Answering No leaves both the list and storage unchanged.
            answering(() => press(Keys.Delete), "No");
            Assert.Contains("Mail", names);
            answering(() => press(Keys.Delete), "Yes");
            Assert.Equal(new[] { "Bank" }, names);
            Assert.Equal(new[] { "Bank" }, Accounts.read().Keys);
        }

        [Fact]
        public void ExportWritesTheRecordsOfTheChosenAccounts()
        {
            string file = Path.Combine(Tray.folder, "export.txt");
            openStoredAccounts();
            select("Bank");
            answering(() => press(Keys.Control | Keys.E), file);
            // Each record is three labelled lines, each ending in CRLF.
            Assert.Equal("Account  : Bank\r\nLogin ID : 12345\r\nPassword : b@nk\r\n", File.ReadAllText(file));
        }

        [Fact]
        public void ImportRetainsOrOverwritesAndRefusesACorruptedFile()
        {
            string file = Path.Combine(Tray.folder, "import.txt");
            // Two records separated by a blank line; the Mail record collides with an existing
            // entry.
            File.WriteAllText(file, "Account  : Mail\r\nLogin ID : new id\r\nPassword : new pw\r\n\r\nAccount  : Shop\r\nLogin ID : me\r\nPassword : pw\r\n");
            openStoredAccounts();
            answering(() => press(Keys.Control | Keys.I), file);
            // Yes keeps the existing Mail login ID, while the new Shop account is still added.
            answering(() => press(Keys.Return), "Yes");
            Assert.Contains("Shop", names);
            Assert.Equal("me@x.org", Accounts.read()["Mail"].id);

            answering(() => press(Keys.Control | Keys.I), file);
            // No overwrites Mail with the imported ID.
            answering(() => press(Keys.Return), "No");
            Assert.Equal("new id", Accounts.read()["Mail"].id);

            // A record lacking its Password line must abort the import and store nothing from it.
            File.WriteAllText(file, "Account  : Broken\r\nLogin ID : x\r\n");
            Assert.StartsWith("Aborting!", answering(() => press(Keys.Control | Keys.I), file, "OK").Last());
            Assert.False(Accounts.read().ContainsKey("Broken"));
        }

        [Fact]
        public void PastingPutsTheLoginIdThenThePasswordOnTheClipboard()
        {
            openStoredAccounts();
            select("Bank");
            // Opening the paste window puts the login ID on the clipboard; the next Enter replaces
            // it with the password and closes the window.
            press(Keys.Return);
            Assert.Equal("12345", Clipboard.GetText());
            press(Keys.Return);
            Assert.Equal("b@nk", Clipboard.GetText());
            Assert.Null(Program.currentForm);
        }

        [Fact]
        public void F1ShowsTheKeysOfTheOpenWindow()
        {
            new NextForms(FORM.VERIFY_MASTER_PASSWORD, FORM.STORED_ACCOUNTS).launch();
            // The verification window falls back to the default key list, which lacks the
            // account-list shortcuts.
            Assert.DoesNotContain("Ctrl+E", answering(() => press(Keys.F1), "OK").Single());
            type("masterPassword", "secret");
            press(Keys.Return);
            Assert.Contains("Ctrl+E : Export", answering(() => press(Keys.F1), "OK").Single());
        }
    }
}
