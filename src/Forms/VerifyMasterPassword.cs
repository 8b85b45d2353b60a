/*
 * Asks for the master password and records success in the static masterPasswordVerified flag. It
 * hashes the entered text with SecureIt.MD5String and compares the result with
 * Properties.Settings.Default.MasterPassword. On success the flag is set and the form closes;
 * FormClosed then always launches the stored NextForms, including after Escape, which leaves the
 * flag unchanged.
 */
using System;
using System.Windows.Forms;

namespace AccStore.Forms
{
    public partial class VerifyMasterPassword : Form
    {
        public static bool masterPasswordVerified = false;
        public NextForms nextForms;

        public VerifyMasterPassword(NextForms nextForms)
        {
            Program.currentForm = this;
            Program.currentFORM = FORM.VERIFY_MASTER_PASSWORD;

            this.nextForms = nextForms;

            InitializeComponent();
            CenterToScreen();
        }

        private void masterPasswordLabel_Click(object sender, EventArgs e)
        {
            masterPassword.Focus();
            masterPassword.SelectAll();
        }

        private void masterPassword_Enter(object sender, EventArgs e)
        {
            masterPassword.SelectAll();
        }

        private void okay_Click(object sender, EventArgs e)
        {
            // On failure the button's DialogResult is set to None, so the form stays open and the
            // text is selected for retyping.
            if (allOkay() == false) { okay.DialogResult = DialogResult.None;  masterPassword.Focus();  masterPassword.SelectAll();  return; }
            // Set before Close because FormClosed launches nextForms, and those forms can read the
            // flag.
            masterPasswordVerified = true;
            Close();
        }

        bool allOkay()
        {
            // Empty input is checked first so it gets its own message instead of being hashed and
            // rejected as wrong.
            if (masterPassword.Text == "")
            {
                MessageBox.Show(this, "Didn't you just forget to enter the master-password?!", "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }


            // Only the hash is compared; the plain text is never stored.
            if (SecureIt.MD5String(masterPassword.Text) != Properties.Settings.Default.MasterPassword)
            {
                MessageBox.Show(this, "But that ain't the master-password!", "Sorry!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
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

        private void VerifyMasterPassword_Load(object sender, EventArgs e)
        {
            TrayContext.current_context.disable_tray_menu_items();
            Activate();
        }

        private void VerifyMasterPassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.currentForm = null;
            Program.currentFORM = FORM.UNDEFINED;

            // Pairs with disable_tray_menu_items in VerifyMasterPassword_Load.
            TrayContext.current_context.enable_tray_menu_items();

            this.nextForms.launch();
        }
    }
}
