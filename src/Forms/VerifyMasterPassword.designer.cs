using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AccStore.Forms
{
    partial class VerifyMasterPassword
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifyMasterPassword));
            this.okay = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.masterPasswordLabel = new System.Windows.Forms.Label();
            this.masterPassword = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // okay
            // 
            this.okay.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.okay.Location = new System.Drawing.Point(144, 94);
            this.okay.Name = "okay";
            this.okay.Size = new System.Drawing.Size(97, 27);
            this.okay.TabIndex = 26;
            this.okay.Text = "Okay";
            this.okay.UseVisualStyleBackColor = true;
            this.okay.Click += new System.EventHandler(this.okay_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // masterPasswordLabel
            // 
            this.masterPasswordLabel.AutoSize = true;
            this.masterPasswordLabel.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.masterPasswordLabel.Location = new System.Drawing.Point(119, 20);
            this.masterPasswordLabel.Name = "masterPasswordLabel";
            this.masterPasswordLabel.Size = new System.Drawing.Size(147, 20);
            this.masterPasswordLabel.TabIndex = 25;
            this.masterPasswordLabel.Text = "Master Password";
            this.masterPasswordLabel.Click += new System.EventHandler(this.masterPasswordLabel_Click);
            // 
            // masterPassword
            // 
            this.masterPassword.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.masterPassword.Location = new System.Drawing.Point(22, 47);
            this.masterPassword.MaxLength = 207;
            this.masterPassword.Name = "masterPassword";
            this.masterPassword.PasswordChar = '●';
            this.masterPassword.Size = new System.Drawing.Size(340, 27);
            this.masterPassword.TabIndex = 24;
            this.masterPassword.Tag = "";
            this.masterPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.masterPassword.WordWrap = false;
            this.masterPassword.Enter += new System.EventHandler(this.masterPassword_Enter);
            // 
            // VerifyMasterPassword
            // 
            this.AcceptButton = this.okay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 141);
            this.Controls.Add(this.okay);
            this.Controls.Add(this.masterPasswordLabel);
            this.Controls.Add(this.masterPassword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "VerifyMasterPassword";
            this.Text = "Verify Master Password";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VerifyMasterPassword_FormClosed);
            this.Load += new System.EventHandler(this.VerifyMasterPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button okay;
        private ContextMenuStrip contextMenuStrip1;
        private Label masterPasswordLabel;
        private TextBox masterPassword;
    }
}
