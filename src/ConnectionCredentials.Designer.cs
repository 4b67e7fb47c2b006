namespace MCEBuddyConfig
{
    partial class ConnectionCredentials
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
            this.DomainLabel = new System.Windows.Forms.Label();
            this.UserNameLabel = new System.Windows.Forms.Label();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.Domain = new System.Windows.Forms.TextBox();
            this.UserName = new System.Windows.Forms.TextBox();
            this.Password = new System.Windows.Forms.TextBox();
            this.OKCredentials = new System.Windows.Forms.Button();
            this.CancelCredentials = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DomainLabel
            // 
            this.DomainLabel.AutoSize = true;
            this.DomainLabel.Location = new System.Drawing.Point(12, 15);
            this.DomainLabel.Name = "DomainLabel";
            this.DomainLabel.Size = new System.Drawing.Size(43, 13);
            this.DomainLabel.TabIndex = 0;
            this.DomainLabel.Text = "Domain";
            // 
            // UserNameLabel
            // 
            this.UserNameLabel.AutoSize = true;
            this.UserNameLabel.Location = new System.Drawing.Point(12, 41);
            this.UserNameLabel.Name = "UserNameLabel";
            this.UserNameLabel.Size = new System.Drawing.Size(55, 13);
            this.UserNameLabel.TabIndex = 2;
            this.UserNameLabel.Text = "Username";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(12, 67);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(53, 13);
            this.PasswordLabel.TabIndex = 4;
            this.PasswordLabel.Text = "Password";
            // 
            // Domain
            // 
            this.Domain.Location = new System.Drawing.Point(80, 12);
            this.Domain.Name = "Domain";
            this.Domain.Size = new System.Drawing.Size(180, 20);
            this.Domain.TabIndex = 1;
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(80, 38);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(180, 20);
            this.UserName.TabIndex = 3;
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(80, 64);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(180, 20);
            this.Password.TabIndex = 5;
            this.Password.UseSystemPasswordChar = true;
            // 
            // OKCredentials
            // 
            this.OKCredentials.Location = new System.Drawing.Point(104, 98);
            this.OKCredentials.Name = "OKCredentials";
            this.OKCredentials.Size = new System.Drawing.Size(75, 23);
            this.OKCredentials.TabIndex = 6;
            this.OKCredentials.Text = "OK";
            this.OKCredentials.UseVisualStyleBackColor = true;
            this.OKCredentials.Click += new System.EventHandler(this.OKCredentials_Click);
            // 
            // CancelCredentials
            // 
            this.CancelCredentials.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelCredentials.Location = new System.Drawing.Point(185, 98);
            this.CancelCredentials.Name = "CancelCredentials";
            this.CancelCredentials.Size = new System.Drawing.Size(75, 23);
            this.CancelCredentials.TabIndex = 7;
            this.CancelCredentials.Text = "Cancel";
            this.CancelCredentials.UseVisualStyleBackColor = true;
            // 
            // ConnectionCredentials
            // 
            this.AcceptButton = this.OKCredentials;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelCredentials;
            this.ClientSize = new System.Drawing.Size(272, 133);
            this.Controls.Add(this.CancelCredentials);
            this.Controls.Add(this.OKCredentials);
            this.Controls.Add(this.Password);
            this.Controls.Add(this.UserName);
            this.Controls.Add(this.Domain);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.UserNameLabel);
            this.Controls.Add(this.DomainLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionCredentials";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network Credentials";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label DomainLabel;
        private System.Windows.Forms.Label UserNameLabel;
        private System.Windows.Forms.Label PasswordLabel;
        public System.Windows.Forms.TextBox Domain;
        public System.Windows.Forms.TextBox UserName;
        public System.Windows.Forms.TextBox Password;
        private System.Windows.Forms.Button OKCredentials;
        private System.Windows.Forms.Button CancelCredentials;
    }
}
