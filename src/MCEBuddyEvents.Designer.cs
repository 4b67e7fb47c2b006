namespace MCEBuddyConfig
{
    partial class MCEBuddyEvents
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MCEBuddyEvents));
            this.EventDescription = new System.Windows.Forms.TextBox();
            this.CloseForm = new System.Windows.Forms.Button();
            this.EventLogList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // EventDescription
            // 
            this.EventDescription.Location = new System.Drawing.Point(12, 274);
            this.EventDescription.Multiline = true;
            this.EventDescription.Name = "EventDescription";
            this.EventDescription.ReadOnly = true;
            this.EventDescription.Size = new System.Drawing.Size(512, 48);
            this.EventDescription.TabIndex = 6;
            // 
            // CloseForm
            // 
            this.CloseForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseForm.Location = new System.Drawing.Point(206, 341);
            this.CloseForm.Name = "CloseForm";
            this.CloseForm.Size = new System.Drawing.Size(93, 22);
            this.CloseForm.TabIndex = 5;
            this.CloseForm.Text = "Close";
            this.CloseForm.UseVisualStyleBackColor = true;
            // 
            // EventLogList
            // 
            this.EventLogList.FormattingEnabled = true;
            this.EventLogList.Location = new System.Drawing.Point(12, 12);
            this.EventLogList.Name = "EventLogList";
            this.EventLogList.Size = new System.Drawing.Size(512, 238);
            this.EventLogList.TabIndex = 4;
            this.EventLogList.SelectedIndexChanged += new System.EventHandler(this.EventLogList_SelectedIndexChanged);
            // 
            // MCEBuddyEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 373);
            this.Controls.Add(this.EventDescription);
            this.Controls.Add(this.CloseForm);
            this.Controls.Add(this.EventLogList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MCEBuddyEvents";
            this.Text = "MCEBuddyEvents";
            this.Load += new System.EventHandler(this.MCEBuddyEvents_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox EventDescription;
        private System.Windows.Forms.Button CloseForm;
        private System.Windows.Forms.ListBox EventLogList;
    }
}
