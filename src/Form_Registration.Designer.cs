namespace RemoteScan
{
    partial class Form_Registration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_StationID = new System.Windows.Forms.Label();
            this.textBox_StationID = new System.Windows.Forms.TextBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_Phone = new System.Windows.Forms.Label();
            this.textBox_Phone = new System.Windows.Forms.TextBox();
            this.label_Email = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.label_Location = new System.Windows.Forms.Label();
            this.textBox_Location = new System.Windows.Forms.TextBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_StationID
            // 
            this.label_StationID.AutoSize = true;
            this.label_StationID.Location = new System.Drawing.Point(12, 18);
            this.label_StationID.Name = "label_StationID";
            this.label_StationID.Size = new System.Drawing.Size(60, 13);
            this.label_StationID.TabIndex = 0;
            this.label_StationID.Text = "Station ID:";
            // 
            // textBox_StationID
            // 
            this.textBox_StationID.Location = new System.Drawing.Point(90, 15);
            this.textBox_StationID.Name = "textBox_StationID";
            this.textBox_StationID.Size = new System.Drawing.Size(220, 20);
            this.textBox_StationID.TabIndex = 1;
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(12, 46);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(60, 13);
            this.label_Name.TabIndex = 2;
            this.label_Name.Text = "Name:";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(90, 43);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(220, 20);
            this.textBox_Name.TabIndex = 3;
            // 
            // label_Phone
            // 
            this.label_Phone.AutoSize = true;
            this.label_Phone.Location = new System.Drawing.Point(12, 74);
            this.label_Phone.Name = "label_Phone";
            this.label_Phone.Size = new System.Drawing.Size(60, 13);
            this.label_Phone.TabIndex = 4;
            this.label_Phone.Text = "Phone:";
            // 
            // textBox_Phone
            // 
            this.textBox_Phone.Location = new System.Drawing.Point(90, 71);
            this.textBox_Phone.Name = "textBox_Phone";
            this.textBox_Phone.Size = new System.Drawing.Size(220, 20);
            this.textBox_Phone.TabIndex = 5;
            // 
            // label_Email
            // 
            this.label_Email.AutoSize = true;
            this.label_Email.Location = new System.Drawing.Point(12, 102);
            this.label_Email.Name = "label_Email";
            this.label_Email.Size = new System.Drawing.Size(60, 13);
            this.label_Email.TabIndex = 6;
            this.label_Email.Text = "Email:";
            // 
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(90, 99);
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Size = new System.Drawing.Size(220, 20);
            this.textBox_Email.TabIndex = 7;
            // 
            // label_Location
            // 
            this.label_Location.AutoSize = true;
            this.label_Location.Location = new System.Drawing.Point(12, 130);
            this.label_Location.Name = "label_Location";
            this.label_Location.Size = new System.Drawing.Size(60, 13);
            this.label_Location.TabIndex = 8;
            this.label_Location.Text = "Location:";
            // 
            // textBox_Location
            // 
            this.textBox_Location.Location = new System.Drawing.Point(90, 127);
            this.textBox_Location.Name = "textBox_Location";
            this.textBox_Location.Size = new System.Drawing.Size(220, 20);
            this.textBox_Location.TabIndex = 9;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(235, 155);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 10;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // Form_Registration
            // 
            this.AcceptButton = this.button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 190);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.label_StationID);
            this.Controls.Add(this.textBox_StationID);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label_Phone);
            this.Controls.Add(this.textBox_Phone);
            this.Controls.Add(this.label_Email);
            this.Controls.Add(this.textBox_Email);
            this.Controls.Add(this.label_Location);
            this.Controls.Add(this.textBox_Location);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Registration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Station Registration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_StationID;
        public System.Windows.Forms.TextBox textBox_StationID;
        private System.Windows.Forms.Label label_Name;
        public System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_Phone;
        public System.Windows.Forms.TextBox textBox_Phone;
        private System.Windows.Forms.Label label_Email;
        public System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.Label label_Location;
        public System.Windows.Forms.TextBox textBox_Location;
        private System.Windows.Forms.Button button_Save;
    }
}
