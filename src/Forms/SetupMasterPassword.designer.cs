using System.Windows.Forms;

namespace AccStore.Forms
{
    partial class SetupMasterPassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupMasterPassword));
            this.masterPasswordLabel = new System.Windows.Forms.Label();
            this.masterPassword = new System.Windows.Forms.TextBox();
            this.masterPasswordAgainLabel = new System.Windows.Forms.Label();
            this.masterPasswordAgain = new System.Windows.Forms.TextBox();
            this.okay = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // masterPasswordLabel
            // 
            this.masterPasswordLabel.AutoSize = true;
            this.masterPasswordLabel.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.masterPasswordLabel.Location = new System.Drawing.Point(22, 20);
            this.masterPasswordLabel.Name = "masterPasswordLabel";
            this.masterPasswordLabel.Text = "New Master Password";
            // 
            // masterPassword
            // 
            this.masterPassword.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.masterPassword.Location = new System.Drawing.Point(22, 45);
            this.masterPassword.MaxLength = 207;
            this.masterPassword.Name = "masterPassword";
            this.masterPassword.PasswordChar = '●';
            this.masterPassword.Size = new System.Drawing.Size(340, 27);
            this.masterPassword.TabIndex = 0;
            this.masterPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // masterPasswordAgainLabel
            // 
            this.masterPasswordAgainLabel.AutoSize = true;
            this.masterPasswordAgainLabel.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.masterPasswordAgainLabel.Location = new System.Drawing.Point(22, 85);
            this.masterPasswordAgainLabel.Name = "masterPasswordAgainLabel";
            this.masterPasswordAgainLabel.Text = "Once Again";
            // 
            // masterPasswordAgain
            // 
            this.masterPasswordAgain.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.masterPasswordAgain.Location = new System.Drawing.Point(22, 110);
            this.masterPasswordAgain.MaxLength = 207;
            this.masterPasswordAgain.Name = "masterPasswordAgain";
            this.masterPasswordAgain.PasswordChar = '●';
            this.masterPasswordAgain.Size = new System.Drawing.Size(340, 27);
            this.masterPasswordAgain.TabIndex = 1;
            this.masterPasswordAgain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // okay
            // 
            this.okay.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.okay.Location = new System.Drawing.Point(144, 155);
            this.okay.Name = "okay";
            this.okay.Size = new System.Drawing.Size(97, 27);
            this.okay.TabIndex = 2;
            this.okay.Text = "Okay";
            this.okay.UseVisualStyleBackColor = true;
            this.okay.Click += new System.EventHandler(this.okay_Click);
            // 
            // SetupMasterPassword
            // 
            this.AcceptButton = this.okay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 201);
            this.Controls.Add(this.masterPasswordLabel);
            this.Controls.Add(this.masterPassword);
            this.Controls.Add(this.masterPasswordAgainLabel);
            this.Controls.Add(this.masterPasswordAgain);
            this.Controls.Add(this.okay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SetupMasterPassword";
            this.Text = "Set Up The Master Password";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetupMasterPassword_FormClosed);
            this.Load += new System.EventHandler(this.SetupMasterPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label masterPasswordLabel;
        private TextBox masterPassword;
        private Label masterPasswordAgainLabel;
        private TextBox masterPasswordAgain;
        private Button okay;
    }
}
