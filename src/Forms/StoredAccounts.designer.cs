using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AccStore.Forms
{
    partial class StoredAccounts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoredAccounts));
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
            this.accounts.TabIndex = 1;
            // 
            // StoredAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.accounts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "StoredAccounts";
            this.Text = "Stored Accounts";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StoredAccounts_FormClosed);
            this.Load += new System.EventHandler(this.StoredAccounts_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ListBox accounts;
    }
}
