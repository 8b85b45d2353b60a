/*
 * Lets the user pick a text backup file, parses it into accounts shown in a centered, multi-select
 * list, and imports the chosen ones into the account store. Load disables the tray menu and calls
 * read, which fills datasource_list and binds it to the list box, or closes the form on cancel or
 * bad input. Import runs from the context menu or Enter and asks whether existing accounts keep
 * their credentials. Closing clears Program's current-form state, re-enables the tray menu and
 * launches nextForms, which a completed import points at the stored-accounts view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AccStore.Forms
{
    public class Import : Form
    {
        private IContainer components = null;
        public NextForms nextForms;
        private ListBox accounts;        
        private ToolStripMenuItem ImportMenuItem;
        /// <summary>
        /// Parsed accounts, set only by read and bound to the list box, so list box indices index
        /// straight into it in executeImport and the Ctrl+A handler.
        /// </summary>
        private List<Account> datasource_list;
        /// <summary>
        /// Registers this form as Program's current form; the nextForms passed in is launched when
        /// the form closes unless an import replaces it.
        /// </summary>
        public Import(NextForms nextForms)
        {
            Program.currentForm = this;
            Program.currentFORM = FORM.IMPORT;
            this.nextForms = nextForms;
            this.InitializeComponent();
            this.CenterToScreen();
            this.setupContextMenu();
            //Subscribe to the DrawItem event for one of your list boxes after you have set it's DrawMode to OwnerDrawFixed.
            accounts.DrawMode = DrawMode.OwnerDrawFixed;
            // Owner drawing is needed for this handler to run, so DrawMode is set before
            // subscribing.
            accounts.DrawItem += accountsListBox_CenteringText_DrawItem;
            accounts.ClearSelected();
        }
        void setupContextMenu()
        {
            this.ImportMenuItem = new ToolStripMenuItem()
            {
                Text = "&Import",
            };
            this.ImportMenuItem.Click += this.ImportMenuItem_Click;
            accounts.ContextMenuStrip = new ContextMenuStrip();
            accounts.ContextMenuStrip.Items.AddRange(new ToolStripMenuItem[] { this.ImportMenuItem });

        }
        void ImportMenuItem_Click(object sender, EventArgs e)
        {
            this.executeImport();
        }
        void executeImport()
        {
            List<Account> accounts_to_imports = null;
            int count = this.accounts.SelectedIndices.Count;
            // A whole import covers both nothing selected and everything selected; with 5 rows and
            // 0 or 5 selected, all 5 are imported and the form closes afterwards.
            bool isWholeImport = count == 0 || count == datasource_list.Count;
            List<int> to_be_removedIndices = null;
            if (isWholeImport)
            {
                accounts_to_imports = datasource_list;
            }
            else
            {
                // Indices are only recorded here; the rows are removed after the import succeeds.
                to_be_removedIndices = new List<int>(count);
                accounts_to_imports = new List<Account>(count);

                foreach (int i in this.accounts.SelectedIndices)
                {
                    accounts_to_imports.Add(this.datasource_list[i]);
                    to_be_removedIndices.Add(i);
                }
            }
            // Yes calls remember for each account, No calls reStore, and Cancel or closing the box
            // returns with nothing written and the form left open.
            DialogResult result = MessageBox.Show(this, "Should I retain the old ID/Password if an account exists?", "Confirmation Required!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            switch (result)
            {
                case DialogResult.Yes:
                    {
                        foreach (var account in accounts_to_imports)
                        {
                            Accounts.remember(account); //preserve         
                        }
                        Accounts.write();
                        break;
                    }
                case DialogResult.No:
                    {
                        foreach (var account in accounts_to_imports)
                        {
                            Accounts.reStore(account); //forcefully change
                        }
                        Accounts.write();
                        break;
                    }
                default:
                    {
                        return; //cancel
                    }
            }//end switch
            // The wording follows the current selection count, so a whole import with nothing
            // selected (count 0) reads "accounts are".
            TrayContext.current_context.tray_message("Imported!", "The account" + (this.accounts.SelectedIndices.Count == 1 ? " is" : "s are") + " imported.");
            // Replacing nextForms makes the later close open the stored-accounts view instead of
            // the form passed to the constructor.
            this.nextForms = new NextForms(FORM.STORED_ACCOUNTS);
            if (isWholeImport)
            {
                this.Close();                
            }
            else
            {
                // Removing from the highest index down keeps the remaining indices valid when they
                // were collected in ascending order; with rows 1 and 3 selected, removing 3 then 1
                // takes the right items, while 1 then 3 would take what was row 4.
                to_be_removedIndices.Reverse();
                foreach (var i in to_be_removedIndices)
                {
                    datasource_list.RemoveAt(i);                    
                }
                // Clearing DataSource first makes the list box rebind, because the same list
                // object, changed in place, is assigned again; DisplayMember is then set again so
                // rows show names.
                this.accounts.DataSource = null;
                this.accounts.DataSource = datasource_list;
                this.accounts.DisplayMember = "name";
            }
        }
        void accountsListBox_CenteringText_DrawItem(object sender, DrawItemEventArgs e)
        {
            var lb = (ListBox)sender;
            var index = e.Index;
            // Index is -1 when there is no item to draw, and then nothing is painted.
            if (index > -1)
            {
                e.DrawBackground();
                e.DrawFocusRectangle();
                Brush FontBrush = new SolidBrush(e.ForeColor);
                var text = lb.GetItemText(lb.Items[index]);
                SizeF size = e.Graphics.MeasureString(text, e.Font);
                // Offsets center the measured text in the item bounds; with a width of 400 and
                // text 100 wide, x is Left + 150.
                e.Graphics.DrawString(text, e.Font, FontBrush, e.Bounds.Left + (e.Bounds.Width / 2 - size.Width / 2), e.Bounds.Top + (e.Bounds.Height / 2 - size.Height / 2));
                FontBrush.Dispose();
            }
        }
        void read()
        {
            OpenFileDialog file_dialog = new OpenFileDialog();
            file_dialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            file_dialog.Title = "Choose The File To Import Accounts From.";

            if (file_dialog.ShowDialog() == DialogResult.OK)
            {
                //raw means unparsed
                Stream stream_raw_data = file_dialog.OpenFile();
                StreamReader reader_raw_data = new StreamReader(stream_raw_data, new UTF8Encoding(true));

                string line_raw = null;
                try
                {
                    const string accname_prefix = "Account  : ";
                    const string loginid_prefix = "Login ID : ";
                    const string password_prefix = "Password : ";
                    string name, loginid, password;
                    const string corruptedMessage = "CorruptedBackupFile";
                    var account_list = new List<Account>(20);
                    // Each record is a name, login ID and password line, each starting with its
                    // exact prefix and holding a non-empty value, followed by one line that is
                    // read and ignored.
                    while ((line_raw = reader_raw_data.ReadLine()) != null)
                    {
                        //name line; may not be displayed in UI.                        
                        if (line_raw.IndexOf(accname_prefix) != 0)
                        {
                            throw new Exception(corruptedMessage);
                        }
                        name = line_raw.Substring(accname_prefix.Length);
                        if (name.Length == 0)
                        {
                            throw new Exception(corruptedMessage);
                        }
                        //loginid
                        line_raw = reader_raw_data.ReadLine();
                        // If the file ends mid-record, ReadLine returns null and IndexOf throws,
                        // which the catch below treats the same as a corrupted file.
                        if (line_raw.IndexOf(loginid_prefix) != 0)
                        {
                            throw new Exception(corruptedMessage);
                        }
                        loginid = line_raw.Substring(loginid_prefix.Length);
                        if (loginid.Length == 0)
                        {
                            throw new Exception(corruptedMessage);
                        }
                        //password
                        line_raw = reader_raw_data.ReadLine();
                        if (line_raw.IndexOf(password_prefix) != 0)
                        {
                            throw new Exception(corruptedMessage);
                        }
                        password = line_raw.Substring(password_prefix.Length);
                        if (password.Length == 0)
                        {
                            throw new Exception(corruptedMessage);
                        }
                        account_list.Add(new Account(name, loginid, password));
                        // The separator line after the password is discarded unchecked; at end of
                        // file it just returns null and the loop ends.
                        reader_raw_data.ReadLine();
                    }
                    // The list is bound only after the whole file parsed; an empty file binds an
                    // empty list.
                    this.accounts.DataSource = (datasource_list = account_list);
                    this.accounts.DisplayMember = "name";
                    TrayContext.current_context.tray_message("Little help!", "Select Account(s) -> Right-Click -> Import!");
                    this.Activate();
                }
                catch (Exception)
                {
                    // Any failure while reading or parsing, not only the corruption exceptions,
                    // shows this warning and closes the form; finally still disposes the reader
                    // and stream.
                    MessageBox.Show(this, "Sorry, but that file is corrupted!", "Aborting!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                finally
                {
                    reader_raw_data.Dispose();
                    stream_raw_data.Dispose();
                }
            }
            else
            {
                // Cancelling the file dialog closes the form, which runs FormClosed and launches
                // nextForms.
                this.Close();
            }
        }
        /// <summary>
        /// Enter imports, F1 opens help, Escape closes and Ctrl+A selects every row; returning true
        /// stops further handling of those keys.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    {
                        this.executeImport();
                        return true;
                    }
                case Keys.F1:
                    {
                        TrayContext.help();
                        return true;
                    }
                case Keys.Escape:
                    {
                        this.Close();
                        return true;
                    }
                case Keys.A | Keys.Control:
                    {
                        // Every index of datasource_list is added, which matches the list box rows
                        // because the list is its data source.
                        var end = datasource_list.Count;
                        for (var i = 0; i < end; i++)
                        {
                            accounts.SelectedIndices.Add(i);
                        }
                        return true;
                    }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// read may close the form itself; otherwise any selection left by binding is cleared so an
        /// immediate Enter counts as a whole import.
        /// </summary>
        private void SelectAccounts_Load(object sender, EventArgs e)
        {
            TrayContext.current_context.disable_tray_menu_items();
            this.read();
            this.accounts.ClearSelected();
            this.Activate();
        }
        /// <summary>
        /// Undoes the constructor's registration and Load's tray-menu disabling, then hands control
        /// to nextForms.
        /// </summary>
        private void SelectAccounts_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.currentForm = null;
            Program.currentFORM = FORM.UNDEFINED;
            TrayContext.current_context.enable_tray_menu_items();
            this.nextForms.launch();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out a borderless 400x300 list allowing extended multi-selection in a fixed-size
        /// window, and wires the Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Import));
            this.accounts = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // accounts
            // 
            this.accounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.accounts.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.accounts.FormattingEnabled = true;
            this.accounts.HorizontalScrollbar = true;
            this.accounts.ItemHeight = 20;
            this.accounts.Location = new System.Drawing.Point(0, 0);
            this.accounts.Name = "accounts";
            this.accounts.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.accounts.Size = new System.Drawing.Size(400, 300);
            this.accounts.TabIndex = 2;
            // 
            // Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.accounts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Import";
            this.Text = "Choose Accounts To Import";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectAccounts_FormClosed);
            this.Load += new System.EventHandler(this.SelectAccounts_Load);
            this.ResumeLayout(false);

        }
    }
}
