using System.Windows.Forms;

namespace AccStore.Forms
{
    partial class SetupAnAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupAnAccount));
            this.accountNameLabel = new System.Windows.Forms.Label();
            this.accountName = new System.Windows.Forms.TextBox();
            this.loginIdLabel = new System.Windows.Forms.Label();
            this.loginId = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.okay = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // accountNameLabel
            // 
            this.accountNameLabel.AutoSize = true;
            this.accountNameLabel.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.accountNameLabel.Location = new System.Drawing.Point(22, 20);
            this.accountNameLabel.Name = "accountNameLabel";
            this.accountNameLabel.Text = "Account Name";
            // 
            // accountName
            // 
            this.accountName.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.accountName.Location = new System.Drawing.Point(22, 45);
            this.accountName.Name = "accountName";
            this.accountName.Size = new System.Drawing.Size(340, 27);
            this.accountName.TabIndex = 0;
            this.accountName.Tag = "account name";
            // 
            // loginIdLabel
            // 
            this.loginIdLabel.AutoSize = true;
            this.loginIdLabel.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.loginIdLabel.Location = new System.Drawing.Point(22, 85);
            this.loginIdLabel.Name = "loginIdLabel";
            this.loginIdLabel.Text = "Login ID";
            // 
            // loginId
            // 
            this.loginId.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.loginId.Location = new System.Drawing.Point(22, 110);
            this.loginId.Name = "loginId";
            this.loginId.Size = new System.Drawing.Size(340, 27);
            this.loginId.TabIndex = 1;
            this.loginId.Tag = "login ID";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.passwordLabel.Location = new System.Drawing.Point(22, 150);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Text = "Password";
            // 
            // password
            // 
            this.password.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.password.Location = new System.Drawing.Point(22, 175);
            this.password.Name = "password";
            this.password.PasswordChar = '●';
            this.password.Size = new System.Drawing.Size(340, 27);
            this.password.TabIndex = 2;
            this.password.Tag = "password";
            // 
            // okay
            // 
            this.okay.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.okay.Location = new System.Drawing.Point(144, 220);
            this.okay.Name = "okay";
            this.okay.Size = new System.Drawing.Size(97, 27);
            this.okay.TabIndex = 3;
            this.okay.Text = "Okay";
            this.okay.UseVisualStyleBackColor = true;
            this.okay.Click += new System.EventHandler(this.okay_Click);
            // 
            // SetupAnAccount
            // 
            this.AcceptButton = this.okay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 267);
            this.Controls.Add(this.accountNameLabel);
            this.Controls.Add(this.accountName);
            this.Controls.Add(this.loginIdLabel);
            this.Controls.Add(this.loginId);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.password);
            this.Controls.Add(this.okay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SetupAnAccount";
            this.Text = "Add An Account";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetupAnAccount_FormClosed);
            this.Load += new System.EventHandler(this.SetupAnAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label accountNameLabel;
        private TextBox accountName;
        private Label loginIdLabel;
        private TextBox loginId;
        private Label passwordLabel;
        private TextBox password;
        private Button okay;
    }
}
