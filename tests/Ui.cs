using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccStore.Forms;
using AccStore.Properties;
using Xunit;

namespace AccStore.Tests
{
    /// <summary>
    /// One tray for all the tests, its settings in a folder of their own, so that no user's
    /// stored accounts are touched.
    /// </summary>
    public class Tray : IDisposable
    {
        public static readonly string folder = Path.Combine(Path.GetTempPath(), "AccStore.Tests." + Guid.NewGuid());

        public Tray()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            new TrayContext();
        }

        public void Dispose()
        {
            TrayContext.current_context.ExitThread();
            Directory.Delete(folder, true);
        }
    }

    [CollectionDefinition("tray")]
    public class TrayCollection : ICollectionFixture<Tray> { }

    /// <summary>
    /// Each test starts with the master password "secret", the accounts Mail and Bank, and no
    /// window open.
    /// </summary>
    [Collection("tray")]
    public abstract class Ui : IDisposable
    {
        protected Ui()
        {
            Settings.Default.MasterPassword = SecureIt.MD5String("secret");
            Accounts.list.Clear();
            Accounts.reStore(new Account("Mail", "me@x.org", "pw 1"));
            Accounts.reStore(new Account("Bank", "12345", "b@nk"));
            Accounts.write();
            VerifyMasterPassword.masterPasswordVerified = false;
        }

        public void Dispose()
        {
            VerifyMasterPassword.masterPasswordVerified = false;
            Program.currentForm?.Close();
        }

        protected static Control control(string name) => Program.currentForm.Controls[name];

        protected static void type(string box, string text) => control(box).Text = text;

        protected static void press(Keys keys)
        {
            Message key_down = Message.Create(Program.currentForm.Handle, 0x100, (IntPtr)(int)keys, IntPtr.Zero);
            Program.currentForm.PreProcessMessage(ref key_down);
        }

        protected static void openStoredAccounts()
        {
            new NextForms(FORM.VERIFY_MASTER_PASSWORD, FORM.STORED_ACCOUNTS).launch();
            type("masterPassword", "secret");
            press(Keys.Return);
            Assert.IsType<StoredAccounts>(Program.currentForm);
        }

        protected static ListBox list => (ListBox)control("accounts");

        protected static IEnumerable<string> names => list.Items.Cast<Account>().Select(account => account.name);

        protected static void select(string name)
        {
            list.ClearSelected();
            list.SelectedIndex = names.ToList().IndexOf(name);
        }

        /// <summary>
        /// Runs act, answering in turn each message box or file dialog that it opens: under Mono
        /// each is a modal Form in Application.OpenForms while it runs. An answer is a button's
        /// text, or a file's path for a file dialog; a dialog with no answer left is cancelled.
        /// Returns each dialog's caption and text.
        /// </summary>
        protected static List<string> answering(Action act, params string[] answers)
        {
            List<string> said = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && !answered.Contains(form));
                if (dialog == null) { return; }
                answered.Add(dialog);
                said.Add(dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog));
                string answer = queue.Count > 0 ? queue.Dequeue() : "Cancel";
                if (Path.IsPathRooted(answer))
                {
                    dialog.Controls.OfType<ComboBox>().Last(box => box.GetType() == typeof(ComboBox)).Text = answer;
                    answer = ((Button)dialog.AcceptButton).Text;
                }
                dialog.Controls.OfType<Button>().First(button => button.Text == answer).PerformClick();
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            Assert.Empty(queue);
            return said;
        }
    }
}
