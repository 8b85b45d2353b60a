/*
 * Runs the program as a tray icon whose menu either opens the stored accounts after
 * master-password verification or exits. The constructor publishes itself in current_context. The
 * windows use it to disable the menu while they are open, re-enable it on close and show balloon
 * messages. help reads Program's current-form fields to choose the key list for whichever window
 * is open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AccStore.Forms;

namespace AccStore
{
    /// <summary>
    /// The program's tray icon and its menu; the windows open from it.
    /// </summary>
    public class TrayContext : ApplicationContext
    {
        public static TrayContext current_context;

        NotifyIcon tray_icon;
        ToolStripMenuItem StoredAccountsMenuItem;
        ToolStripMenuItem ExitMenuItem;

        public TrayContext()
        {
            current_context = this;

            StoredAccountsMenuItem = new ToolStripMenuItem("Stored Accounts");
            StoredAccountsMenuItem.Click += StoredAccountsMenuItem_Click;
            ExitMenuItem = new ToolStripMenuItem("Exit");
            ExitMenuItem.Click += ExitMenuItem_Click;

            tray_icon = new NotifyIcon();
            // The tray icon is taken from the StoredAccounts form's resources.
            tray_icon.Icon = (Icon)new ComponentResourceManager(typeof(StoredAccounts)).GetObject("$this.Icon");
            tray_icon.Text = "AccStore";
            tray_icon.ContextMenuStrip = new ContextMenuStrip();
            tray_icon.ContextMenuStrip.Items.AddRange(new ToolStripMenuItem[] { StoredAccountsMenuItem, ExitMenuItem });
            tray_icon.Visible = true;
        }

        void StoredAccountsMenuItem_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh chain: verification first, then the account list.
            new NextForms(FORM.VERIFY_MASTER_PASSWORD, FORM.STORED_ACCOUNTS).launch();
        }

        void ExitMenuItem_Click(object sender, EventArgs e)
        {
            ExitThread();
        }

        /// <summary>
        /// Disposing the icon before the base call removes it from the tray when the message loop
        /// ends.
        /// </summary>
        protected override void ExitThreadCore()
        {
            tray_icon.Dispose();
            base.ExitThreadCore();
        }

        /// <summary>
        /// Both items are disabled together, so neither a second window nor an exit can start while
        /// a window is open.
        /// </summary>
        public void disable_tray_menu_items()
        {
            StoredAccountsMenuItem.Enabled = false;
            ExitMenuItem.Enabled = false;
        }

        public void enable_tray_menu_items()
        {
            StoredAccountsMenuItem.Enabled = true;
            ExitMenuItem.Enabled = true;
        }

        public void tray_message(string title, string text)
        {
            tray_icon.ShowBalloonTip(3000, title, text, ToolTipIcon.Info);
        }

        /// <summary>Shows the keys of the window open now.</summary>
        public static void help()
        {
            string keys;
            // Windows not listed here, such as the master-password and account setup forms, share
            // the default line.
            switch (Program.currentFORM)
            {
                case FORM.STORED_ACCOUNTS:
                    keys = "Enter / Double-Click : Paste the account\nCtrl+N : Add an account\nF2 : Edit the account\nDelete : Forget the accounts\nCtrl+E : Export\nCtrl+I : Import\nCtrl+A : Select all\nRight-Click : Menu";
                    break;
                case FORM.IMPORT:
                    keys = "Enter : Import the accounts (none selected: all)\nCtrl+A : Select all\nRight-Click : Menu";
                    break;
                case FORM.PASTE_X2:
                    keys = "The login ID is on the clipboard: paste it.\nEnter : Put the password on the clipboard";
                    break;
                default:
                    keys = "Enter : Okay";
                    break;
            }
            // Every list gets Esc and F1 appended; making the current form the box's owner keeps
            // the box in front of that window.
            MessageBox.Show(Program.currentForm, keys + "\nEsc : Close\nF1 : Help", "Keys", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
