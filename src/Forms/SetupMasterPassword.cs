/*
 * Sets a new master password that is typed twice. Okay requires a non-empty entry that matches the
 * second box exactly, case included; on failure it refocuses and selects the first box. On success
 * it stores only the MD5 hex digest in the user settings, saves them, marks verification as passed
 * and closes. Closing resets Program's current-form fields, re-enables the tray menu and launches
 * the next forms.
 */
using System;
using System.Windows.Forms;

namespace AccStore.Forms
{
    public partial class SetupMasterPassword : Form
    {
        public NextForms nextForms;

        public SetupMasterPassword(NextForms nextForms)
        {
            Program.currentForm = this;
            Program.currentFORM = FORM.SETUP_MASTER_PASSWORD;

            this.nextForms = nextForms;

            InitializeComponent();
            CenterToScreen();
        }

        private void okay_Click(object sender, EventArgs e)
        {
            // Selecting the whole entry lets the user retype it straight after dismissing the
            // warning.
            if (allOkay() == false) { masterPassword.Focus(); masterPassword.SelectAll(); return; }

            Properties.Settings.Default.MasterPassword = SecureIt.MD5String(masterPassword.Text);
            Properties.Settings.Default.Save();
            // Setting the flag counts the newly entered password as verified; the fresh-profile
            // test relies on this to reach the stored accounts.
            VerifyMasterPassword.masterPasswordVerified = true;
            Close();
        }

        bool allOkay()
        {
            if (masterPassword.Text == "")
            {
                MessageBox.Show(this, "Didn't you just forget to enter the new master-password?!", "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            // The comparison is ordinal, so new one and new One differ.
            if (masterPassword.Text != masterPasswordAgain.Text)
            {
                MessageBox.Show(this, "The two master-passwords differ!", "Sorry!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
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

        private void SetupMasterPassword_Load(object sender, EventArgs e)
        {
            TrayContext.current_context.disable_tray_menu_items();
            Activate();
        }

        private void SetupMasterPassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.currentForm = null;
            Program.currentFORM = FORM.UNDEFINED;

            TrayContext.current_context.enable_tray_menu_items();

            this.nextForms.launch();
        }
    }
}
