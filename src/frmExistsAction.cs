/*
 * Asks the user what to do when a destination file already exists. The dialog can skip the file,
 * overwrite it, rename the new copy, or cancel everything. SetFormValues reads the source and
 * destination names and paths from public fields of the owning frmMain, so it has to run after
 * those fields are filled. Each choice ends the dialog through a DialogResult: Skip gives Cancel,
 * Overwrite gives OK, Cancel Entire Operation gives Abort, and an accepted rename gives Retry
 * after writing the new name back into frmMain. The Action menu items and F-keys only forward to
 * the buttons stored in their Tags.
 */
namespace elvaRa
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmExistsAction : Form
    {
        // ** Globals **
        public const string INVALID_FILE_CHARS = "/  \\  :  *   ?  <  >  |  \"";
        /// <summary>
        /// The owner form whose public fields this dialog reads for display and writes back on
        /// rename or on "always use".
        /// </summary>
        private frmMain frmMainForm;


        private IContainer components;
        private Button butSkip;
        private Button butOverwrite;
        private Button butManualRename;
        private Button butCancelOperation;
        public CheckBox chkAlwaysUseThis;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem actionToolStripMenuItem;
        private ToolStripMenuItem skipThisFileToolStripMenuItem;
        private ToolStripMenuItem overwriteDestFileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem manuallyRenameToolStripMenuItem;
        private ToolStripMenuItem cancelEntireOperationToolStripMenuItem;
        private TextBox txtFileRename;
        private Label label1;
        private GroupBox groupBox3;
        private Label label5;
        private Label lblDestFolder;
        private Label lblFolder;
        private Label label2;
        private Label lblDestSize;
        private Label lblSrcSize;
        private TextBox txtDestFolder;
        private TextBox txtSrcFolder;
        private TextBox txtDestFilename;
        private TextBox txtSrcFilename;

        public frmExistsAction(frmMain thisOwnerForm)
        {
            // Stored before anything else because Load, SetFormValues and the click handlers all
            // dereference the owner.
            this.frmMainForm = thisOwnerForm;
            InitializeComponent();
        }

        private void frmExistsAction_Load(object sender, EventArgs e)
        {
            // Replaces the designer's one-line "&Skip (F4)" with a line break, so the label wraps
            // onto two lines inside the 36-pixel-high button.
            butSkip.Text = "&Skip\n(F4)";
            // Places the dialog 200 pixels right of and below the owner's top-left corner.
            Top = frmMainForm.Top + 200;
            Left = frmMainForm.Left + 200;
        }

        private void butSkip_Click(object sender, EventArgs e)
        {            
            // The designer gives this button DialogResult.Cancel, which closes the dialog. This
            // handler only records the choice as a default when asked.
            ProcessAlwaysUseCheckbox(frmMain.ACTION_SKIP);
        }

        private void butOverwrite_Click(object sender, EventArgs e)
        {
            ProcessAlwaysUseCheckbox(frmMain.ACTION_OW);
        }

        /// <summary>
        /// Does nothing when the box is unchecked, so the action applies to this one file. When
        /// checked, the action is saved both in the options form and in frmMain.iExistsAction.
        /// </summary>
        private void ProcessAlwaysUseCheckbox(int iExistsAction)
        {
            if (chkAlwaysUseThis.Checked)
            {
                frmMainForm.frmOptionsForm.SetExistsAction(iExistsAction);
                frmMainForm.iExistsAction = iExistsAction;
            }
        }

        public void SetFormValues()
        {
            // Cleared on every call so a tick from an earlier prompt does not carry over to the
            // next file.
            chkAlwaysUseThis.Checked = false;           
            txtSrcFilename.Text = frmMainForm.strSrcFileOnly;
            txtDestFilename.Text = frmMainForm.strDestFileOnly;

            // GetSize returns an empty string for a missing file, so the label then reads just
            // "Size: ".
            lblSrcSize.Text = "Size: " + GetSize(frmMainForm.strSrcFullpath);
            lblDestSize.Text = "Size: " + GetSize(frmMainForm.strDestFullpath);

            // Compared case-insensitively, so "C:\Data" and "c:\data" count as one folder, and
            // only a single folder row is shown.
            if (frmMainForm.strSrcPathOnly.ToLower() == frmMainForm.strDestPathOnly.ToLower())
            {
                lblFolder.Text = "Folder:";
                txtSrcFolder.Text = frmMainForm.strSrcPathOnly;
                lblDestFolder.Visible = false;
                txtDestFolder.Visible = false;
            }
            else
            {
                lblFolder.Text = "Source folder:";
                txtSrcFolder.Text = frmMainForm.strSrcPathOnly;
                txtDestFolder.Text = frmMainForm.strDestPathOnly;
                lblDestFolder.Visible = true;
                txtDestFolder.Visible = true;
            }
            // Starting with the current destination name makes the TextChanged handler set Skip as
            // the Enter-key default until the user edits the name.
            txtFileRename.Text = txtDestFilename.Text;
        }

        /// <summary>
        /// This button has no DialogResult, so each early return below leaves the dialog open for
        /// another choice.
        /// </summary>
        private void butManualRename_Click(object sender, EventArgs e)
        {
            // validate the filename: blank, or invalid filename chars.            
            if (txtFileRename.Text.Length <= 0)
            {
                MessageBox.Show("The filename cannot be blank\n\nEnter a new filename or choose Skip or Overwrite.", "Filename cannot be blank", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (HasInvalidChar(txtFileRename.Text))
            {
                MessageBox.Show("The filename cannot be blank or contain any of the following characters: \n\n" + INVALID_FILE_CHARS + "\n\nEnter a new filename or choose Skip or Overwrite.", "Invalid characters in destination filename", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
                
            } 
            
            // check whether a file already exists at this new destination
            string dest = frmMainForm.AddEndSlash(frmMainForm.strDestPathOnly) + txtFileRename.Text;
            // Builds the new path from the destination folder, not the source folder. Answering
            // Yes continues and accepts a name that already exists.
            if (File.Exists(dest))
            {
                DialogResult dresult = MessageBox.Show("A file already exists with that filename.\n\nFilename: " + txtFileRename.Text + "  [size: "+GetSize(dest) + "]\nFolder:   " + frmMainForm.strDestPathOnly + "\n\nDo you wish to overwrite the existing file?" , "Destination file already exists", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // user chose no, don't overwrite them, give the other options without changing it
                if (dresult == DialogResult.No)
                {                                    
                    return;
                }
            }

            // The caller reads these two fields back once the dialog ends with Retry.
            frmMainForm.strDestFileOnly = txtFileRename.Text;            
            frmMainForm.strDestFullpath = dest;
            

            DialogResult = DialogResult.Retry; // means renamed
            Hide();
        }

        public bool HasInvalidChar(string f)
        {
            // An empty string contains none of the nine characters and returns false. Blank names
            // are stopped earlier by the length check.
            if (f.Contains("/") || f.Contains("\\") ||
                f.Contains(":") || f.Contains("*") || f.Contains("?") ||
                f.Contains("<") || f.Contains(">") || f.Contains("|") ||
                f.Contains("\""))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Divides by 1024 at each step and rounds to two places. For example, 1536 bytes gives 1.5
        /// KB, 1023 gives "1023 bytes", and anything of 1024 MB or more is shown in GB.
        /// </summary>
        private string GetSize(string filepath) {
            if (!File.Exists(filepath)) {
                return "";
            } else {
                FileInfo finfo = new FileInfo(filepath);
                double fileSize = finfo.Length;
            
                if (fileSize < 1024) // bytes
                    return fileSize + " bytes";

                fileSize = fileSize / 1024.0;
                if (fileSize < 1024) // KB
                    return Math.Round(fileSize, 2) + " KB";

                fileSize = fileSize / 1024.0;
                if (fileSize < 1024)  // MB
                    return Math.Round(fileSize,2) + " MB";

                // else, GB
                fileSize = fileSize / 1024.0;
                return Math.Round(fileSize,2) + " GB";
            }
        }

        /// <summary>
        /// Each item of the Action menu (and its F-key) clicks the button kept in its Tag.
        /// </summary>
        private void actionMenuItem_Click(object sender, EventArgs e)
        {
            ((Button)((ToolStripMenuItem)sender).Tag).PerformClick();
        }

        /// <summary>
        /// The comparison is case-sensitive, so changing only the letter case still makes Enter
        /// trigger Rename.
        /// </summary>
        private void txtFileRename_TextChanged(object sender, EventArgs e)
        {
            // user changed the text? set AcceptButton to Rename
            if (txtFileRename.Text != frmMainForm.strDestFileOnly)
            {
                AcceptButton = butManualRename;
            }
            else // if it's still what it was to begin with, set Skip to accept
            {
                AcceptButton = butSkip;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The DialogResult values set here decide how each button ends the dialog. The Tags tie
        /// each menu item to its button; the Cancel Entire Operation item has no shortcut key.
        /// </summary>
        private void InitializeComponent()
        {
            butSkip = new System.Windows.Forms.Button();
            butOverwrite = new System.Windows.Forms.Button();
            butManualRename = new System.Windows.Forms.Button();
            butCancelOperation = new System.Windows.Forms.Button();
            chkAlwaysUseThis = new System.Windows.Forms.CheckBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            txtFileRename = new System.Windows.Forms.TextBox();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            skipThisFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            overwriteDestFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            manuallyRenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cancelEntireOperationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            label1 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            lblDestSize = new System.Windows.Forms.Label();
            lblSrcSize = new System.Windows.Forms.Label();
            txtDestFolder = new System.Windows.Forms.TextBox();
            txtSrcFolder = new System.Windows.Forms.TextBox();
            txtDestFilename = new System.Windows.Forms.TextBox();
            txtSrcFilename = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            lblDestFolder = new System.Windows.Forms.Label();
            lblFolder = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            menuStrip1.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // butSkip
            // 
            butSkip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            butSkip.Location = new System.Drawing.Point(6, 19);
            butSkip.Name = "butSkip";
            butSkip.Size = new System.Drawing.Size(75, 36);
            butSkip.TabIndex = 0;
            butSkip.Text = "&Skip (F4)";
            butSkip.UseVisualStyleBackColor = true;
            butSkip.Click += new System.EventHandler(butSkip_Click);
            // 
            // butOverwrite
            // 
            butOverwrite.DialogResult = System.Windows.Forms.DialogResult.OK;
            butOverwrite.Location = new System.Drawing.Point(87, 19);
            butOverwrite.Name = "butOverwrite";
            butOverwrite.Size = new System.Drawing.Size(75, 36);
            butOverwrite.TabIndex = 1;
            butOverwrite.Text = "&Overwrite (F3)";
            butOverwrite.UseVisualStyleBackColor = true;
            butOverwrite.Click += new System.EventHandler(butOverwrite_Click);
            // 
            // butManualRename
            // 
            butManualRename.Location = new System.Drawing.Point(6, 19);
            butManualRename.Name = "butManualRename";
            butManualRename.Size = new System.Drawing.Size(75, 36);
            butManualRename.TabIndex = 2;
            butManualRename.Text = "&Rename (F2)";
            butManualRename.UseVisualStyleBackColor = true;
            butManualRename.Click += new System.EventHandler(butManualRename_Click);
            // 
            // butCancelOperation
            // 
            butCancelOperation.DialogResult = System.Windows.Forms.DialogResult.Abort;
            butCancelOperation.Location = new System.Drawing.Point(87, 19);
            butCancelOperation.Name = "butCancelOperation";
            butCancelOperation.Size = new System.Drawing.Size(94, 36);
            butCancelOperation.TabIndex = 3;
            butCancelOperation.Text = "&Cancel Entire Operation";
            butCancelOperation.UseVisualStyleBackColor = true;
            // 
            // chkAlwaysUseThis
            // 
            chkAlwaysUseThis.AutoSize = true;
            chkAlwaysUseThis.Location = new System.Drawing.Point(6, 61);
            chkAlwaysUseThis.Name = "chkAlwaysUseThis";
            chkAlwaysUseThis.Size = new System.Drawing.Size(154, 17);
            chkAlwaysUseThis.TabIndex = 4;
            chkAlwaysUseThis.Text = "Always use selected action";
            chkAlwaysUseThis.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(butSkip);
            groupBox1.Controls.Add(chkAlwaysUseThis);
            groupBox1.Controls.Add(butOverwrite);
            groupBox1.Location = new System.Drawing.Point(12, 183);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(170, 83);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Skip or Overwrite";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtFileRename);
            groupBox2.Controls.Add(butManualRename);
            groupBox2.Controls.Add(butCancelOperation);
            groupBox2.Location = new System.Drawing.Point(188, 183);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(189, 81);
            groupBox2.TabIndex = 5;
            groupBox2.TabStop = false;
            groupBox2.Text = "Rename or Cancel";
            // 
            // txtFileRename
            // 
            txtFileRename.Location = new System.Drawing.Point(7, 58);
            txtFileRename.MaxLength = 254;
            txtFileRename.Name = "txtFileRename";
            txtFileRename.Size = new System.Drawing.Size(174, 20);
            txtFileRename.TabIndex = 4;
            txtFileRename.TextChanged += new System.EventHandler(txtFileRename_TextChanged);
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            actionToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(387, 24);
            menuStrip1.TabIndex = 6;
            menuStrip1.Text = "menuStrip1";
            // 
            // actionToolStripMenuItem
            // 
            actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            skipThisFileToolStripMenuItem,
            overwriteDestFileToolStripMenuItem,
            toolStripSeparator1,
            manuallyRenameToolStripMenuItem,
            cancelEntireOperationToolStripMenuItem});
            actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            actionToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            actionToolStripMenuItem.Text = "&Action";
            // 
            // skipThisFileToolStripMenuItem
            // 
            skipThisFileToolStripMenuItem.Name = "skipThisFileToolStripMenuItem";
            skipThisFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            skipThisFileToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            skipThisFileToolStripMenuItem.Text = "&Skip";
            skipThisFileToolStripMenuItem.Tag = butSkip;
            skipThisFileToolStripMenuItem.Click += new System.EventHandler(actionMenuItem_Click);
            // 
            // overwriteDestFileToolStripMenuItem
            // 
            overwriteDestFileToolStripMenuItem.Name = "overwriteDestFileToolStripMenuItem";
            overwriteDestFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            overwriteDestFileToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            overwriteDestFileToolStripMenuItem.Text = "&Overwrite";
            overwriteDestFileToolStripMenuItem.Tag = butOverwrite;
            overwriteDestFileToolStripMenuItem.Click += new System.EventHandler(actionMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
            // 
            // manuallyRenameToolStripMenuItem
            // 
            manuallyRenameToolStripMenuItem.Name = "manuallyRenameToolStripMenuItem";
            manuallyRenameToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            manuallyRenameToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            manuallyRenameToolStripMenuItem.Text = "&Rename";
            manuallyRenameToolStripMenuItem.Tag = butManualRename;
            manuallyRenameToolStripMenuItem.Click += new System.EventHandler(actionMenuItem_Click);
            // 
            // cancelEntireOperationToolStripMenuItem
            // 
            cancelEntireOperationToolStripMenuItem.Name = "cancelEntireOperationToolStripMenuItem";
            cancelEntireOperationToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            cancelEntireOperationToolStripMenuItem.Text = "&Cancel Entire Operation";
            cancelEntireOperationToolStripMenuItem.Tag = butCancelOperation;
            cancelEntireOperationToolStripMenuItem.Click += new System.EventHandler(actionMenuItem_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(9, 33);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(288, 13);
            label1.TabIndex = 7;
            label1.Text = "The destination file already exists. What do you want to do?";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(lblDestSize);
            groupBox3.Controls.Add(lblSrcSize);
            groupBox3.Controls.Add(txtDestFolder);
            groupBox3.Controls.Add(txtSrcFolder);
            groupBox3.Controls.Add(txtDestFilename);
            groupBox3.Controls.Add(txtSrcFilename);
            groupBox3.Controls.Add(label5);
            groupBox3.Controls.Add(lblDestFolder);
            groupBox3.Controls.Add(lblFolder);
            groupBox3.Controls.Add(label2);
            groupBox3.Location = new System.Drawing.Point(12, 60);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(363, 112);
            groupBox3.TabIndex = 8;
            groupBox3.TabStop = false;
            groupBox3.Text = "Source and Destination File Details";
            // 
            // lblDestSize
            // 
            lblDestSize.AutoSize = true;
            lblDestSize.Location = new System.Drawing.Point(264, 41);
            lblDestSize.Name = "lblDestSize";
            lblDestSize.Size = new System.Drawing.Size(51, 13);
            lblDestSize.TabIndex = 9;
            lblDestSize.Text = "Size: ???";
            // 
            // lblSrcSize
            // 
            lblSrcSize.AutoSize = true;
            lblSrcSize.Location = new System.Drawing.Point(264, 20);
            lblSrcSize.Name = "lblSrcSize";
            lblSrcSize.Size = new System.Drawing.Size(51, 13);
            lblSrcSize.TabIndex = 8;
            lblSrcSize.Text = "Size: ???";
            // 
            // txtDestFolder
            // 
            txtDestFolder.BackColor = System.Drawing.SystemColors.ControlLight;
            txtDestFolder.Location = new System.Drawing.Point(87, 85);
            txtDestFolder.Name = "txtDestFolder";
            txtDestFolder.ReadOnly = true;
            txtDestFolder.Size = new System.Drawing.Size(259, 20);
            txtDestFolder.TabIndex = 7;
            // 
            // txtSrcFolder
            // 
            txtSrcFolder.BackColor = System.Drawing.SystemColors.ControlLight;
            txtSrcFolder.Location = new System.Drawing.Point(87, 61);
            txtSrcFolder.Name = "txtSrcFolder";
            txtSrcFolder.ReadOnly = true;
            txtSrcFolder.Size = new System.Drawing.Size(259, 20);
            txtSrcFolder.TabIndex = 6;
            // 
            // txtDestFilename
            // 
            txtDestFilename.BackColor = System.Drawing.SystemColors.ControlLight;
            txtDestFilename.Location = new System.Drawing.Point(87, 38);
            txtDestFilename.Name = "txtDestFilename";
            txtDestFilename.ReadOnly = true;
            txtDestFilename.Size = new System.Drawing.Size(176, 20);
            txtDestFilename.TabIndex = 5;
            // 
            // txtSrcFilename
            // 
            txtSrcFilename.BackColor = System.Drawing.SystemColors.ControlLight;
            txtSrcFilename.Location = new System.Drawing.Point(87, 16);
            txtSrcFilename.Name = "txtSrcFilename";
            txtSrcFilename.ReadOnly = true;
            txtSrcFilename.Size = new System.Drawing.Size(176, 20);
            txtSrcFilename.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(3, 42);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(51, 13);
            label5.TabIndex = 3;
            label5.Text = "Dest. file:";
            // 
            // lblDestFolder
            // 
            lblDestFolder.AutoSize = true;
            lblDestFolder.Location = new System.Drawing.Point(3, 87);
            lblDestFolder.Name = "lblDestFolder";
            lblDestFolder.Size = new System.Drawing.Size(64, 13);
            lblDestFolder.TabIndex = 2;
            lblDestFolder.Text = "Dest. folder:";
            // 
            // lblFolder
            // 
            lblFolder.AutoSize = true;
            lblFolder.Location = new System.Drawing.Point(3, 64);
            lblFolder.Name = "lblFolder";
            lblFolder.Size = new System.Drawing.Size(73, 13);
            lblFolder.TabIndex = 1;
            lblFolder.Text = "Source folder:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 13);
            label2.TabIndex = 0;
            label2.Text = "Source file:";
            // 
            // frmExistsAction
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(387, 276);
            Controls.Add(groupBox3);
            Controls.Add(label1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmExistsAction";
            ShowIcon = false;
            Text = "Destination file exists";
            Load += new System.EventHandler(frmExistsAction_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
