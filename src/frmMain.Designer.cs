namespace elvaRa
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.renamerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.changeColorThemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultgrayWhiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moonlessNightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.theBlueShiftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purpleRainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reforestationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lavaDotLampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.clearSourceFilesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.diagSrcDir = new System.Windows.Forms.FolderBrowserDialog();
            this.butAddFolder = new System.Windows.Forms.Button();
            this.listSrc = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.diagSrcFile = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.listDest = new System.Windows.Forms.ListBox();
            this.diagDestDir = new System.Windows.Forms.FolderBrowserDialog();
            this.txtDestDir = new System.Windows.Forms.TextBox();
            this.butChangeDestDir = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboReplaceExtension = new System.Windows.Forms.ComboBox();
            this.butReplaceHelp = new System.Windows.Forms.Button();
            this.chkReplaceCaseSensitive = new System.Windows.Forms.CheckBox();
            this.cboReplaceWhich = new System.Windows.Forms.ComboBox();
            this.chkReplace = new System.Windows.Forms.CheckBox();
            this.txtReplaceWith = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtReplaceSearch = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboRemoveExtension = new System.Windows.Forms.ComboBox();
            this.butRemoveHelp = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cboRemoveDirection = new System.Windows.Forms.ComboBox();
            this.chkRemove = new System.Windows.Forms.CheckBox();
            this.txtRemoveStart = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRemoveNum = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cboCaseExtension = new System.Windows.Forms.ComboBox();
            this.butSmallWordsSettings = new System.Windows.Forms.Button();
            this.chkExcludeSmallWords = new System.Windows.Forms.CheckBox();
            this.butCaseHelp = new System.Windows.Forms.Button();
            this.cboCaseType = new System.Windows.Forms.ComboBox();
            this.chkCase = new System.Windows.Forms.CheckBox();
            this.butPreview = new System.Windows.Forms.Button();
            this.butRename = new System.Windows.Forms.Button();
            this.progRename = new System.Windows.Forms.ProgressBar();
            this.lblOrder = new System.Windows.Forms.Label();
            this.cboOrderReplace = new System.Windows.Forms.ComboBox();
            this.cboOrderRemove = new System.Windows.Forms.ComboBox();
            this.cboOrderCase = new System.Windows.Forms.ComboBox();
            this.butOrderHelp = new System.Windows.Forms.Button();
            this.butAddFolderHelp = new System.Windows.Forms.Button();
            this.butPreviewHelp = new System.Windows.Forms.Button();
            this.butRemoveSelected = new System.Windows.Forms.Button();
            this.butRemoveSelHelp = new System.Windows.Forms.Button();
            this.butAddFiles = new System.Windows.Forms.Button();
            this.butAddFilesHelp = new System.Windows.Forms.Button();
            this.chkRedirectOutput = new System.Windows.Forms.CheckBox();
            this.panSettings = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboAddExtension = new System.Windows.Forms.ComboBox();
            this.butAddHelp = new System.Windows.Forms.Button();
            this.cboAddWhere = new System.Windows.Forms.ComboBox();
            this.chkAdd = new System.Windows.Forms.CheckBox();
            this.txtAddWhat = new System.Windows.Forms.TextBox();
            this.cboOrderAdd = new System.Windows.Forms.ComboBox();
            this.chkShowPaths = new System.Windows.Forms.CheckBox();
            this.panTopButtons = new System.Windows.Forms.Panel();
            this.butSort = new System.Windows.Forms.Button();
            this.butSortHelp = new System.Windows.Forms.Button();
            this.butClearAll = new System.Windows.Forms.Button();
            this.butClearAllHelp = new System.Windows.Forms.Button();
            this.panRenamed = new System.Windows.Forms.Panel();
            this.butUndo = new System.Windows.Forms.Button();
            this.butMoveRenamedToSource = new System.Windows.Forms.Button();
            this.butChangeDestDirHelp = new System.Windows.Forms.Button();
            this.listInfo = new System.Windows.Forms.ListBox();
            this.diagColor = new System.Windows.Forms.ColorDialog();
            this.panAddStatus = new System.Windows.Forms.Panel();
            this.butCancelAdd = new System.Windows.Forms.Button();
            this.lblAdded = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.menuMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panSettings.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panTopButtons.SuspendLayout();
            this.panRenamed.SuspendLayout();
            this.panAddStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.renamerToolStripMenuItem,
            this.editToolStripMenuItem1,
            this.helpToolStripMenuItem1});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(678, 24);
            this.menuMain.TabIndex = 1;
            this.menuMain.Text = "menuStrip1";
            // 
            // renamerToolStripMenuItem
            // 
            this.renamerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem1});
            this.renamerToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.renamerToolStripMenuItem.Name = "renamerToolStripMenuItem";
            this.renamerToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.renamerToolStripMenuItem.Text = "&Renamer";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(119, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.exitToolStripMenuItem1.Text = "E&xit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearAllFilesToolStripMenuItem,
            this.selectAllFilesToolStripMenuItem,
            this.toolStripSeparator5,
            this.undoToolStripMenuItem,
            this.toolStripSeparator6,
            this.changeColorThemeToolStripMenuItem});
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem1.Text = "&Edit";
            // 
            // clearAllFilesToolStripMenuItem
            // 
            this.clearAllFilesToolStripMenuItem.Name = "clearAllFilesToolStripMenuItem";
            this.clearAllFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.clearAllFilesToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.clearAllFilesToolStripMenuItem.Text = "&Clear all files";
            this.clearAllFilesToolStripMenuItem.Click += new System.EventHandler(this.clearAllFilesToolStripMenuItem_Click);
            // 
            // selectAllFilesToolStripMenuItem
            // 
            this.selectAllFilesToolStripMenuItem.Name = "selectAllFilesToolStripMenuItem";
            this.selectAllFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllFilesToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.selectAllFilesToolStripMenuItem.Text = "&Select all files";
            this.selectAllFilesToolStripMenuItem.Click += new System.EventHandler(this.selectAllFilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(204, 6);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.undoToolStripMenuItem.Text = "&Undo last rename";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(204, 6);
            // 
            // changeColorThemeToolStripMenuItem
            // 
            this.changeColorThemeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultgrayWhiteToolStripMenuItem,
            this.moonlessNightToolStripMenuItem,
            this.theBlueShiftToolStripMenuItem,
            this.purpleRainToolStripMenuItem,
            this.reforestationToolStripMenuItem,
            this.lavaDotLampToolStripMenuItem});
            this.changeColorThemeToolStripMenuItem.Name = "changeColorThemeToolStripMenuItem";
            this.changeColorThemeToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.changeColorThemeToolStripMenuItem.Text = "Change Color Theme";
            // 
            // defaultgrayWhiteToolStripMenuItem
            // 
            this.defaultgrayWhiteToolStripMenuItem.Name = "defaultgrayWhiteToolStripMenuItem";
            this.defaultgrayWhiteToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.defaultgrayWhiteToolStripMenuItem.Text = "Overcast and Drizzly";
            this.defaultgrayWhiteToolStripMenuItem.Click += new System.EventHandler(this.defaultgrayWhiteToolStripMenuItem_Click);
            // 
            // moonlessNightToolStripMenuItem
            // 
            this.moonlessNightToolStripMenuItem.Name = "moonlessNightToolStripMenuItem";
            this.moonlessNightToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.moonlessNightToolStripMenuItem.Text = "Moonless Night";
            this.moonlessNightToolStripMenuItem.Click += new System.EventHandler(this.moonlessNightToolStripMenuItem_Click);
            // 
            // theBlueShiftToolStripMenuItem
            // 
            this.theBlueShiftToolStripMenuItem.Name = "theBlueShiftToolStripMenuItem";
            this.theBlueShiftToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.theBlueShiftToolStripMenuItem.Text = "The Blue Shift";
            this.theBlueShiftToolStripMenuItem.Click += new System.EventHandler(this.theBlueShiftToolStripMenuItem_Click);
            // 
            // purpleRainToolStripMenuItem
            // 
            this.purpleRainToolStripMenuItem.Name = "purpleRainToolStripMenuItem";
            this.purpleRainToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.purpleRainToolStripMenuItem.Text = "Purple Rain";
            this.purpleRainToolStripMenuItem.Click += new System.EventHandler(this.purpleRainToolStripMenuItem_Click);
            // 
            // reforestationToolStripMenuItem
            // 
            this.reforestationToolStripMenuItem.Name = "reforestationToolStripMenuItem";
            this.reforestationToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.reforestationToolStripMenuItem.Text = "Reforestation";
            this.reforestationToolStripMenuItem.Click += new System.EventHandler(this.reforestationToolStripMenuItem_Click);
            // 
            // lavaDotLampToolStripMenuItem
            // 
            this.lavaDotLampToolStripMenuItem.Name = "lavaDotLampToolStripMenuItem";
            this.lavaDotLampToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.lavaDotLampToolStripMenuItem.Text = "Lava dot Lamp";
            this.lavaDotLampToolStripMenuItem.Click += new System.EventHandler(this.lavaDotLampToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem1,
            this.toolStripSeparator4,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem1.Text = "&Help";
            // 
            // contentsToolStripMenuItem1
            // 
            this.contentsToolStripMenuItem1.Name = "contentsToolStripMenuItem1";
            this.contentsToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.contentsToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.contentsToolStripMenuItem1.Text = "&Contents";
            this.contentsToolStripMenuItem1.Click += new System.EventHandler(this.contentsToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.aboutToolStripMenuItem1.Text = "&About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // clearSourceFilesListToolStripMenuItem
            // 
            this.clearSourceFilesListToolStripMenuItem.Name = "clearSourceFilesListToolStripMenuItem";
            this.clearSourceFilesListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.clearSourceFilesListToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.clearSourceFilesListToolStripMenuItem.Text = "Clear All Files";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // diagSrcDir
            // 
            this.diagSrcDir.Description = "Select a folder containing the files to be renamed.";
            this.diagSrcDir.SelectedPath = "D:\\";
            // 
            // butAddFolder
            // 
            this.butAddFolder.Location = new System.Drawing.Point(101, 0);
            this.butAddFolder.Name = "butAddFolder";
            this.butAddFolder.Size = new System.Drawing.Size(75, 23);
            this.butAddFolder.TabIndex = 1;
            this.butAddFolder.Text = "&Add Folder";
            this.butAddFolder.UseVisualStyleBackColor = true;
            this.butAddFolder.Click += new System.EventHandler(this.butAddFolder_Click);
            // 
            // listSrc
            // 
            this.listSrc.AllowDrop = true;
            this.listSrc.BackColor = System.Drawing.SystemColors.Window;
            this.listSrc.FormattingEnabled = true;
            this.listSrc.Location = new System.Drawing.Point(8, 60);
            this.listSrc.Name = "listSrc";
            this.listSrc.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listSrc.Size = new System.Drawing.Size(660, 160);
            this.listSrc.TabIndex = 1;
            this.listSrc.DragEnter += new System.Windows.Forms.DragEventHandler(this.listSrc_DragEnter);
            this.listSrc.DragDrop += new System.Windows.Forms.DragEventHandler(this.listSrc_DragDrop);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Source Files";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // diagSrcFile
            // 
            this.diagSrcFile.Filter = resources.GetString("diagSrcFile.Filter");
            this.diagSrcFile.InitialDirectory = "C:\\";
            this.diagSrcFile.Multiselect = true;
            this.diagSrcFile.Title = "Add files to be renamed";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "Renamed Files";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // listDest
            // 
            this.listDest.BackColor = System.Drawing.SystemColors.Window;
            this.listDest.FormattingEnabled = true;
            this.listDest.Location = new System.Drawing.Point(8, 250);
            this.listDest.Name = "listDest";
            this.listDest.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listDest.Size = new System.Drawing.Size(511, 160);
            this.listDest.TabIndex = 2;
            // 
            // diagDestDir
            // 
            this.diagDestDir.Description = "Select the folder where the renamed folders will be moved to.";
            // 
            // txtDestDir
            // 
            this.txtDestDir.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtDestDir.Location = new System.Drawing.Point(242, 7);
            this.txtDestDir.Name = "txtDestDir";
            this.txtDestDir.ReadOnly = true;
            this.txtDestDir.Size = new System.Drawing.Size(218, 20);
            this.txtDestDir.TabIndex = 2;
            // 
            // butChangeDestDir
            // 
            this.butChangeDestDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butChangeDestDir.Location = new System.Drawing.Point(466, 6);
            this.butChangeDestDir.Name = "butChangeDestDir";
            this.butChangeDestDir.Size = new System.Drawing.Size(28, 22);
            this.butChangeDestDir.TabIndex = 3;
            this.butChangeDestDir.Text = "...";
            this.butChangeDestDir.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butChangeDestDir.UseVisualStyleBackColor = true;
            this.butChangeDestDir.Click += new System.EventHandler(this.butBrowseDestDir_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cboReplaceExtension);
            this.panel1.Controls.Add(this.butReplaceHelp);
            this.panel1.Controls.Add(this.chkReplaceCaseSensitive);
            this.panel1.Controls.Add(this.cboReplaceWhich);
            this.panel1.Controls.Add(this.chkReplace);
            this.panel1.Controls.Add(this.txtReplaceWith);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtReplaceSearch);
            this.panel1.Location = new System.Drawing.Point(50, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 28);
            this.panel1.TabIndex = 14;
            // 
            // cboReplaceExtension
            // 
            this.cboReplaceExtension.BackColor = System.Drawing.SystemColors.Window;
            this.cboReplaceExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReplaceExtension.FormattingEnabled = true;
            this.cboReplaceExtension.Items.AddRange(new object[] {
            "including extension",
            "excluding extension",
            "extension only"});
            this.cboReplaceExtension.Location = new System.Drawing.Point(461, 3);
            this.cboReplaceExtension.Name = "cboReplaceExtension";
            this.cboReplaceExtension.Size = new System.Drawing.Size(120, 21);
            this.cboReplaceExtension.TabIndex = 5;
            this.cboReplaceExtension.SelectedIndexChanged += new System.EventHandler(this.cboReplaceExtension_SelectedIndexChanged);
            // 
            // butReplaceHelp
            // 
            this.butReplaceHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butReplaceHelp.Location = new System.Drawing.Point(590, 3);
            this.butReplaceHelp.Name = "butReplaceHelp";
            this.butReplaceHelp.Size = new System.Drawing.Size(15, 15);
            this.butReplaceHelp.TabIndex = 6;
            this.butReplaceHelp.Text = "?";
            this.butReplaceHelp.UseVisualStyleBackColor = true;
            this.butReplaceHelp.Click += new System.EventHandler(this.butReplaceHelp_Click);
            // 
            // chkReplaceCaseSensitive
            // 
            this.chkReplaceCaseSensitive.AutoSize = true;
            this.chkReplaceCaseSensitive.Location = new System.Drawing.Point(225, 5);
            this.chkReplaceCaseSensitive.Name = "chkReplaceCaseSensitive";
            this.chkReplaceCaseSensitive.Size = new System.Drawing.Size(99, 17);
            this.chkReplaceCaseSensitive.TabIndex = 3;
            this.chkReplaceCaseSensitive.Text = "(case sensitive)";
            this.chkReplaceCaseSensitive.UseVisualStyleBackColor = true;
            this.chkReplaceCaseSensitive.CheckedChanged += new System.EventHandler(this.chkReplaceCaseSensitive_CheckedChanged);
            // 
            // cboReplaceWhich
            // 
            this.cboReplaceWhich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReplaceWhich.FormattingEnabled = true;
            this.cboReplaceWhich.Items.AddRange(new object[] {
            "all",
            "first",
            "last"});
            this.cboReplaceWhich.Location = new System.Drawing.Point(67, 3);
            this.cboReplaceWhich.Name = "cboReplaceWhich";
            this.cboReplaceWhich.Size = new System.Drawing.Size(40, 21);
            this.cboReplaceWhich.TabIndex = 1;
            this.cboReplaceWhich.SelectedIndexChanged += new System.EventHandler(this.cboReplaceWhich_SelectedIndexChanged);
            // 
            // chkReplace
            // 
            this.chkReplace.AutoSize = true;
            this.chkReplace.Location = new System.Drawing.Point(3, 5);
            this.chkReplace.Name = "chkReplace";
            this.chkReplace.Size = new System.Drawing.Size(66, 17);
            this.chkReplace.TabIndex = 0;
            this.chkReplace.Text = "Replace";
            this.chkReplace.UseVisualStyleBackColor = true;
            this.chkReplace.CheckedChanged += new System.EventHandler(this.chkReplace_CheckedChanged);
            // 
            // txtReplaceWith
            // 
            this.txtReplaceWith.Location = new System.Drawing.Point(348, 3);
            this.txtReplaceWith.Name = "txtReplaceWith";
            this.txtReplaceWith.Size = new System.Drawing.Size(105, 20);
            this.txtReplaceWith.TabIndex = 4;
            this.txtReplaceWith.TextChanged += new System.EventHandler(this.txtReplaceWith_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(320, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "with";
            // 
            // txtReplaceSearch
            // 
            this.txtReplaceSearch.Location = new System.Drawing.Point(110, 3);
            this.txtReplaceSearch.Name = "txtReplaceSearch";
            this.txtReplaceSearch.Size = new System.Drawing.Size(110, 20);
            this.txtReplaceSearch.TabIndex = 2;
            this.txtReplaceSearch.TextChanged += new System.EventHandler(this.txtReplaceSearch_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cboRemoveExtension);
            this.panel2.Controls.Add(this.butRemoveHelp);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cboRemoveDirection);
            this.panel2.Controls.Add(this.chkRemove);
            this.panel2.Controls.Add(this.txtRemoveStart);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtRemoveNum);
            this.panel2.Location = new System.Drawing.Point(50, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(610, 28);
            this.panel2.TabIndex = 15;
            // 
            // cboRemoveExtension
            // 
            this.cboRemoveExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRemoveExtension.FormattingEnabled = true;
            this.cboRemoveExtension.Items.AddRange(new object[] {
            "including extension",
            "excluding extension",
            "extension only"});
            this.cboRemoveExtension.Location = new System.Drawing.Point(461, 3);
            this.cboRemoveExtension.Name = "cboRemoveExtension";
            this.cboRemoveExtension.Size = new System.Drawing.Size(120, 21);
            this.cboRemoveExtension.TabIndex = 4;
            this.cboRemoveExtension.SelectedIndexChanged += new System.EventHandler(this.cboRemoveExtension_SelectedIndexChanged);
            // 
            // butRemoveHelp
            // 
            this.butRemoveHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butRemoveHelp.Location = new System.Drawing.Point(590, 3);
            this.butRemoveHelp.Name = "butRemoveHelp";
            this.butRemoveHelp.Size = new System.Drawing.Size(15, 15);
            this.butRemoveHelp.TabIndex = 5;
            this.butRemoveHelp.Text = "?";
            this.butRemoveHelp.UseVisualStyleBackColor = true;
            this.butRemoveHelp.Click += new System.EventHandler(this.butRemoveHelp_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(255, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "characters from the";
            // 
            // cboRemoveDirection
            // 
            this.cboRemoveDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRemoveDirection.FormattingEnabled = true;
            this.cboRemoveDirection.Items.AddRange(new object[] {
            "left",
            "right"});
            this.cboRemoveDirection.Location = new System.Drawing.Point(358, 3);
            this.cboRemoveDirection.Name = "cboRemoveDirection";
            this.cboRemoveDirection.Size = new System.Drawing.Size(55, 21);
            this.cboRemoveDirection.TabIndex = 3;
            this.cboRemoveDirection.SelectedIndexChanged += new System.EventHandler(this.cboRemoveDirection_SelectedIndexChanged);
            // 
            // chkRemove
            // 
            this.chkRemove.AutoSize = true;
            this.chkRemove.Location = new System.Drawing.Point(3, 5);
            this.chkRemove.Name = "chkRemove";
            this.chkRemove.Size = new System.Drawing.Size(66, 17);
            this.chkRemove.TabIndex = 0;
            this.chkRemove.Text = "Remove";
            this.chkRemove.UseVisualStyleBackColor = true;
            this.chkRemove.CheckedChanged += new System.EventHandler(this.chkRemove_CheckedChanged);
            // 
            // txtRemoveStart
            // 
            this.txtRemoveStart.Location = new System.Drawing.Point(215, 3);
            this.txtRemoveStart.Name = "txtRemoveStart";
            this.txtRemoveStart.Size = new System.Drawing.Size(32, 20);
            this.txtRemoveStart.TabIndex = 2;
            this.txtRemoveStart.Text = "0";
            this.txtRemoveStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRemoveStart.TextChanged += new System.EventHandler(this.txtRemoveStart_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(111, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "characters, starting";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemoveNum
            // 
            this.txtRemoveNum.Location = new System.Drawing.Point(72, 3);
            this.txtRemoveNum.Name = "txtRemoveNum";
            this.txtRemoveNum.Size = new System.Drawing.Size(32, 20);
            this.txtRemoveNum.TabIndex = 1;
            this.txtRemoveNum.Text = "0";
            this.txtRemoveNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRemoveNum.TextChanged += new System.EventHandler(this.txtRemoveNum_TextChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.cboCaseExtension);
            this.panel3.Controls.Add(this.butSmallWordsSettings);
            this.panel3.Controls.Add(this.chkExcludeSmallWords);
            this.panel3.Controls.Add(this.butCaseHelp);
            this.panel3.Controls.Add(this.cboCaseType);
            this.panel3.Controls.Add(this.chkCase);
            this.panel3.Location = new System.Drawing.Point(50, 77);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(610, 28);
            this.panel3.TabIndex = 16;
            // 
            // cboCaseExtension
            // 
            this.cboCaseExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCaseExtension.FormattingEnabled = true;
            this.cboCaseExtension.Items.AddRange(new object[] {
            "including extension",
            "excluding extension",
            "extension only"});
            this.cboCaseExtension.Location = new System.Drawing.Point(461, 3);
            this.cboCaseExtension.Name = "cboCaseExtension";
            this.cboCaseExtension.Size = new System.Drawing.Size(120, 21);
            this.cboCaseExtension.TabIndex = 4;
            this.cboCaseExtension.SelectedIndexChanged += new System.EventHandler(this.cboCaseExtension_SelectedIndexChanged);
            // 
            // butSmallWordsSettings
            // 
            this.butSmallWordsSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSmallWordsSettings.Location = new System.Drawing.Point(360, 3);
            this.butSmallWordsSettings.Name = "butSmallWordsSettings";
            this.butSmallWordsSettings.Size = new System.Drawing.Size(58, 20);
            this.butSmallWordsSettings.TabIndex = 3;
            this.butSmallWordsSettings.Text = "Settings...";
            this.butSmallWordsSettings.UseVisualStyleBackColor = true;
            this.butSmallWordsSettings.Click += new System.EventHandler(this.butSmallWordsSettings_Click);
            // 
            // chkExcludeSmallWords
            // 
            this.chkExcludeSmallWords.AutoSize = true;
            this.chkExcludeSmallWords.Checked = true;
            this.chkExcludeSmallWords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExcludeSmallWords.Location = new System.Drawing.Point(230, 5);
            this.chkExcludeSmallWords.Name = "chkExcludeSmallWords";
            this.chkExcludeSmallWords.Size = new System.Drawing.Size(132, 17);
            this.chkExcludeSmallWords.TabIndex = 2;
            this.chkExcludeSmallWords.Text = "exclude certain words.";
            this.chkExcludeSmallWords.UseVisualStyleBackColor = true;
            this.chkExcludeSmallWords.CheckedChanged += new System.EventHandler(this.chkExcludeSmallWords_CheckedChanged);
            // 
            // butCaseHelp
            // 
            this.butCaseHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCaseHelp.Location = new System.Drawing.Point(590, 3);
            this.butCaseHelp.Name = "butCaseHelp";
            this.butCaseHelp.Size = new System.Drawing.Size(15, 15);
            this.butCaseHelp.TabIndex = 5;
            this.butCaseHelp.Text = "?";
            this.butCaseHelp.UseVisualStyleBackColor = true;
            this.butCaseHelp.Click += new System.EventHandler(this.butCaseHelp_Click);
            // 
            // cboCaseType
            // 
            this.cboCaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCaseType.FormattingEnabled = true;
            this.cboCaseType.Items.AddRange(new object[] {
            "First Letter Capital",
            "all lowercase",
            "ALL UPPERCASE"});
            this.cboCaseType.Location = new System.Drawing.Point(109, 3);
            this.cboCaseType.Name = "cboCaseType";
            this.cboCaseType.Size = new System.Drawing.Size(112, 21);
            this.cboCaseType.TabIndex = 1;
            this.cboCaseType.SelectedIndexChanged += new System.EventHandler(this.cboCaseType_SelectedIndexChanged);
            // 
            // chkCase
            // 
            this.chkCase.AutoSize = true;
            this.chkCase.Location = new System.Drawing.Point(3, 5);
            this.chkCase.Name = "chkCase";
            this.chkCase.Size = new System.Drawing.Size(104, 17);
            this.chkCase.TabIndex = 0;
            this.chkCase.Text = "Change case to:";
            this.chkCase.UseVisualStyleBackColor = true;
            this.chkCase.CheckedChanged += new System.EventHandler(this.chkCase_CheckedChanged);
            // 
            // butPreview
            // 
            this.butPreview.Location = new System.Drawing.Point(522, 0);
            this.butPreview.Name = "butPreview";
            this.butPreview.Size = new System.Drawing.Size(57, 23);
            this.butPreview.TabIndex = 8;
            this.butPreview.Text = "&Preview";
            this.butPreview.UseVisualStyleBackColor = true;
            this.butPreview.Click += new System.EventHandler(this.butPreview_Click);
            // 
            // butRename
            // 
            this.butRename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butRename.Location = new System.Drawing.Point(597, 0);
            this.butRename.Name = "butRename";
            this.butRename.Size = new System.Drawing.Size(63, 23);
            this.butRename.TabIndex = 10;
            this.butRename.Text = "&Rename";
            this.butRename.UseVisualStyleBackColor = true;
            this.butRename.Click += new System.EventHandler(this.butRename_Click);
            // 
            // progRename
            // 
            this.progRename.Location = new System.Drawing.Point(168, 2);
            this.progRename.Name = "progRename";
            this.progRename.Size = new System.Drawing.Size(499, 20);
            this.progRename.Step = 1;
            this.progRename.TabIndex = 28;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(13, 0);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(36, 13);
            this.lblOrder.TabIndex = 30;
            this.lblOrder.Text = "Order:";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboOrderReplace
            // 
            this.cboOrderReplace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderReplace.FormattingEnabled = true;
            this.cboOrderReplace.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboOrderReplace.Location = new System.Drawing.Point(1, 19);
            this.cboOrderReplace.Name = "cboOrderReplace";
            this.cboOrderReplace.Size = new System.Drawing.Size(39, 21);
            this.cboOrderReplace.TabIndex = 32;
            this.cboOrderReplace.SelectedIndexChanged += new System.EventHandler(this.cboOrderReplace_SelectedIndexChanged);
            // 
            // cboOrderRemove
            // 
            this.cboOrderRemove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderRemove.FormattingEnabled = true;
            this.cboOrderRemove.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboOrderRemove.Location = new System.Drawing.Point(1, 50);
            this.cboOrderRemove.Name = "cboOrderRemove";
            this.cboOrderRemove.Size = new System.Drawing.Size(39, 21);
            this.cboOrderRemove.TabIndex = 32;
            this.cboOrderRemove.SelectedIndexChanged += new System.EventHandler(this.cboOrderRemove_SelectedIndexChanged);
            // 
            // cboOrderCase
            // 
            this.cboOrderCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderCase.FormattingEnabled = true;
            this.cboOrderCase.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboOrderCase.Location = new System.Drawing.Point(1, 80);
            this.cboOrderCase.Name = "cboOrderCase";
            this.cboOrderCase.Size = new System.Drawing.Size(39, 21);
            this.cboOrderCase.TabIndex = 33;
            this.cboOrderCase.SelectedIndexChanged += new System.EventHandler(this.cboOrderCase_SelectedIndexChanged);
            // 
            // butOrderHelp
            // 
            this.butOrderHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butOrderHelp.Location = new System.Drawing.Point(0, 0);
            this.butOrderHelp.Name = "butOrderHelp";
            this.butOrderHelp.Size = new System.Drawing.Size(15, 15);
            this.butOrderHelp.TabIndex = 9;
            this.butOrderHelp.Text = "?";
            this.butOrderHelp.UseVisualStyleBackColor = true;
            this.butOrderHelp.Click += new System.EventHandler(this.butOrderHelp_Click);
            // 
            // butAddFolderHelp
            // 
            this.butAddFolderHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAddFolderHelp.Location = new System.Drawing.Point(176, 8);
            this.butAddFolderHelp.Name = "butAddFolderHelp";
            this.butAddFolderHelp.Size = new System.Drawing.Size(15, 15);
            this.butAddFolderHelp.TabIndex = 2;
            this.butAddFolderHelp.Text = "?";
            this.butAddFolderHelp.UseVisualStyleBackColor = true;
            this.butAddFolderHelp.Click += new System.EventHandler(this.butAddFolderHelp_Click);
            // 
            // butPreviewHelp
            // 
            this.butPreviewHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPreviewHelp.Location = new System.Drawing.Point(580, 8);
            this.butPreviewHelp.Name = "butPreviewHelp";
            this.butPreviewHelp.Size = new System.Drawing.Size(15, 15);
            this.butPreviewHelp.TabIndex = 9;
            this.butPreviewHelp.Text = "?";
            this.butPreviewHelp.UseVisualStyleBackColor = true;
            this.butPreviewHelp.Click += new System.EventHandler(this.butPreviewHelp_Click);
            // 
            // butRemoveSelected
            // 
            this.butRemoveSelected.Location = new System.Drawing.Point(277, 0);
            this.butRemoveSelected.Name = "butRemoveSelected";
            this.butRemoveSelected.Size = new System.Drawing.Size(78, 23);
            this.butRemoveSelected.TabIndex = 5;
            this.butRemoveSelected.Text = "Re&move Sel.";
            this.butRemoveSelected.UseVisualStyleBackColor = true;
            this.butRemoveSelected.Click += new System.EventHandler(this.butRemoveSelected_Click);
            // 
            // butRemoveSelHelp
            // 
            this.butRemoveSelHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butRemoveSelHelp.Location = new System.Drawing.Point(354, 8);
            this.butRemoveSelHelp.Name = "butRemoveSelHelp";
            this.butRemoveSelHelp.Size = new System.Drawing.Size(15, 15);
            this.butRemoveSelHelp.TabIndex = 6;
            this.butRemoveSelHelp.Text = "?";
            this.butRemoveSelHelp.UseVisualStyleBackColor = true;
            this.butRemoveSelHelp.Click += new System.EventHandler(this.butRemoveSelHelp_Click);
            // 
            // butAddFiles
            // 
            this.butAddFiles.Location = new System.Drawing.Point(197, 0);
            this.butAddFiles.Name = "butAddFiles";
            this.butAddFiles.Size = new System.Drawing.Size(60, 23);
            this.butAddFiles.TabIndex = 3;
            this.butAddFiles.Text = "&Add Files";
            this.butAddFiles.UseVisualStyleBackColor = true;
            this.butAddFiles.Click += new System.EventHandler(this.butAddFiles_Click);
            // 
            // butAddFilesHelp
            // 
            this.butAddFilesHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAddFilesHelp.Location = new System.Drawing.Point(257, 8);
            this.butAddFilesHelp.Name = "butAddFilesHelp";
            this.butAddFilesHelp.Size = new System.Drawing.Size(15, 15);
            this.butAddFilesHelp.TabIndex = 4;
            this.butAddFilesHelp.Text = "?";
            this.butAddFilesHelp.UseVisualStyleBackColor = true;
            this.butAddFilesHelp.Click += new System.EventHandler(this.butAddFilesHelp_Click);
            // 
            // chkRedirectOutput
            // 
            this.chkRedirectOutput.AutoSize = true;
            this.chkRedirectOutput.Location = new System.Drawing.Point(127, 10);
            this.chkRedirectOutput.Name = "chkRedirectOutput";
            this.chkRedirectOutput.Size = new System.Drawing.Size(114, 17);
            this.chkRedirectOutput.TabIndex = 1;
            this.chkRedirectOutput.Text = "Redirect output to:";
            this.chkRedirectOutput.UseVisualStyleBackColor = true;
            this.chkRedirectOutput.CheckedChanged += new System.EventHandler(this.chkRedirectOutput_CheckedChanged);
            // 
            // panSettings
            // 
            this.panSettings.Controls.Add(this.panel4);
            this.panSettings.Controls.Add(this.cboOrderAdd);
            this.panSettings.Controls.Add(this.panel1);
            this.panSettings.Controls.Add(this.panel2);
            this.panSettings.Controls.Add(this.panel3);
            this.panSettings.Controls.Add(this.butOrderHelp);
            this.panSettings.Controls.Add(this.lblOrder);
            this.panSettings.Controls.Add(this.cboOrderReplace);
            this.panSettings.Controls.Add(this.cboOrderCase);
            this.panSettings.Controls.Add(this.cboOrderRemove);
            this.panSettings.Location = new System.Drawing.Point(8, 415);
            this.panSettings.Name = "panSettings";
            this.panSettings.Size = new System.Drawing.Size(660, 139);
            this.panSettings.TabIndex = 44;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.cboAddExtension);
            this.panel4.Controls.Add(this.butAddHelp);
            this.panel4.Controls.Add(this.cboAddWhere);
            this.panel4.Controls.Add(this.chkAdd);
            this.panel4.Controls.Add(this.txtAddWhat);
            this.panel4.Location = new System.Drawing.Point(50, 107);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(610, 28);
            this.panel4.TabIndex = 31;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(316, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "of each filename.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "to the";
            // 
            // cboAddExtension
            // 
            this.cboAddExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAddExtension.FormattingEnabled = true;
            this.cboAddExtension.Items.AddRange(new object[] {
            "including extension",
            "excluding extension",
            "extension only"});
            this.cboAddExtension.Location = new System.Drawing.Point(461, 3);
            this.cboAddExtension.Name = "cboAddExtension";
            this.cboAddExtension.Size = new System.Drawing.Size(120, 21);
            this.cboAddExtension.TabIndex = 3;
            this.cboAddExtension.SelectedIndexChanged += new System.EventHandler(this.cboAddExtension_SelectedIndexChanged);
            // 
            // butAddHelp
            // 
            this.butAddHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAddHelp.Location = new System.Drawing.Point(590, 3);
            this.butAddHelp.Name = "butAddHelp";
            this.butAddHelp.Size = new System.Drawing.Size(15, 15);
            this.butAddHelp.TabIndex = 4;
            this.butAddHelp.Text = "?";
            this.butAddHelp.UseVisualStyleBackColor = true;
            this.butAddHelp.Click += new System.EventHandler(this.butAddHelp_Click);
            // 
            // cboAddWhere
            // 
            this.cboAddWhere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAddWhere.FormattingEnabled = true;
            this.cboAddWhere.Items.AddRange(new object[] {
            "beginning",
            "end"});
            this.cboAddWhere.Location = new System.Drawing.Point(225, 3);
            this.cboAddWhere.Name = "cboAddWhere";
            this.cboAddWhere.Size = new System.Drawing.Size(85, 21);
            this.cboAddWhere.TabIndex = 2;
            this.cboAddWhere.SelectedIndexChanged += new System.EventHandler(this.cboAddWhere_SelectedIndexChanged);
            // 
            // chkAdd
            // 
            this.chkAdd.AutoSize = true;
            this.chkAdd.Location = new System.Drawing.Point(3, 5);
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.Size = new System.Drawing.Size(65, 17);
            this.chkAdd.TabIndex = 0;
            this.chkAdd.Text = "Add text";
            this.chkAdd.UseVisualStyleBackColor = true;
            this.chkAdd.CheckedChanged += new System.EventHandler(this.chkAdd_CheckedChanged);
            // 
            // txtAddWhat
            // 
            this.txtAddWhat.Location = new System.Drawing.Point(70, 3);
            this.txtAddWhat.Name = "txtAddWhat";
            this.txtAddWhat.Size = new System.Drawing.Size(110, 20);
            this.txtAddWhat.TabIndex = 1;
            this.txtAddWhat.TextChanged += new System.EventHandler(this.txtAddWhat_TextChanged);
            // 
            // cboOrderAdd
            // 
            this.cboOrderAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderAdd.FormattingEnabled = true;
            this.cboOrderAdd.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboOrderAdd.Location = new System.Drawing.Point(1, 110);
            this.cboOrderAdd.Name = "cboOrderAdd";
            this.cboOrderAdd.Size = new System.Drawing.Size(39, 21);
            this.cboOrderAdd.TabIndex = 34;
            this.cboOrderAdd.SelectedIndexChanged += new System.EventHandler(this.cboOrderAdd_SelectedIndexChanged);
            // 
            // chkShowPaths
            // 
            this.chkShowPaths.AutoSize = true;
            this.chkShowPaths.Location = new System.Drawing.Point(520, 10);
            this.chkShowPaths.Name = "chkShowPaths";
            this.chkShowPaths.Size = new System.Drawing.Size(82, 17);
            this.chkShowPaths.TabIndex = 7;
            this.chkShowPaths.Text = "Show paths";
            this.chkShowPaths.UseVisualStyleBackColor = true;
            this.chkShowPaths.CheckedChanged += new System.EventHandler(this.chkShowPaths_CheckedChanged);
            // 
            // panTopButtons
            // 
            this.panTopButtons.Controls.Add(this.butSort);
            this.panTopButtons.Controls.Add(this.butSortHelp);
            this.panTopButtons.Controls.Add(this.butClearAll);
            this.panTopButtons.Controls.Add(this.butClearAllHelp);
            this.panTopButtons.Controls.Add(this.label1);
            this.panTopButtons.Controls.Add(this.butAddFiles);
            this.panTopButtons.Controls.Add(this.butAddFolder);
            this.panTopButtons.Controls.Add(this.butAddFilesHelp);
            this.panTopButtons.Controls.Add(this.butRemoveSelected);
            this.panTopButtons.Controls.Add(this.butPreviewHelp);
            this.panTopButtons.Controls.Add(this.butPreview);
            this.panTopButtons.Controls.Add(this.butAddFolderHelp);
            this.panTopButtons.Controls.Add(this.butRemoveSelHelp);
            this.panTopButtons.Controls.Add(this.butRename);
            this.panTopButtons.Location = new System.Drawing.Point(8, 32);
            this.panTopButtons.Name = "panTopButtons";
            this.panTopButtons.Size = new System.Drawing.Size(660, 25);
            this.panTopButtons.TabIndex = 46;
            // 
            // butSort
            // 
            this.butSort.Location = new System.Drawing.Point(444, 0);
            this.butSort.Name = "butSort";
            this.butSort.Size = new System.Drawing.Size(48, 23);
            this.butSort.TabIndex = 13;
            this.butSort.Text = "&Sort";
            this.butSort.UseVisualStyleBackColor = true;
            this.butSort.Click += new System.EventHandler(this.butSort_Click);
            // 
            // butSortHelp
            // 
            this.butSortHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSortHelp.Location = new System.Drawing.Point(492, 8);
            this.butSortHelp.Name = "butSortHelp";
            this.butSortHelp.Size = new System.Drawing.Size(15, 15);
            this.butSortHelp.TabIndex = 14;
            this.butSortHelp.Text = "?";
            this.butSortHelp.UseVisualStyleBackColor = true;
            this.butSortHelp.Click += new System.EventHandler(this.butSortHelp_Click);
            // 
            // butClearAll
            // 
            this.butClearAll.Location = new System.Drawing.Point(374, 0);
            this.butClearAll.Name = "butClearAll";
            this.butClearAll.Size = new System.Drawing.Size(48, 23);
            this.butClearAll.TabIndex = 11;
            this.butClearAll.Text = "&Clear";
            this.butClearAll.UseVisualStyleBackColor = true;
            this.butClearAll.Click += new System.EventHandler(this.butClearAll_Click);
            // 
            // butClearAllHelp
            // 
            this.butClearAllHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butClearAllHelp.Location = new System.Drawing.Point(423, 8);
            this.butClearAllHelp.Name = "butClearAllHelp";
            this.butClearAllHelp.Size = new System.Drawing.Size(15, 15);
            this.butClearAllHelp.TabIndex = 12;
            this.butClearAllHelp.Text = "?";
            this.butClearAllHelp.UseVisualStyleBackColor = true;
            this.butClearAllHelp.Click += new System.EventHandler(this.butClearAllHelp_Click);
            // 
            // panRenamed
            // 
            this.panRenamed.Controls.Add(this.butUndo);
            this.panRenamed.Controls.Add(this.chkShowPaths);
            this.panRenamed.Controls.Add(this.butMoveRenamedToSource);
            this.panRenamed.Controls.Add(this.label3);
            this.panRenamed.Controls.Add(this.txtDestDir);
            this.panRenamed.Controls.Add(this.chkRedirectOutput);
            this.panRenamed.Controls.Add(this.butChangeDestDir);
            this.panRenamed.Controls.Add(this.butChangeDestDirHelp);
            this.panRenamed.Location = new System.Drawing.Point(8, 220);
            this.panRenamed.Name = "panRenamed";
            this.panRenamed.Size = new System.Drawing.Size(660, 30);
            this.panRenamed.TabIndex = 46;
            // 
            // butUndo
            // 
            this.butUndo.Image = global::elvaRa.Properties.Resources.undo;
            this.butUndo.Location = new System.Drawing.Point(603, 2);
            this.butUndo.Name = "butUndo";
            this.butUndo.Size = new System.Drawing.Size(25, 25);
            this.butUndo.TabIndex = 50;
            this.butUndo.UseVisualStyleBackColor = true;
            this.butUndo.Click += new System.EventHandler(this.butUndo_Click);
            // 
            // butMoveRenamedToSource
            // 
            this.butMoveRenamedToSource.Image = global::elvaRa.Properties.Resources.MoveUp;
            this.butMoveRenamedToSource.Location = new System.Drawing.Point(634, 2);
            this.butMoveRenamedToSource.Name = "butMoveRenamedToSource";
            this.butMoveRenamedToSource.Size = new System.Drawing.Size(25, 25);
            this.butMoveRenamedToSource.TabIndex = 11;
            this.butMoveRenamedToSource.UseVisualStyleBackColor = true;
            this.butMoveRenamedToSource.Click += new System.EventHandler(this.butMoveRenamedToSource_Click);
            // 
            // butChangeDestDirHelp
            // 
            this.butChangeDestDirHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butChangeDestDirHelp.Location = new System.Drawing.Point(494, 13);
            this.butChangeDestDirHelp.Name = "butChangeDestDirHelp";
            this.butChangeDestDirHelp.Size = new System.Drawing.Size(15, 15);
            this.butChangeDestDirHelp.TabIndex = 4;
            this.butChangeDestDirHelp.Text = "?";
            this.butChangeDestDirHelp.UseVisualStyleBackColor = true;
            this.butChangeDestDirHelp.Click += new System.EventHandler(this.butChangeDestDirHelp_Click);
            // 
            // listInfo
            // 
            this.listInfo.FormattingEnabled = true;
            this.listInfo.Location = new System.Drawing.Point(518, 250);
            this.listInfo.Name = "listInfo";
            this.listInfo.Size = new System.Drawing.Size(150, 160);
            this.listInfo.TabIndex = 49;
            // 
            // diagColor
            // 
            this.diagColor.FullOpen = true;
            // 
            // panAddStatus
            // 
            this.panAddStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAddStatus.Controls.Add(this.butCancelAdd);
            this.panAddStatus.Controls.Add(this.lblAdded);
            this.panAddStatus.Controls.Add(this.label8);
            this.panAddStatus.Location = new System.Drawing.Point(109, 29);
            this.panAddStatus.Name = "panAddStatus";
            this.panAddStatus.Size = new System.Drawing.Size(171, 28);
            this.panAddStatus.TabIndex = 50;
            this.panAddStatus.Visible = false;
            // 
            // butCancelAdd
            // 
            this.butCancelAdd.Location = new System.Drawing.Point(113, 2);
            this.butCancelAdd.Name = "butCancelAdd";
            this.butCancelAdd.Size = new System.Drawing.Size(53, 23);
            this.butCancelAdd.TabIndex = 2;
            this.butCancelAdd.Text = "Cancel";
            this.butCancelAdd.UseVisualStyleBackColor = true;
            this.butCancelAdd.Click += new System.EventHandler(this.butCancelAdd_Click);
            // 
            // lblAdded
            // 
            this.lblAdded.AutoSize = true;
            this.lblAdded.Location = new System.Drawing.Point(76, 6);
            this.lblAdded.Name = "lblAdded";
            this.lblAdded.Size = new System.Drawing.Size(13, 13);
            this.lblAdded.TabIndex = 1;
            this.lblAdded.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Adding files...";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(678, 560);
            this.Controls.Add(this.panAddStatus);
            this.Controls.Add(this.listInfo);
            this.Controls.Add(this.panRenamed);
            this.Controls.Add(this.panTopButtons);
            this.Controls.Add(this.panSettings);
            this.Controls.Add(this.progRename);
            this.Controls.Add(this.listDest);
            this.Controls.Add(this.listSrc);
            this.Controls.Add(this.menuMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = APP_TITLE;
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_Closing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panSettings.ResumeLayout(false);
            this.panSettings.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panTopButtons.ResumeLayout(false);
            this.panTopButtons.PerformLayout();
            this.panRenamed.ResumeLayout(false);
            this.panRenamed.PerformLayout();
            this.panAddStatus.ResumeLayout(false);
            this.panAddStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.MenuStrip menuMain;
        public System.Windows.Forms.FolderBrowserDialog diagSrcDir;
        public System.Windows.Forms.Button butAddFolder;
        public System.Windows.Forms.ListBox listSrc;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.OpenFileDialog diagSrcFile;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.ListBox listDest;
        public System.Windows.Forms.FolderBrowserDialog diagDestDir;
        public System.Windows.Forms.TextBox txtDestDir;
        public System.Windows.Forms.Button butChangeDestDir;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TextBox txtReplaceWith;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtReplaceSearch;
        public System.Windows.Forms.CheckBox chkReplace;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.CheckBox chkRemove;
        public System.Windows.Forms.TextBox txtRemoveStart;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtRemoveNum;
        public System.Windows.Forms.ComboBox cboReplaceWhich;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox cboRemoveDirection;
        public System.Windows.Forms.Button butReplaceHelp;
        public System.Windows.Forms.CheckBox chkReplaceCaseSensitive;
        public System.Windows.Forms.Button butRemoveHelp;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Button butCaseHelp;
        public System.Windows.Forms.ComboBox cboCaseType;
        public System.Windows.Forms.CheckBox chkCase;
        public System.Windows.Forms.Button butPreview;
        public System.Windows.Forms.Button butRename;
        public System.Windows.Forms.ProgressBar progRename;
        public System.Windows.Forms.Label lblOrder;
        public System.Windows.Forms.ComboBox cboOrderReplace;
        public System.Windows.Forms.ComboBox cboOrderRemove;
        public System.Windows.Forms.ComboBox cboOrderCase;
        public System.Windows.Forms.Button butOrderHelp;
        public System.Windows.Forms.Button butAddFolderHelp;
        public System.Windows.Forms.Button butPreviewHelp;
        public System.Windows.Forms.Button butRemoveSelected;
        public System.Windows.Forms.Button butRemoveSelHelp;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.Button butAddFiles;
        public System.Windows.Forms.Button butAddFilesHelp;
        public System.Windows.Forms.CheckBox chkRedirectOutput;
        public System.Windows.Forms.Panel panSettings;
        public System.Windows.Forms.CheckBox chkShowPaths;
        public System.Windows.Forms.Panel panTopButtons;
        public System.Windows.Forms.Panel panRenamed;
        public System.Windows.Forms.Button butChangeDestDirHelp;
        private System.Windows.Forms.ToolStripMenuItem clearSourceFilesListToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkExcludeSmallWords;
        private System.Windows.Forms.Button butSmallWordsSettings;
        public System.Windows.Forms.ComboBox cboCaseExtension;
        private System.Windows.Forms.Button butMoveRenamedToSource;
        public System.Windows.Forms.ListBox listInfo;
        public System.Windows.Forms.ComboBox cboReplaceExtension;
        public System.Windows.Forms.ComboBox cboRemoveExtension;
        public System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ComboBox cboAddExtension;
        public System.Windows.Forms.Button butAddHelp;
        public System.Windows.Forms.ComboBox cboAddWhere;
        public System.Windows.Forms.CheckBox chkAdd;
        public System.Windows.Forms.TextBox txtAddWhat;
        public System.Windows.Forms.ComboBox cboOrderAdd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butUndo;
        private System.Windows.Forms.ToolStripMenuItem renamerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clearAllFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ColorDialog diagColor;
        public System.Windows.Forms.Button butClearAll;
        public System.Windows.Forms.Button butClearAllHelp;
        private System.Windows.Forms.Panel panAddStatus;
        private System.Windows.Forms.Button butCancelAdd;
        private System.Windows.Forms.Label lblAdded;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button butSort;
        public System.Windows.Forms.Button butSortHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem changeColorThemeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moonlessNightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultgrayWhiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem theBlueShiftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purpleRainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reforestationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lavaDotLampToolStripMenuItem;
    }
}
