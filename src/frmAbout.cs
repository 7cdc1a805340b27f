namespace elvaRa
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmAbout : Form
    {
        private IContainer components;
        private Label lblTitle;
        private Label lblVersion;
        private Button butOK;

        public frmAbout()
        {
            InitializeComponent();
            lblTitle.Text = frmMain.APP_TITLE;
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblTitle = new System.Windows.Forms.Label();
            lblVersion = new System.Windows.Forms.Label();
            butOK = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitle.Location = new System.Drawing.Point(12, 15);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(150, 20);
            lblTitle.TabIndex = 0;
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Location = new System.Drawing.Point(13, 45);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(80, 13);
            lblVersion.TabIndex = 1;
            // 
            // butOK
            // 
            butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            butOK.Location = new System.Drawing.Point(187, 70);
            butOK.Name = "butOK";
            butOK.Size = new System.Drawing.Size(75, 23);
            butOK.TabIndex = 2;
            butOK.Text = "&OK";
            butOK.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            AcceptButton = butOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = butOK;
            ClientSize = new System.Drawing.Size(274, 105);
            Controls.Add(butOK);
            Controls.Add(lblVersion);
            Controls.Add(lblTitle);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
