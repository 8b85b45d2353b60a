/*
 * Shows the chosen account's name and hands out its credentials over the clipboard in two steps.
 * Opening the window puts the login ID there, and Okay or Enter replaces it with the password and
 * closes the window. The static selected_account must be set before construction, because the
 * constructor reads it at once. While open, the window records itself in Program's current-form
 * fields and disables the tray menu; closing undoes both and launches the next forms.
 */
using System;
using System.Windows.Forms;

namespace AccStore.Forms
{
    /// <summary>
    /// Uses an account in another program by pasting twice: the login ID is on the clipboard
    /// while this window is open, Okay puts the password there.
    /// </summary>
    public partial class Paste_X2 : Form
    {
        /// <summary>
        /// Set by the caller before each construction; if it is null, the constructor throws when
        /// it reads name.
        /// </summary>
        public static Account selected_account = null;
        public NextForms nextForms;

        public Paste_X2(NextForms nextForms)
        {
            Program.currentForm = this;
            Program.currentFORM = FORM.PASTE_X2;

            this.nextForms = nextForms;

            InitializeComponent();
            CenterToScreen();

            accountName.Text = selected_account.name;
            Clipboard.SetText(selected_account.id);
        }

        private void okay_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(selected_account.password);
            Close();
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

        private void Paste_X2_Load(object sender, EventArgs e)
        {
            TrayContext.current_context.disable_tray_menu_items();
            Activate();
        }

        private void Paste_X2_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.currentForm = null;
            Program.currentFORM = FORM.UNDEFINED;

            TrayContext.current_context.enable_tray_menu_items();

            this.nextForms.launch();
        }
    }
}
