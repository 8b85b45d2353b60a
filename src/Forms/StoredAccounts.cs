/*
 * Shows the stored accounts in a centred, multi-select list and turns mouse, menu and keyboard
 * actions into edits, deletions, exports or a jump to another form. The list box is bound to
 * datasource_list, a snapshot of Accounts.list, so every selected index is resolved through that
 * snapshot, which must be rebuilt whenever accounts are removed. Actions that leave this form
 * close it first and then launch a NextForms built from a FORM array, handing the chosen account
 * over through a static selected_account field where one is needed. Load disables the tray menu
 * items and FormClosed re-enables them and clears Program's current-form state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace AccStore.Forms
{
    public partial class StoredAccounts : Form
    {
        public NextForms nextForms;
        /// <summary>
        /// Snapshot of Accounts.list values in the order the list box shows them; list-box indices
        /// are positions in this list.
        /// </summary>
        List<Account> datasource_list;

        public StoredAccounts(NextForms nextForms)
        {
            // Registers this form as the current one; StoredAccounts_FormClosed resets both
            // fields.
            Program.currentForm = this;
            Program.currentFORM = FORM.STORED_ACCOUNTS;

            this.nextForms = nextForms;

            InitializeComponent();
            // Must run after InitializeComponent because it attaches the menu to the accounts list
            // box.
            setupContextMenu();
            CenterToScreen();

            datasource_list = Accounts.list.Values.ToList();
            accounts.DataSource = datasource_list;
            accounts.DisplayMember = "name";

            accounts.DrawMode = DrawMode.OwnerDrawFixed;
            accounts.DrawItem += accountsListBox_CenteringText_DrawItem;
            accounts.MouseDoubleClick += accounts_MouseDoubleClick;
            // Selection is cleared before the SelectedIndexChanged handler is attached, so the
            // list opens with nothing selected while Edit and Forget keep the disabled state set
            // in setupContextMenu.
            accounts.ClearSelected();
            accounts.SelectedIndexChanged += accounts_SelectedIndexChanged;
        }

        void accounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit needs exactly one selected account; Forget accepts one or more.
            EditMenuItem.Enabled = accounts.SelectedIndices.Count == 1;
            ForgetMenuItem.Enabled = accounts.SelectedIndices.Count > 0;
        }

        ToolStripMenuItem EditMenuItem;
        ToolStripMenuItem ForgetMenuItem;
        ToolStripMenuItem ExportMenuItem;
        ToolStripMenuItem AddMenuItem;
        void setupContextMenu()
        {
            EditMenuItem = new ToolStripMenuItem();
            EditMenuItem.Text = "&Edit";
            EditMenuItem.Click += EditMenuItem_Click;
            EditMenuItem.Enabled = false;

            ForgetMenuItem = new ToolStripMenuItem();
            ForgetMenuItem.Text = "&Forget";
            ForgetMenuItem.Click += ForgetMenuItem_Click;
            ForgetMenuItem.Enabled = false;

            ExportMenuItem = new ToolStripMenuItem();
            ExportMenuItem.Text = "E&xport";
            ExportMenuItem.Click += ExportMenuItem_Click;
            
            AddMenuItem = new ToolStripMenuItem();
            AddMenuItem.Text = "A&dd";
            AddMenuItem.Click += AddMenuItem_Click;

            accounts.ContextMenuStrip = new ContextMenuStrip();
            accounts.ContextMenuStrip.Items.AddRange(new ToolStripMenuItem[] { EditMenuItem, ForgetMenuItem, ExportMenuItem, AddMenuItem });
        }

        void AddMenuItem_Click(object sender, EventArgs e)
        {
            Close();
            new NextForms(new FORM[2] { FORM.SETUP_AN_ACCOUNT, FORM.STORED_ACCOUNTS }).launch();
        }

        void ExportMenuItem_Click(object sender, EventArgs e)
        {
            executeExport();
        }

        void ForgetMenuItem_Click(object sender, EventArgs e)
        {
            forget();
        }

        void forget()
        {
            if (accounts.SelectedIndices.Count == 0) {
                return;
            }

            // Button2 (No) is the default, so pressing Enter in the prompt does not forget
            // anything; only Yes proceeds.
            if (MessageBox.Show(this, "Do you really want me to forget " + (accounts.SelectedIndices.Count == 1 ? "this account" : "these accounts") + "!?", "Wait!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The Account objects are collected before Accounts.forget runs, because the
                // indices only stay valid against the current snapshot.
                List<Account> to_forget = new List<Account>(accounts.SelectedIndices.Count);
                foreach (int index in accounts.SelectedIndices)
                {
                    to_forget.Add(datasource_list[index]);
                }
                Accounts.forget(to_forget.ToArray());
                // SelectedIndices is still read from the old binding here, so the singular or
                // plural wording matches what was removed.
                TrayContext.current_context.tray_message("Forgotten!", (accounts.SelectedIndices.Count == 1 ? "The account is forgotten." : "The accounts are forgotten."));

                // Rebuilt from Accounts.list because the old snapshot still holds the forgotten
                // accounts, and rebinding resets the selection.
                datasource_list = Accounts.list.Values.ToList();
                accounts.DataSource = datasource_list;
                accounts.ClearSelected();

                // With no accounts left the form closes itself.
                if (datasource_list.Count == 0) { Close(); }
            }
        }

        void EditMenuItem_Click(object sender, EventArgs e)
        {
            edit();
        }

        void edit()
        {
            if (accounts.SelectedIndices.Count != 1) { return; }

            // The account is handed to SetupAnAccount through its static field before that form is
            // launched.
            SetupAnAccount.selected_account = datasource_list[accounts.SelectedIndex];
            Close();
            new NextForms(new FORM[2] { FORM.SETUP_AN_ACCOUNT, FORM.STORED_ACCOUNTS }).launch();
        }

        void accounts_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = accounts.IndexFromPoint(e.Location);
            // IndexFromPoint returns NoMatches for a double-click on the empty area below the last
            // item.
            if (index == ListBox.NoMatches) { return; }

            Close();
            Paste_X2.selected_account = datasource_list[index];
            new NextForms(new FORM[] { FORM.PASTE_X2 }).launch();
        }

        void accountsListBox_CenteringText_DrawItem(object sender, DrawItemEventArgs e)
        {
            ListBox list_box = (ListBox)sender;
            // Index is -1 when the list has no item to draw.
            if (e.Index <= -1) { return; }

            string text = list_box.GetItemText(list_box.Items[e.Index]);

            e.DrawBackground();
            e.DrawFocusRectangle();

            Brush myBrush = new SolidBrush(e.ForeColor);
            var sizeOfText = e.Graphics.MeasureString(text, e.Font);

            // Centres the text in the item bounds; for a 400-pixel-wide row and text 100 pixels
            // wide, x = Left + 200 - 50 = Left + 150.
            e.Graphics.DrawString(text, e.Font, myBrush, e.Bounds.Left + (e.Bounds.Width / 2) - (sizeOfText.Width / 2), e.Bounds.Top + (e.Bounds.Height / 2) - (sizeOfText.Height / 2));
            myBrush.Dispose();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    // Return is swallowed even when zero or several accounts are selected; it only
                    // opens Paste_X2 for a single selection.
                    if (accounts.SelectedIndices.Count == 1) {
                        Close();
                        Paste_X2.selected_account = datasource_list[accounts.SelectedIndex];
                        new NextForms(new FORM[] { FORM.PASTE_X2 }).launch();
                    }
                    // Returning true marks the key as handled, so the list box does not also
                    // process it.
                    return true;
                case Keys.Escape:
                    Close();
                    return true;
                case Keys.Delete:
                    forget();
                    return true;
                case Keys.F1:
                    TrayContext.help();
                    return true;
                case Keys.F2:
                    edit();
                    return true;
                case Keys.Control | Keys.N:
                    Close();
                    new NextForms(new FORM[2] { FORM.SETUP_AN_ACCOUNT, FORM.STORED_ACCOUNTS }).launch();
                    return true;
                case Keys.Control | Keys.E:
                    executeExport();
                    return true;
                case Keys.Control | Keys.I:
                    Close();
                    new NextForms(new FORM[2] { FORM.IMPORT, FORM.STORED_ACCOUNTS }).launch();
                    return true;
                case Keys.Control | Keys.A:
                    // The designer sets SelectionMode to MultiExtended, which lets this loop
                    // select every row; n is the snapshot count.
                    for (int x = 0, n = datasource_list.Count; x < n; x++) { accounts.SelectedIndices.Add(x); }
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        void executeExport()
        {
            List<Account> to_export;
            // With nothing selected, every stored account is exported.
            if (accounts.SelectedIndices.Count == 0)
            {
                to_export = Accounts.list.Values.ToList();
            }
            else
            {
                to_export = new List<Account>(accounts.SelectedIndices.Count);
                foreach (int index in accounts.SelectedIndices)
                {
                    to_export.Add(datasource_list[index]);
                }
            }

            SaveFileDialog save_dialog = new SaveFileDialog();
            save_dialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            save_dialog.Title = "Export the account" + (to_export.Count == 1 ? "" : "s") + ", as plain text.";
            if (save_dialog.ShowDialog() == DialogResult.OK && save_dialog.FileName.Length > 0)
            {
                // false overwrites an existing file; UTF8Encoding(true) writes a byte-order mark.
                using (StreamWriter file_stream = new StreamWriter(save_dialog.FileName, false, new UTF8Encoding(true)))
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (Account item in to_export)
                    {
                        // Each entry starts and ends with CRLF, so consecutive entries are
                        // separated by a blank line.
                        sb.Append("\r\nAccount  : " + item.name + "\r\nLogin ID : " + item.id + "\r\nPassword : " + item.password + "\r\n");
                    }
                    // Substring(2) drops the CRLF that starts the first entry, so the file begins
                    // with "Account  :".
                    file_stream.Write(sb.ToString().Substring(2));
                }
                TrayContext.current_context.tray_message("Done!", "Account" + (to_export.Count == 1 ? "" : "s") + " exported.");
            }
            save_dialog.Dispose();

            Activate();
            // Clearing the selection fires SelectedIndexChanged, which disables Edit and Forget
            // again.
            accounts.ClearSelected();
        }

        private void StoredAccounts_Load(object sender, EventArgs e)
        {
            // Tray menu items stay disabled while this form is open; StoredAccounts_FormClosed
            // re-enables them.
            TrayContext.current_context.disable_tray_menu_items();
            Activate();
        }

        private void StoredAccounts_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.currentForm = null;
            Program.currentFORM = FORM.UNDEFINED;
            TrayContext.current_context.enable_tray_menu_items();
        }
    }
}
