using System.Windows.Forms;

namespace AccStore.Forms
{
    partial class Paste_X2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Paste_X2));
            this.accountName = new System.Windows.Forms.Label();
            this.hint = new System.Windows.Forms.Label();
            this.okay = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // accountName
            // 
            this.accountName.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.accountName.Location = new System.Drawing.Point(12, 15);
            this.accountName.Name = "accountName";
            this.accountName.Size = new System.Drawing.Size(360, 24);
            this.accountName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hint
            // 
            this.hint.Location = new System.Drawing.Point(12, 45);
            this.hint.Name = "hint";
            this.hint.Size = new System.Drawing.Size(360, 36);
            this.hint.Text = "The login ID is on the clipboard: paste it.\nThen Okay puts the password there.";
            this.hint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // okay
            // 
            this.okay.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F);
            this.okay.Location = new System.Drawing.Point(144, 94);
            this.okay.Name = "okay";
            this.okay.Size = new System.Drawing.Size(97, 27);
            this.okay.TabIndex = 0;
            this.okay.Text = "Okay";
            this.okay.UseVisualStyleBackColor = true;
            this.okay.Click += new System.EventHandler(this.okay_Click);
            // 
            // Paste_X2
            // 
            this.AcceptButton = this.okay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 141);
            this.Controls.Add(this.accountName);
            this.Controls.Add(this.hint);
            this.Controls.Add(this.okay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Paste_X2";
            this.Text = "Paste X2";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Paste_X2_FormClosed);
            this.Load += new System.EventHandler(this.Paste_X2_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Label accountName;
        private Label hint;
        private Button okay;
    }
}
