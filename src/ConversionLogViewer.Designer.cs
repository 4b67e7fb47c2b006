namespace MCEBuddyConfig
{
    partial class ConversionLogViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConversionLogViewer));
            this.ConversionLogList = new System.Windows.Forms.ListBox();
            this.CloseForm = new System.Windows.Forms.Button();
            this.DeleteRetryFile = new System.Windows.Forms.Button();
            this.FileDescription = new System.Windows.Forms.TextBox();
            this.FileLogHelp = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ConversionLogList
            // 
            this.ConversionLogList.FormattingEnabled = true;
            this.ConversionLogList.Location = new System.Drawing.Point(12, 12);
            this.ConversionLogList.Name = "ConversionLogList";
            this.ConversionLogList.Size = new System.Drawing.Size(512, 238);
            this.ConversionLogList.TabIndex = 0;
            this.ConversionLogList.SelectedIndexChanged += new System.EventHandler(this.ConversionLogList_SelectedIndexChanged);
            // 
            // CloseForm
            // 
            this.CloseForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseForm.Location = new System.Drawing.Point(335, 344);
            this.CloseForm.Name = "CloseForm";
            this.CloseForm.Size = new System.Drawing.Size(93, 22);
            this.CloseForm.TabIndex = 2;
            this.CloseForm.Text = "Close";
            this.CloseForm.UseVisualStyleBackColor = true;
            this.CloseForm.Click += new System.EventHandler(this.CloseForm_Click);
            // 
            // DeleteRetryFile
            // 
            this.DeleteRetryFile.Location = new System.Drawing.Point(98, 344);
            this.DeleteRetryFile.Name = "DeleteRetryFile";
            this.DeleteRetryFile.Size = new System.Drawing.Size(93, 23);
            this.DeleteRetryFile.TabIndex = 1;
            this.DeleteRetryFile.Text = "Delete / Retry";
            this.FileLogHelp.SetToolTip(this.DeleteRetryFile, "Deleting a file from the log will\r\ncause it to be converted again if\r\nthe source file still exists");
            this.DeleteRetryFile.UseVisualStyleBackColor = true;
            this.DeleteRetryFile.Click += new System.EventHandler(this.DeleteRetryFile_Click);
            // 
            // FileDescription
            // 
            this.FileDescription.Location = new System.Drawing.Point(12, 274);
            this.FileDescription.Multiline = true;
            this.FileDescription.Name = "FileDescription";
            this.FileDescription.ReadOnly = true;
            this.FileDescription.Size = new System.Drawing.Size(512, 48);
            this.FileDescription.TabIndex = 3;
            // 
            // ConversionLogViewer
            // 
            this.AcceptButton = this.CloseForm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseForm;
            this.ClientSize = new System.Drawing.Size(536, 383);
            this.Controls.Add(this.FileDescription);
            this.Controls.Add(this.DeleteRetryFile);
            this.Controls.Add(this.CloseForm);
            this.Controls.Add(this.ConversionLogList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConversionLogViewer";
            this.Text = "File Log";
            this.Load += new System.EventHandler(this.ConversionLogViewer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox ConversionLogList;
        private System.Windows.Forms.Button CloseForm;
        private System.Windows.Forms.Button DeleteRetryFile;
        private System.Windows.Forms.TextBox FileDescription;
        private System.Windows.Forms.ToolTip FileLogHelp;
    }
}
