/*
 * Adds an account, or edits one when the static selected_account was set before construction; in
 * that case the title changes and the three boxes are prefilled. Okay refuses any empty box,
 * stores the entry, writes the store, shows a tray balloon and closes. Closing clears
 * selected_account so the next opening adds afresh, then restores the tray menu and launches the
 * next forms.
 */
using System;
using System.Windows.Forms;

namespace AccStore.Forms
{
    public partial class SetupAnAccount : Form
    {
        public static Account selected_account = null;
        public NextForms nextForms;

        public SetupAnAccount(NextForms nextForms)
        {
            Program.currentForm = this;
            Program.currentFORM = FORM.SETUP_AN_ACCOUNT;

            this.nextForms = nextForms;

            InitializeComponent();
            CenterToScreen();

            if (selected_account != null)
            {
                Text = "Edit The Account";
                accountName.Text = selected_account.name;
                loginId.Text = selected_account.id;
                password.Text = selected_account.password;
            }
        }

        private void okay_Click(object sender, EventArgs e)
        {
            if (allOkay() == false) { return; }

            // Removing the old name first lets a rename drop the previous entry; without it,
            // editing Shop into Store would keep both.
            if (selected_account != null) { Accounts.list.Remove(selected_account.name); }
            Accounts.reStore(new Account(accountName.Text, loginId.Text, password.Text));
            Accounts.write();
            TrayContext.current_context.tray_message("Saved!", "The account is saved.");
            Close();
        }

        bool allOkay()
        {
            // Boxes are checked in tab order, so the first empty one is reported and focused; its
            // Tag supplies the wording, for example login ID.
            foreach (TextBox box in new TextBox[] { accountName, loginId, password })
            {
                if (box.Text == "")
                {
                    MessageBox.Show(this, "Didn't you just forget to enter the " + box.Tag + "?!", "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    box.Focus();
                    return false;
                }
            }
            return true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    TrayContext.help();
                    return true;
                case Keys.Escape:
                    Close();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void SetupAnAccount_Load(object sender, EventArgs e)
        {
            TrayContext.current_context.disable_tray_menu_items();
            Activate();
        }

        private void SetupAnAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing happens on close rather than after saving, so Escape also leaves edit mode.
            selected_account = null;
            Program.currentForm = null;
            Program.currentFORM = FORM.UNDEFINED;

            TrayContext.current_context.enable_tray_menu_items();

            this.nextForms.launch();
        }
    }
}
