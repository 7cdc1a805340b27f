/*
 * Shows the renamer's options dialog and stores each setting as a named value under one key in
 * HKEY_LOCAL_MACHINE. PopulateOptionsControls copies the owner form's current settings into the
 * controls. OK checks the word separator, writes every control back to the registry, asks the
 * owner to reload through LoadOptionsFromRegistry and ends the dialog; Close/Cancel ends it
 * without writing. The public Get, Set and Verify helpers open and close the key on each call, so
 * other forms can read or write single values at any time. VerifyDefaultRegKeys creates the key or
 * fills in missing values with defaults. Failures inside the try blocks are printed to the
 * console, and the readers return a fallback value instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace elvaRa
{
    /// <summary>
    /// The owner form's fields are the live copy of the settings. This form moves values from those
    /// fields into its controls, and from its controls into the registry, after which the owner
    /// rereads the registry.
    /// </summary>
    public class frmOptions : System.Windows.Forms.Form
    {

        // Registry Entries.

        public const string KEY = @"SOFTWARE\ralvero\Renamer\";         // Top software key.
        /// <summary>
        /// Value names under KEY. This one holds one of frmMain's ACTION_ codes. The yes/no values
        /// below are stored as integers 1 and 0, the form that butSaveOptions_Click writes and
        /// GetBoolOption reads back.
        /// </summary>
        public const string EXISTS_VALUE = "FileExists";                     // If file exists:
        public const string DEFSRCDIR_VALUE = "DefaultSrcDir";               // Default folder.
        public const string DUPLICATES_VALUE = "DontPromptDuplicates";       // Dup add files.
        public const string ADD_INFO_VALUE = "AddInfo";                      // Info Message Switch.
        public const string RECURSIVE_VALUE = "AddRecursively";              // Add files in subfolders.
        public const string TOOLTIPS_VALUE = "ShowToolTips";                 // Enable yellow popup help boxes.
        /// <summary>
        /// Written only by SaveSmallWordsSettings. VerifyDefaultRegKeys gives it no default, so
        /// GetString returns an empty string until it has been saved.
        /// </summary>
        public const string EXCLUDE_VALUE = "ExcludeFile";               // Filename of exclude file for smallword
        public const string SMALL_FIRST_VALUE = "SmallWordFirst";       // Yes/No on Smallword First Rule
        public const string SMALL_FOLLOWS_VALUE = "SmallWordFollows";   // Yes/No on Smallword Follows Rule
        /// <summary>
        /// String value; VerifyDefaultRegKeys defaults it to "-".
        /// </summary>
        public const string SMALL_FOLLOWS_TEXT_VALUE = "SmallWordFollowsText";  // TExt to use for Smallword Follows Rule
        /// <summary>
        /// Defaults to frmMain.THEME_DEFAULT. Nothing in this form reads or changes it afterwards.
        /// </summary>
        public const string COLOR_THEME_VALUE = "ColorTheme";            // Color theme.
        /// <summary>
        /// Stored as a one-character string; butSaveOptions_Click replaces text of any other length
        /// with a space.
        /// </summary>
        public const string WORD_SEP_VALUE = "WordSeparatorCharacter";   // Character to split filenames into words
        /// <summary>
        /// Integer kept between 1 and 99 when saved from this form; the default is 6.
        /// </summary>
        public const string MAX_LEN_EXT_VALUE = "MaxLengthExtension";    // How many characters to consider text after last . to be a file extension
        
        // Default folder.
        
        public static readonly string DEFAULT_DIR = Environment.GetFolderPath(Environment.SpecialFolder.Personal);  // Default dir to show generally.

        // Designer Fields.

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radOverwrite;
        private System.Windows.Forms.RadioButton radSkip;
        private System.Windows.Forms.Button butSaveOptions;
        private System.Windows.Forms.Button butCancelOptions;
        private System.Windows.Forms.RadioButton radAskMe;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtDefaultAddFolder;
        private System.Windows.Forms.Button butChangeDefSrcDir;
        /// <summary>
        /// PopulateOptionsControls sets its SelectedPath, so browsing starts at the current default
        /// folder.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog diagDefaultSrcDir;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkDontPromptDuplicates;
        private System.Windows.Forms.CheckBox chkAddInfo;
        private System.Windows.Forms.CheckBox chkRecursive;
        private System.Windows.Forms.Button butDontNotifyDupHelp;
        
        // Control fields (and others).

        private String strDefSrcDir;
        /// <summary>
        /// Main form that supplies the current settings, the invalid-character check and
        /// LoadOptionsFromRegistry. It is set once in the constructor, and the save and populate
        /// paths use it without a null check.
        /// </summary>
        private frmMain ownerForm;

        // Designer Fields.

        private System.Windows.Forms.Button butAddInfoHelp;
        private System.Windows.Forms.Button butRecursiveHelp;
        private System.Windows.Forms.Button butOptionsMore;
        /// <summary>
        /// Saved to TOOLTIPS_VALUE; this form does not apply the setting to toolTip1 itself.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowToolTips;
        /// <summary>
        /// MaxLength 2 limits typed input to two characters; the save path still clamps the parsed
        /// number to 1..99.
        /// </summary>
        private System.Windows.Forms.TextBox txtMaxLenExt;
        private System.Windows.Forms.Label lblDescWordSepChar;
        private System.Windows.Forms.Button butMaxLenExtHelp;
        /// <summary>
        /// MaxLength 1; txtWordSeparator_GotFocus selects the text so that a single keystroke can
        /// replace it.
        /// </summary>
        private System.Windows.Forms.TextBox txtWordSeparator;
        private System.Windows.Forms.Label lblDescMaxLenExt;
        private System.Windows.Forms.Button butWordSepHelp;
        private System.Windows.Forms.Button butShowTooltipsHelp;
        /// <summary>
        /// Public, and created in InitializeToolTip rather than in the designer code; it is not
        /// added to components.
        /// </summary>
        public ToolTip toolTip1;

        #region Designer Methods.

        // Standard Win Form designer method. Clean up any ressources being used.

        protected override void Dispose(bool disposing)
        {
            // The designer code shown never assigns components, so it stays null here and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support.

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radAskMe = new System.Windows.Forms.RadioButton();
            this.radOverwrite = new System.Windows.Forms.RadioButton();
            this.radSkip = new System.Windows.Forms.RadioButton();
            this.butSaveOptions = new System.Windows.Forms.Button();
            this.butCancelOptions = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDefaultAddFolder = new System.Windows.Forms.TextBox();
            this.butChangeDefSrcDir = new System.Windows.Forms.Button();
            this.diagDefaultSrcDir = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.butShowTooltipsHelp = new System.Windows.Forms.Button();
            this.butMaxLenExtHelp = new System.Windows.Forms.Button();
            this.txtWordSeparator = new System.Windows.Forms.TextBox();
            this.lblDescMaxLenExt = new System.Windows.Forms.Label();
            this.butWordSepHelp = new System.Windows.Forms.Button();
            this.txtMaxLenExt = new System.Windows.Forms.TextBox();
            this.lblDescWordSepChar = new System.Windows.Forms.Label();
            this.chkShowToolTips = new System.Windows.Forms.CheckBox();
            this.butDontNotifyDupHelp = new System.Windows.Forms.Button();
            this.butAddInfoHelp = new System.Windows.Forms.Button();
            this.butRecursiveHelp = new System.Windows.Forms.Button();
            this.chkRecursive = new System.Windows.Forms.CheckBox();
            this.chkAddInfo = new System.Windows.Forms.CheckBox();
            this.chkDontPromptDuplicates = new System.Windows.Forms.CheckBox();
            this.butOptionsMore = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radAskMe);
            this.groupBox1.Controls.Add(this.radOverwrite);
            this.groupBox1.Controls.Add(this.radSkip);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(362, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "If destination (renamed) file already &exists...";
            // 
            // radAskMe
            // 
            this.radAskMe.AutoSize = true;
            this.radAskMe.Location = new System.Drawing.Point(6, 65);
            this.radAskMe.Name = "radAskMe";
            this.radAskMe.Size = new System.Drawing.Size(113, 17);
            this.radAskMe.TabIndex = 2;
            this.radAskMe.TabStop = true;
            this.radAskMe.Text = "&Ask me what to do";
            this.radAskMe.UseVisualStyleBackColor = true;
            this.radAskMe.CheckedChanged += new System.EventHandler(this.radAskMe_CheckedChanged);
            // 
            // radOverwrite
            // 
            this.radOverwrite.AutoSize = true;
            this.radOverwrite.Location = new System.Drawing.Point(6, 42);
            this.radOverwrite.Name = "radOverwrite";
            this.radOverwrite.Size = new System.Drawing.Size(124, 17);
            this.radOverwrite.TabIndex = 1;
            this.radOverwrite.TabStop = true;
            this.radOverwrite.Text = "&Overwrite existing file";
            this.radOverwrite.UseVisualStyleBackColor = true;
            this.radOverwrite.CheckedChanged += new System.EventHandler(this.radOverwrite_CheckedChanged);
            // 
            // radSkip
            // 
            this.radSkip.AutoSize = true;
            this.radSkip.Location = new System.Drawing.Point(6, 19);
            this.radSkip.Name = "radSkip";
            this.radSkip.Size = new System.Drawing.Size(80, 17);
            this.radSkip.TabIndex = 0;
            this.radSkip.TabStop = true;
            this.radSkip.Text = "&Skip the file";
            this.radSkip.UseVisualStyleBackColor = true;
            this.radSkip.CheckedChanged += new System.EventHandler(this.radSkip_CheckedChanged);
            // 
            // butSaveOptions
            // 
            this.butSaveOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSaveOptions.Location = new System.Drawing.Point(217, 165);
            this.butSaveOptions.Name = "butSaveOptions";
            this.butSaveOptions.Size = new System.Drawing.Size(75, 23);
            this.butSaveOptions.TabIndex = 3;
            this.butSaveOptions.Text = "&OK";
            this.butSaveOptions.UseVisualStyleBackColor = true;
            this.butSaveOptions.Click += new System.EventHandler(this.butSaveOptions_Click);
            // 
            // butCancelOptions
            // 
            this.butCancelOptions.Location = new System.Drawing.Point(300, 165);
            this.butCancelOptions.Name = "butCancelOptions";
            this.butCancelOptions.Size = new System.Drawing.Size(75, 23);
            this.butCancelOptions.TabIndex = 4;
            this.butCancelOptions.Text = "&Close";
            this.butCancelOptions.UseVisualStyleBackColor = true;
            this.butCancelOptions.Click += new System.EventHandler(this.butCancelOptions_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDefaultAddFolder);
            this.groupBox2.Controls.Add(this.butChangeDefSrcDir);
            this.groupBox2.Location = new System.Drawing.Point(12, 108);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 51);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default folder from which to add files";
            // 
            // txtDefaultAddFolder
            // 
            this.txtDefaultAddFolder.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtDefaultAddFolder.Location = new System.Drawing.Point(87, 21);
            this.txtDefaultAddFolder.Name = "txtDefaultAddFolder";
            this.txtDefaultAddFolder.ReadOnly = true;
            this.txtDefaultAddFolder.Size = new System.Drawing.Size(269, 20);
            this.txtDefaultAddFolder.TabIndex = 1;
            // 
            // butChangeDefSrcDir
            // 
            this.butChangeDefSrcDir.Location = new System.Drawing.Point(6, 19);
            this.butChangeDefSrcDir.Name = "butChangeDefSrcDir";
            this.butChangeDefSrcDir.Size = new System.Drawing.Size(75, 23);
            this.butChangeDefSrcDir.TabIndex = 0;
            this.butChangeDefSrcDir.Text = "&Change";
            this.butChangeDefSrcDir.UseVisualStyleBackColor = true;
            this.butChangeDefSrcDir.Click += new System.EventHandler(this.butChangeDefSrcDir_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butShowTooltipsHelp);
            this.groupBox3.Controls.Add(this.butMaxLenExtHelp);
            this.groupBox3.Controls.Add(this.txtWordSeparator);
            this.groupBox3.Controls.Add(this.lblDescMaxLenExt);
            this.groupBox3.Controls.Add(this.butWordSepHelp);
            this.groupBox3.Controls.Add(this.txtMaxLenExt);
            this.groupBox3.Controls.Add(this.lblDescWordSepChar);
            this.groupBox3.Controls.Add(this.chkShowToolTips);
            this.groupBox3.Controls.Add(this.butDontNotifyDupHelp);
            this.groupBox3.Controls.Add(this.butAddInfoHelp);
            this.groupBox3.Controls.Add(this.butRecursiveHelp);
            this.groupBox3.Controls.Add(this.chkRecursive);
            this.groupBox3.Controls.Add(this.chkAddInfo);
            this.groupBox3.Controls.Add(this.chkDontPromptDuplicates);
            this.groupBox3.Location = new System.Drawing.Point(12, 194);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(362, 157);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "More options";
            // 
            // butShowTooltipsHelp
            // 
            this.butShowTooltipsHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butShowTooltipsHelp.Location = new System.Drawing.Point(343, 86);
            this.butShowTooltipsHelp.Name = "butShowTooltipsHelp";
            this.butShowTooltipsHelp.Size = new System.Drawing.Size(15, 15);
            this.butShowTooltipsHelp.TabIndex = 7;
            this.butShowTooltipsHelp.Text = "?";
            this.butShowTooltipsHelp.UseVisualStyleBackColor = true;
            this.butShowTooltipsHelp.Click += new System.EventHandler(this.butShowTooltipsHelp_Click);
            // 
            // butMaxLenExtHelp
            // 
            this.butMaxLenExtHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butMaxLenExtHelp.Location = new System.Drawing.Point(343, 109);
            this.butMaxLenExtHelp.Name = "butMaxLenExtHelp";
            this.butMaxLenExtHelp.Size = new System.Drawing.Size(15, 15);
            this.butMaxLenExtHelp.TabIndex = 9;
            this.butMaxLenExtHelp.Text = "?";
            this.butMaxLenExtHelp.UseVisualStyleBackColor = true;
            this.butMaxLenExtHelp.Click += new System.EventHandler(this.butMaxLenExtHelp_Click);
            // 
            // txtWordSeparator
            // 
            this.txtWordSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWordSeparator.Location = new System.Drawing.Point(6, 131);
            this.txtWordSeparator.MaxLength = 1;
            this.txtWordSeparator.Name = "txtWordSeparator";
            this.txtWordSeparator.Size = new System.Drawing.Size(21, 22);
            this.txtWordSeparator.TabIndex = 10;
            this.txtWordSeparator.Text = " ";
            this.txtWordSeparator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWordSeparator.GotFocus += new System.EventHandler(this.txtWordSeparator_GotFocus);
            // 
            // lblDescMaxLenExt
            // 
            this.lblDescMaxLenExt.AutoSize = true;
            this.lblDescMaxLenExt.Location = new System.Drawing.Point(33, 109);
            this.lblDescMaxLenExt.Name = "lblDescMaxLenExt";
            this.lblDescMaxLenExt.Size = new System.Drawing.Size(306, 13);
            this.lblDescMaxLenExt.TabIndex = 8;
            this.lblDescMaxLenExt.Text = "Maximum length to consider text after dot \".\" to be an extension";
            // 
            // butWordSepHelp
            // 
            this.butWordSepHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butWordSepHelp.Location = new System.Drawing.Point(343, 134);
            this.butWordSepHelp.Name = "butWordSepHelp";
            this.butWordSepHelp.Size = new System.Drawing.Size(15, 15);
            this.butWordSepHelp.TabIndex = 11;
            this.butWordSepHelp.Text = "?";
            this.butWordSepHelp.UseVisualStyleBackColor = true;
            this.butWordSepHelp.Click += new System.EventHandler(this.butWordSepHelp_Click);
            // 
            // txtMaxLenExt
            // 
            this.txtMaxLenExt.Location = new System.Drawing.Point(6, 106);
            this.txtMaxLenExt.MaxLength = 2;
            this.txtMaxLenExt.Name = "txtMaxLenExt";
            this.txtMaxLenExt.Size = new System.Drawing.Size(21, 20);
            this.txtMaxLenExt.TabIndex = 8;
            this.txtMaxLenExt.Text = "6";
            this.txtMaxLenExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDescWordSepChar
            // 
            this.lblDescWordSepChar.AutoSize = true;
            this.lblDescWordSepChar.Location = new System.Drawing.Point(33, 134);
            this.lblDescWordSepChar.Name = "lblDescWordSepChar";
            this.lblDescWordSepChar.Size = new System.Drawing.Size(290, 13);
            this.lblDescWordSepChar.TabIndex = 10;
            this.lblDescWordSepChar.Text = "Word separator character (for First Letter Capital option only)";
            // 
            // chkShowToolTips
            // 
            this.chkShowToolTips.AutoSize = true;
            this.chkShowToolTips.Checked = true;
            this.chkShowToolTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowToolTips.Location = new System.Drawing.Point(6, 86);
            this.chkShowToolTips.Name = "chkShowToolTips";
            this.chkShowToolTips.Size = new System.Drawing.Size(307, 17);
            this.chkShowToolTips.TabIndex = 6;
            this.chkShowToolTips.Text = "Show ToolTips when hovering over buttons, textboxes, etc.";
            this.chkShowToolTips.UseVisualStyleBackColor = true;
            // 
            // butDontNotifyDupHelp
            // 
            this.butDontNotifyDupHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butDontNotifyDupHelp.Location = new System.Drawing.Point(343, 19);
            this.butDontNotifyDupHelp.Name = "butDontNotifyDupHelp";
            this.butDontNotifyDupHelp.Size = new System.Drawing.Size(15, 15);
            this.butDontNotifyDupHelp.TabIndex = 1;
            this.butDontNotifyDupHelp.Text = "?";
            this.butDontNotifyDupHelp.UseVisualStyleBackColor = true;
            this.butDontNotifyDupHelp.Click += new System.EventHandler(this.butDontNotifyDupHelp_Click);
            // 
            // butAddInfoHelp
            // 
            this.butAddInfoHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAddInfoHelp.Location = new System.Drawing.Point(343, 42);
            this.butAddInfoHelp.Name = "butAddInfoHelp";
            this.butAddInfoHelp.Size = new System.Drawing.Size(15, 15);
            this.butAddInfoHelp.TabIndex = 3;
            this.butAddInfoHelp.Text = "?";
            this.butAddInfoHelp.UseVisualStyleBackColor = true;
            this.butAddInfoHelp.Click += new System.EventHandler(this.butAddInfoHelp_Click);
            // 
            // butRecursiveHelp
            // 
            this.butRecursiveHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butRecursiveHelp.Location = new System.Drawing.Point(343, 65);
            this.butRecursiveHelp.Name = "butRecursiveHelp";
            this.butRecursiveHelp.Size = new System.Drawing.Size(15, 15);
            this.butRecursiveHelp.TabIndex = 5;
            this.butRecursiveHelp.Text = "?";
            this.butRecursiveHelp.UseVisualStyleBackColor = true;
            this.butRecursiveHelp.Click += new System.EventHandler(this.butRecursiveHelp_Click);
            // 
            // chkRecursive
            // 
            this.chkRecursive.AutoSize = true;
            this.chkRecursive.Checked = true;
            this.chkRecursive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRecursive.Location = new System.Drawing.Point(6, 65);
            this.chkRecursive.Name = "chkRecursive";
            this.chkRecursive.Size = new System.Drawing.Size(279, 17);
            this.chkRecursive.TabIndex = 4;
            this.chkRecursive.Text = "Add files in subfolders recursively when adding folders";
            this.chkRecursive.UseVisualStyleBackColor = true;
            this.chkRecursive.CheckedChanged += new System.EventHandler(this.chkRecursive_CheckedChanged);
            // 
            // chkAddInfo
            // 
            this.chkAddInfo.AutoSize = true;
            this.chkAddInfo.Checked = true;
            this.chkAddInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddInfo.Location = new System.Drawing.Point(6, 42);
            this.chkAddInfo.Name = "chkAddInfo";
            this.chkAddInfo.Size = new System.Drawing.Size(282, 17);
            this.chkAddInfo.TabIndex = 2;
            this.chkAddInfo.Text = "Display whether or not files were renamed successfully";
            this.chkAddInfo.UseVisualStyleBackColor = true;
            this.chkAddInfo.CheckedChanged += new System.EventHandler(this.chkAddInfo_CheckedChanged);
            // 
            // chkDontPromptDuplicates
            // 
            this.chkDontPromptDuplicates.AutoSize = true;
            this.chkDontPromptDuplicates.Location = new System.Drawing.Point(6, 19);
            this.chkDontPromptDuplicates.Name = "chkDontPromptDuplicates";
            this.chkDontPromptDuplicates.Size = new System.Drawing.Size(235, 17);
            this.chkDontPromptDuplicates.TabIndex = 0;
            this.chkDontPromptDuplicates.Text = "Do not notify me about adding duplicate files";
            this.chkDontPromptDuplicates.UseVisualStyleBackColor = true;
            this.chkDontPromptDuplicates.CheckedChanged += new System.EventHandler(this.chkDontPromptDuplicates_CheckedChanged);
            // 
            // butOptionsMore
            // 
            this.butOptionsMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butOptionsMore.Location = new System.Drawing.Point(12, 167);
            this.butOptionsMore.Name = "butOptionsMore";
            this.butOptionsMore.Size = new System.Drawing.Size(75, 21);
            this.butOptionsMore.TabIndex = 2;
            this.butOptionsMore.Text = "More...";
            this.butOptionsMore.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butOptionsMore.UseVisualStyleBackColor = true;
            this.butOptionsMore.Click += new System.EventHandler(this.butOptionsMore_Click);
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 363);
            this.Controls.Add(this.butOptionsMore);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.butCancelOptions);
            this.Controls.Add(this.butSaveOptions);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion // Designer Methods.

        // Contructor.

        public frmOptions(frmMain thisOwnerForm)
        {
            // InitializeToolTip must run after InitializeComponent, because SetToolTip refers to
            // controls that are still null until the designer code creates them.
            InitializeComponent();
            ownerForm = thisOwnerForm;
            InitializeToolTip();
        }

        // Cancel Options Changes (nothing).

        private void butCancelOptions_Click(object sender, System.EventArgs e)
        {
            // A dialog result hides the form and ends ShowDialog (under Mono, Hide alone does
            // not), and keeps the form instance for reuse by the owner. Changed controls keep
            // their values until PopulateOptionsControls runs again.
            this.DialogResult = DialogResult.Cancel;
        }

        // Save Options Changes.
        private void butSaveOptions_Click(object sender, System.EventArgs e)
        {
            // Fallback value; the radio chain below assigns the action in every branch anyway.
            int theExistsAction = frmMain.ACTION_SKIP;

            // Don't allow invalid characters!
            if (ownerForm.frmExistsActionForm.HasInvalidChar(txtWordSeparator.Text))
            {
                 // Returning without setting DialogResult keeps the dialog open with the user's
                 // edits, so the character can be corrected. Nothing has been written yet, because
                 // this check runs before the key is opened.
                 MessageBox.Show(
                     "The \"Word separator character\" cannot be any of the following characters:\n\n" +
                     frmExistsAction.INVALID_FILE_CHARS + "\n\nChange the character to something else " +
                     "(like a space or a dot or a dash) and click Save again.\n(The First " +
                     "Letter Capital feature won't even work with an invalid word separator " +
                     "character\nbecause Windows filenames cannot contain any invalid "+
                     "characters).", "Invalid Word separator character", MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk);
                 return;
            }

            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            // Radio buttons in one group box are mutually exclusive, so at most one branch
            // matches. With none checked, the final branch picks ACTION_SKIP.
            if (radOverwrite.Checked == true)
            {
                theExistsAction = frmMain.ACTION_OW;
            }
            else if (radAskMe.Checked == true)
            {
                theExistsAction = frmMain.ACTION_ASK;
            }
            else
            {
                theExistsAction = frmMain.ACTION_SKIP;
            }

            // If the key cannot be opened, nothing can be saved: the user is told and the window
            // stays open.
            if (ourRegistryKey == null)
            {
                MessageBox.Show("The options could not be saved, because the registry key\n" +
                    KEY + " cannot be opened.", "Options not saved",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This first try block covers only the collision action and the default folder. If
            // either write throws, the error is printed and the remaining values are still
            // attempted in the second block.
            try
            {
                // Save.
                ourRegistryKey.SetValue(EXISTS_VALUE, theExistsAction);
                // The read-only text box holds the folder last chosen in the browse dialog, or the
                // one copied from the owner by PopulateOptionsControls.
                ourRegistryKey.SetValue(DEFSRCDIR_VALUE, txtDefaultAddFolder.Text);
            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.ToString());
            }

            try
            {
                // Each check box is written as integer 1 or 0, the form that GetBoolOption's
                // greater-than-zero test reads back. iTmp is reset to 0 before each box.
                int iTmp = 0;

                if (chkDontPromptDuplicates.Checked == true)
                {
                    iTmp = 1;
                }
                ourRegistryKey.SetValue(DUPLICATES_VALUE, iTmp);

                iTmp = 0;

                if (chkAddInfo.Checked == true)
                {
                    iTmp = 1;
                }
                ourRegistryKey.SetValue(ADD_INFO_VALUE, iTmp);

                iTmp = 0;

                if (chkRecursive.Checked == true)
                {
                    iTmp = 1;
                }
                ourRegistryKey.SetValue(RECURSIVE_VALUE, iTmp);

                iTmp = 0;

                if (chkShowToolTips.Checked == true)
                {
                    iTmp = 1;
                }
                ourRegistryKey.SetValue(TOOLTIPS_VALUE, iTmp);

                // Max Length Extension.
                // Empty or non-numeric text falls back to 6, so the word separator below is still
                // saved and the key closed.
                int iMaxLen;
                if (!Int32.TryParse(txtMaxLenExt.Text, out iMaxLen))
                {
                    iMaxLen = 6;
                }

                // Worked example: "0" and "-5" both become 1, "abc" already became 6 above, and
                // any number above 99 becomes 99. This matches the 1 to 99 range given in the help
                // text.
                if (iMaxLen <= 0)
                {
                    iMaxLen = 1;
                }
                if (iMaxLen > 99)
                {
                    iMaxLen = 99;
                }

                // Save our changes.
                ourRegistryKey.SetValue(MAX_LEN_EXT_VALUE, iMaxLen);

                // Word Separator Character.
                string WordSepTmp = txtWordSeparator.Text;
                // The length must be exactly one. Empty text, for example after the user deletes
                // the space, becomes a space, which is the default separator.
                if (WordSepTmp.Length <= 0 || WordSepTmp.Length > 1)
                {
                    WordSepTmp = " ";   // Use a space if invalid.
                }

                // Save our changes.
                ourRegistryKey.SetValue(WORD_SEP_VALUE, WordSepTmp);

                // Close the registry key.
                ourRegistryKey.Close();
            }
            catch (Exception e1)
            {
                // A failure here skips the rest of this block. The owner still reloads whatever
                // the registry now holds, and the dialog still closes with OK.
                System.Console.WriteLine(e1.ToString());
            }
            // Tell ralvero Renamer that the options have changed.

            ownerForm.LoadOptionsFromRegistry();

            // Close this window.

            this.DialogResult = DialogResult.OK;
        }

        // Change Default source folder.

        private void butChangeDefSrcDir_Click(object sender, System.EventArgs e)
        {
            // ShowDialog blocks until the folder browser closes. Cancel leaves both the current
            // folder and the button caption unchanged.
            DialogResult diagResult = diagDefaultSrcDir.ShowDialog();
            if (diagResult == DialogResult.OK)
            {
                // Only the OK path stores the folder and switches the Close caption to Cancel,
                // which marks an unsaved change.
                strDefSrcDir = diagDefaultSrcDir.SelectedPath;
                txtDefaultAddFolder.Text = strDefSrcDir;
                butCancelOptions.Text = "&Cancel";
            }
        }

        // Populate controls with current data.

        public void PopulateOptionsControls()
        {
            // Read in values.

            // What to do if a file already exists.
            // Codes other than 0, 1 and 2 leave the radio buttons as they were.
            SetExistsRadio(ownerForm.iExistsAction);

            // The default source directory.
            String strDefSrcDir = ownerForm.strDefSrcDir;
            // The local strDefSrcDir hides the field of the same name, so the field keeps whatever
            // the browse button last stored.
            txtDefaultAddFolder.Text = strDefSrcDir;

            // Set the diagDefaultSrcDir to show the appropriate place
            diagDefaultSrcDir.SelectedPath = strDefSrcDir;

            // Check boxes.
            chkDontPromptDuplicates.Checked = ownerForm.bDontPromptDuplicates;
            // Setting Checked raises CheckedChanged only when the value actually changes, and
            // those handlers switch the Close button to Cancel; chkShowToolTips has no such
            // handler. ChangeCancelToClose restores the caption.
            chkAddInfo.Checked = ownerForm.bAddInfo;
            chkRecursive.Checked = ownerForm.bAddRecursively;
            chkShowToolTips.Checked = ownerForm.bShowToolTips;
            // Convert.ToString turns the owner's integer and character into text such as "6" and "
            // ". An exception is printed and leaves the boxes with their previous text.
            try
            {
                // Max length text for file extensions.
                txtMaxLenExt.Text = Convert.ToString(ownerForm.iMaxLenExt);

                // Word separator character.
                txtWordSeparator.Text = Convert.ToString(ownerForm.chWordSeparator);
            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.ToString());
            }
        }

        // Set the Exists Options radio buttons.

        private void SetExistsRadio(int iExistsAction)
        {
            // Checking one radio button unchecks the others in groupBox1, so a single assignment
            // selects the option. The comparisons use frmMain's constants, not fixed numbers.
            if (iExistsAction == frmMain.ACTION_SKIP)
            {
                radSkip.Checked = true;
            }
            else if (iExistsAction == frmMain.ACTION_OW)
            {
                radOverwrite.Checked = true;
            }
            else if (iExistsAction == frmMain.ACTION_ASK)
            {
                radAskMe.Checked = true;
            }
        }

        // Register Default source directory.

        public void SetDefaultSrcDir()
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            // If the key does not exist, OpenSubKey returns null and SetValue throws
            // NullReferenceException. The catch prints it and nothing is written.
            try
            {
                // Change the value.
                ourRegistryKey.SetValue(DEFSRCDIR_VALUE, DEFAULT_DIR);

                // Close the registry key.
                ourRegistryKey.Close();
            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.ToString());
            }
        }

        // Check registry values.

        public void VerifyDefaultRegKeys()
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);

            // A null key means the program's key does not exist yet, so every value is written
            // with its default in one pass.
            if (ourRegistryKey == null)
            {
                // We have to write the default values first.

                try
                {
                    // Registry key names are case-insensitive, so Software plus ralvero\Renamer
                    // names the same key as KEY. CreateSubKey creates ralvero and Renamer as
                    // needed and opens the result for writing.
                    RegistryKey softwareKey = Registry.LocalMachine.OpenSubKey("Software", true);
                    RegistryKey renamerKey = softwareKey.CreateSubKey(@"ralvero\Renamer");

                    // Change the values.
                    renamerKey.SetValue(EXISTS_VALUE, frmMain.ACTION_DEFAULT);
                    renamerKey.SetValue(DEFSRCDIR_VALUE, DEFAULT_DIR);
                    // Defaults: the duplicate prompt stays on (0 = do notify), while result info,
                    // recursive adding and tooltips are on (1).
                    renamerKey.SetValue(DUPLICATES_VALUE, 0);
                    renamerKey.SetValue(ADD_INFO_VALUE, 1);
                    renamerKey.SetValue(RECURSIVE_VALUE, 1);
                    renamerKey.SetValue(TOOLTIPS_VALUE, 1);

                    // Small words rules.
                    renamerKey.SetValue(SMALL_FIRST_VALUE, 1);
                    // Both small-word rules default to on, and "-" is the default follows text.
                    renamerKey.SetValue(SMALL_FOLLOWS_VALUE, 1);
                    renamerKey.SetValue(SMALL_FOLLOWS_TEXT_VALUE, "-");

                    // Default color theme.
                    renamerKey.SetValue(COLOR_THEME_VALUE, frmMain.THEME_DEFAULT);

                    // Max Length Extension.
                    renamerKey.SetValue(MAX_LEN_EXT_VALUE, 6);

                    // Word Separator.
                    renamerKey.SetValue(WORD_SEP_VALUE, " ");

                    // Close the registry keys.
                    renamerKey.Close();
                    softwareKey.Close();
                }
                catch (Exception e1)
                {
                    System.Console.WriteLine(e1.ToString());
                }
            }
            else
            {
                // Fill in defaults for any values that an older version did not write.
                
                try
                {
                    // Each value is checked on its own, so values already present, whatever they
                    // contain, are left alone and only absent ones get their default.
                    // EXCLUDE_VALUE gets no default in either branch.
                    if (ourRegistryKey.GetValue(EXISTS_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(EXISTS_VALUE, frmMain.ACTION_DEFAULT);
                    }
                    if (ourRegistryKey.GetValue(DEFSRCDIR_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(DEFSRCDIR_VALUE, DEFAULT_DIR);
                    }
                    if (ourRegistryKey.GetValue(DUPLICATES_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(DUPLICATES_VALUE, 0);
                    }
                    if (ourRegistryKey.GetValue(ADD_INFO_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(ADD_INFO_VALUE, 1);
                    }
                    if (ourRegistryKey.GetValue(RECURSIVE_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(RECURSIVE_VALUE, 1);
                    }
                    if (ourRegistryKey.GetValue(TOOLTIPS_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(TOOLTIPS_VALUE, 1);
                    }

                    // Small words rules.
                    if (ourRegistryKey.GetValue(SMALL_FIRST_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(SMALL_FIRST_VALUE, 1);
                    }
                    if (ourRegistryKey.GetValue(SMALL_FOLLOWS_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(SMALL_FOLLOWS_VALUE, 1);
                    }

                    if (ourRegistryKey.GetValue(SMALL_FOLLOWS_TEXT_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(SMALL_FOLLOWS_TEXT_VALUE, "-");
                    }

                    // Default color theme.
                    if (ourRegistryKey.GetValue(COLOR_THEME_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(COLOR_THEME_VALUE, frmMain.THEME_DEFAULT);
                    }

                    // Default max length of a file extension.
                    if (ourRegistryKey.GetValue(MAX_LEN_EXT_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(MAX_LEN_EXT_VALUE, 6);
                    }

                    // Default word separator.
                    if (ourRegistryKey.GetValue(WORD_SEP_VALUE) == null)
                    {
                        ourRegistryKey.SetValue(WORD_SEP_VALUE, " ");
                    }

                    // Close the registry key.
                    if (ourRegistryKey != null)
                    {
                        ourRegistryKey.Close();
                    }
                    
                }
                catch (Exception e1)
                {
                    System.Console.WriteLine(e1.ToString());
                }
            }
        }

        // Get the exists options from the registry.

        public int GetExistsActionOption()
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            try
            {
                // Convert.ToInt32 returns 0 for a missing value (null) and parses a stored numeric
                // string. A non-numeric string throws and lands in the catch.
                int iExistsAction = Convert.ToInt32(ourRegistryKey.GetValue(EXISTS_VALUE));

                // If it is out of range, reset it!
                if (iExistsAction >= frmMain.ACTION_SKIP && iExistsAction <= frmMain.ACTION_ASK)
                {
                    // Valid codes lie between ACTION_SKIP and ACTION_ASK inclusive. Any other
                    // code, including the 0 from a missing value when 0 is outside that range, is
                    // rewritten as ACTION_DEFAULT so that the next read is valid.
                    ourRegistryKey.Close();
                    return iExistsAction;
                }
                else
                {
                    ourRegistryKey.SetValue(EXISTS_VALUE, frmMain.ACTION_DEFAULT);
                    ourRegistryKey.Close();
                    return frmMain.ACTION_DEFAULT;
                }
            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.ToString());
                // Any failure, including a null key from OpenSubKey, returns ACTION_SKIP without
                // writing anything.
                return frmMain.ACTION_SKIP;
            }
        }

        // Get the default source folder from the registry.

        public string GetDefaultSrcDirOption()
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            try
            {
                Object sDefSrcDir = ourRegistryKey.GetValue(DEFSRCDIR_VALUE);
                // The key is closed before branching, so SetDefaultSrcDir can open its own handle.
                // A missing value is then written as DEFAULT_DIR and returned.
                ourRegistryKey.Close();

                // If we couldn't find it, make one!
                if (sDefSrcDir != null)
                {
                    return sDefSrcDir.ToString();
                }
                else
                {
                    SetDefaultSrcDir();
                    return DEFAULT_DIR;
                }
            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.ToString());
                // Reached when the key is missing, because GetValue on a null key throws.
                // DEFAULT_DIR is returned and nothing is written.
                return DEFAULT_DIR;
            }
        }

        // Get other boolean options.

        public bool GetBoolOption(string keyValue, bool defaultValue)
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            // retVal starts at defaultValue, so any exception, such as a missing key or a
            // non-numeric stored string, returns the caller's default.
            Boolean retVal = defaultValue;
            int defIntVal = 0;
            if (defaultValue == true)
            {
                defIntVal = 1;
            }

            try
            {
                Object obVal = ourRegistryKey.GetValue(keyValue);

                // If we couldn't find it, make one!
                if (obVal == null)
                {
                    // A missing value is created with the default stored as 1 or 0, so later reads
                    // find it.
                    ourRegistryKey.SetValue(keyValue, defIntVal);
                    retVal = defaultValue;
                }
                else
                {
                    // Convert to a boolean.
                    int iVal = Convert.ToInt32(obVal.ToString());
                    retVal = false;
                    // Worked example: a stored 1 or "2" gives true, and 0 or -1 gives false. The
                    // value goes through ToString first, so both DWORD and string values parse.
                    if (iVal > 0)
                    {
                        retVal = true;
                    }
                    else
                    {
                        retVal = false;
                    }
                }

                // Close the registry key.
                ourRegistryKey.Close();
            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.ToString());
            }

            // Return default value.
            return retVal;
        }

        // Set Integer options.

        public void SetIntOption(string strValueName, int iValue)
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            // Without the key the call does nothing; errors from SetValue are only printed.
            if (ourRegistryKey != null)
            {
                try
                {
                    ourRegistryKey.SetValue(strValueName, iValue);
                    ourRegistryKey.Close();
                }
                catch (Exception e1)
                {
                    System.Console.WriteLine(e1.ToString());
                }
            }
        }

        // Get Integer options.

        public int GetIntOption(string strValueName)
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            try
            {
                // Returns 0 for a missing key, a missing value or a value that cannot be
                // converted, so callers cannot tell a stored 0 from an absent value.
                if (ourRegistryKey != null)
                {
                    Object obVal = ourRegistryKey.GetValue(strValueName);

                    // If we couldn't find it, return zero.
                    if (obVal == null)
                    {
                        ourRegistryKey.Close();
                        return 0;
                    }
                    else
                    {
                        // Convert to an integer.
                        ourRegistryKey.Close();
                        // Convert.ToInt32 accepts a stored DWORD or a numeric string such as "12".
                        // A non-numeric string throws, and the catch returns 0.
                        return Convert.ToInt32(obVal);
                    }

                }
                else
                {
                    return 0;
                }

            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.ToString());
                return 0;
            }
        }

        // Set the exists options.

        public void SetExistsAction(int iThisExistsAction)
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            // No range check is made here; GetExistsActionOption rewrites an out-of-range code as
            // ACTION_DEFAULT the next time it reads it.
            try
            {
                // Save.
                ourRegistryKey.SetValue(EXISTS_VALUE, iThisExistsAction);
                ourRegistryKey.Close();
            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.ToString());
            }
        }

        // Change Close to Cancel.
        
        private void radSkip_CheckedChanged(object sender, System.EventArgs e)
        {
            // Any change to a setting renames Close to Cancel, to show that closing now discards
            // changes. The caption is the only effect: both captions end the dialog without
            // writing.
            butCancelOptions.Text = "&Cancel";
        }

        private void radOverwrite_CheckedChanged(object sender, System.EventArgs e)
        {
            butCancelOptions.Text = "&Cancel";
        }

        private void radAskMe_CheckedChanged(object sender, System.EventArgs e)
        {
            butCancelOptions.Text = "&Cancel";
        }

        /// <summary>
        /// Public, so the owner can reset the caption that the CheckedChanged handlers may have
        /// changed while PopulateOptionsControls set the controls.
        /// </summary>
        public void ChangeCancelToClose()
        {
            butCancelOptions.Text = "&Close";
        }

        /// <summary>
        /// Edits to the two text boxes and to chkShowToolTips have no handler, so they do not
        /// switch the caption.
        /// </summary>
        private void chkDontPromptDuplicates_CheckedChanged(object sender, System.EventArgs e)
        {
            butCancelOptions.Text = "&Cancel";
        }
        
        private void chkAddInfo_CheckedChanged(object sender, System.EventArgs e)
        {
            butCancelOptions.Text = "&Cancel";
        }

        private void chkRecursive_CheckedChanged(object sender, System.EventArgs e)
        {
            butCancelOptions.Text = "&Cancel";
        }

        /// <summary>
        /// Each help button only shows fixed text in a message box and changes no state.
        /// </summary>
        private void butRecursiveHelp_Click(object sender, System.EventArgs e)
        {
            // HELP Add folders recursively
            MessageBox.Show(
                "If you check this box, when you add a folder to the Source Files list with the \"Add Folder\" button\n" +
                "or by dragging and dropping folders, ralvero Renamer will add files from every subfolder\n" +
                "in those folders and from every subfolder in those subfolders, and so on.\n" +
                "\nIf you don't check this box, ralvero Renamer will only add the files directly under the folder(s) you add.",
                "Help - Add Folders Recursively", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butAddInfoHelp_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(
                "If you check this box, when you rename files extra information will be added after the\n" +
                "filename in the Renamed Files list. For example:\n" +
                "\n- If the file was renamed successfully, \" [ok]\" will be added.\n" +
                "- If the file was overwritten, \" [overwritten]\" will be added.\n" +
                "- If the file was skipped, \" [skipped]\" will be added.\n" +
                "If you don't check this box, only the renamed filenames will be shown.",
                "Help - Add Extra Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butDontNotifyDupHelp_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(
                "If you check this box, when you try to add files to the Source Files list that\n" +
                "are already in the list, you will not be notified. The files will simply not be added to the list.",
                "Help - Don't Notify About Duplicates", MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        private void butShowTooltipsHelp_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(
                "If you check this box, when you move the mouse cursor and hold it over text boxes, buttons, dropdown\n" +
                "list boxes, etc., a little yellow help message will pop up briefly explaining the function/purpose\n" +
                "of the item in question. Uncheck this box if you don't wish to see this information.",
                "Help - Don't Notify About Duplicates", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butWordSepHelp_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(
                "Changing the case of filenames to First Letter Capital changes the case of each \"word\" in the\n" +
                "filenames. By default, ralvero Renamer considers a \"word\" to be text separated by a space (\" \").\n" +
                "You can change the character that ralvero Renamer uses to split filenames into words with\n" +
                "this option. For example, you might want to split words at a period \".\" character instead.",
                "Help - Word Separator Character", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The 1 to 99 range stated here matches the clamp applied in butSaveOptions_Click.
        /// </summary>
        private void butMaxLenExtHelp_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(
                "When renaming files you can choose whether to include the extension in the renaming, exclude it or only rename it.\n" +
                "A file's extension is the text following the last dot/period (\".\") character (for example \"txt\" in \"notes.txt\").\n" +
                "By default, ralvero Renamer will only consider text after the last dot to be the file's extension if it is\n" +
                "6 characters or shorter. With this option you can change this number to your liking (anywhere from 1 to 99).",
                "Help - Maximum Length of File Extensions", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Pins MaximumSize to the full designed size, so the window can never be dragged larger.
        /// It then starts collapsed at height 230 while the button reads More..., which hides the
        /// lower options group.
        /// </summary>
        private void frmOptions_Load(object sender, System.EventArgs e)
        {
            this.MaximumSize = this.Size;
            if (this.butOptionsMore.Text == "More...")
            {
                this.Height = 230;
            }
        }

        /// <summary>
        /// The button caption doubles as the expanded/collapsed state, so the literal "More..."
        /// must match here and in frmOptions_Load.
        /// </summary>
        private void butOptionsMore_Click(object sender, System.EventArgs e)
        {
            if (this.butOptionsMore.Text == "More...")
            {
                // MaximumSize is raised before Height because a form clamps its size to
                // MaximumSize; setting 395 while the limit is still 230 would leave the window
                // collapsed.
                this.MaximumSize = new System.Drawing.Size(this.Width, 395);
                this.butOptionsMore.Text = "...More";
                this.Height = 395;
            }
            else
            {
                // Lowering MaximumSize to 230 already shrinks the window; the Height line then
                // sets the same size explicitly.
                this.MaximumSize = new System.Drawing.Size(this.Width, 230);
                this.butOptionsMore.Text = "More...";
                this.Height = 230;
            }
        }

        // Can be called from the same form when OK/Save is clicked or from any other form like
        // the ignore first letter cap form.

        public void SaveSmallWordsSettings(string excludeFile, bool bSmallWordFirst, bool bSmallWordFollows, string strSmallWordFollows)
        {
             // This method has no try block, so an exception from OpenSubKey or SetValue reaches
             // the caller. A missing key makes the call return silently.
             RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
             if (ourRegistryKey == null)
             {
                 return;
             }

             // Set file name and rules.
             ourRegistryKey.SetValue(EXCLUDE_VALUE, excludeFile);

             // Both rules are stored as 1 or 0, the form GetBoolOption reads.
             int theValue = 0;
             if (bSmallWordFirst == true)
             {
                 theValue = 1;
             }
             ourRegistryKey.SetValue(SMALL_FIRST_VALUE, theValue);

             theValue = 0;
             if (bSmallWordFollows == true)
             {
                 theValue = 1;
             }
             ourRegistryKey.SetValue(SMALL_FOLLOWS_VALUE, theValue);

             // The follows text is stored exactly as given, including an empty string.
             ourRegistryKey.SetValue(SMALL_FOLLOWS_TEXT_VALUE, strSmallWordFollows);

             // Close the registry key.
             ourRegistryKey.Close();
        }

        // Get a string from the registry.

        public string GetString(string strValueName)
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            // An empty string stands for both a missing key and a missing value.
            if (ourRegistryKey == null)
            {
                return "";
            }

            Object obValue = ourRegistryKey.GetValue(strValueName);
            ourRegistryKey.Close();
            if (obValue == null)
            {
                return "";
            }
            // ToString turns a DWORD value into decimal text; for example, 6 becomes "6".
            return obValue.ToString();
        }

        // Set a string.

        public void SetString(string strValueName, string strValue)
        {
            // Retrieve the program's registry key for storing options.

            RegistryKey ourRegistryKey = Registry.LocalMachine.OpenSubKey(KEY, true);
            if (ourRegistryKey == null)
            {
                return;
            }

            // In RegistryKey.SetValue an empty name addresses the key's unnamed default value, so
            // an empty name is refused and the key closed; a null name throws on Length.
            if (strValueName.Length <= 0)
            {
                ourRegistryKey.Close();
                return;
            }

            // Set the value.
            ourRegistryKey.SetValue(strValueName, strValue);
            ourRegistryKey.Close();
        }

        private void InitializeToolTip()
        {
            // The designer code never creates toolTip1, so it is created here. The null check
            // keeps a second call from replacing it.
            if (this.toolTip1 == null)
            {
                this.toolTip1 = new System.Windows.Forms.ToolTip();
            }

            // Delays are in milliseconds: a tip appears after half a second and stays for 10
            // seconds. ShowAlways lets tips appear even when this window is not the active one.
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.ShowAlways = true;

            this.toolTip1.SetToolTip(this.butChangeDefSrcDir, "Change the default folder to start in when you click Add Folder or Add Files.");
            this.toolTip1.SetToolTip(this.butOptionsMore, "Show/hide more options.");
            this.toolTip1.SetToolTip(this.butSaveOptions, "Save the options and close this window. Options will be saved for the next time you run ralvero Renamer.");
            this.toolTip1.SetToolTip(this.butCancelOptions, "Close this window without saving any changes.");

            // First panel
            this.toolTip1.SetToolTip(this.chkAddInfo, "Check this if you want to see what files were renamed, skipped, overwritten, etc.");
            this.toolTip1.SetToolTip(this.chkDontPromptDuplicates, "Check this if you don't want to be notified when you are trying to add files that are already in the Source Files list.");
            this.toolTip1.SetToolTip(this.chkRecursive, "Check this if you want search every subfolder within a folder (and subfolders in those subfolders, etc), adding every file.");
            this.toolTip1.SetToolTip(this.chkShowToolTips, "Uncheck this if you don't want yellow popup help boxes like this one to show up!");
            this.toolTip1.SetToolTip(this.txtDefaultAddFolder, "This is the folder that will be displayed first when clicking Add Folder or Add Files.");
            this.toolTip1.SetToolTip(this.radAskMe, "If Renamer is renaming a file, and a file with the same name already exists, check this to be asked what to do.");
            this.toolTip1.SetToolTip(this.radOverwrite, "If Renamer is renaming a file, and a file with the same name already exists, check this to overwrite the file.");
            this.toolTip1.SetToolTip(this.radSkip, "If Renamer is renaming a file, and a file with the same name already exists, check this to skip the file without renaming it.");
            // Second Panel
            this.toolTip1.SetToolTip(this.txtMaxLenExt, "For the purpose of defining what is and is not a file extension. Default recommended value is 6.");
            this.toolTip1.SetToolTip(this.txtWordSeparator, "Character to split filenames into \"words\" when changing to First Letter Capital case. Default is a space character (ie. leave it blank).");
            // The labels carry the same text as their text boxes, so hovering over either explains
            // the field.
            this.toolTip1.SetToolTip(this.lblDescMaxLenExt, "For the purpose of defining what is and is not a file extension. Default recommended value is 6.");
            this.toolTip1.SetToolTip(this.lblDescWordSepChar, "Character to split filenames into \"words\" when changing to First Letter Capital case. Default is a space character (ie. leave it blank).");
        }

        /// <summary>
        /// The box holds at most one character, so a typed key would be rejected while the current
        /// character stays. Selecting the text lets one keystroke replace the separator.
        /// </summary>
        private void txtWordSeparator_GotFocus(object sender, System.EventArgs e)
        {
            if (this.txtWordSeparator.Focused == true && this.txtWordSeparator.Text.Length > 0)
            {
                this.txtWordSeparator.SelectAll();
            }
        }
    }
} // End Namespace
