/*
 * Main window of a batch file renamer. It keeps a list of source paths, works out a new name for
 * each by running four text operations (replace, remove, change case, add) in a user-chosen order,
 * and starts the actual rename on a background thread through a Rename object. Full paths live in
 * the hidden lists listSrcPaths and listDestPaths, and the visible lists listSrc and listDest show
 * the same entries at the same indexes, either as full paths or as bare names. Adding, previewing
 * and renaming each run on their own thread. UI handlers cancel them by setting the bStop flags,
 * and AddDone, PreviewDone and OperationDone hop back through Invoke to unlock the controls.
 * bPreviewDone tells whether the destination list was built for the current list and settings; the
 * Rename button runs a preview first whenever it is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace elvaRa
{
    public partial class frmMain : Form
    {
        #region constants
        /// <summary>
        /// APP_TITLE is also the window caption, set in InitializeComponent. HELP_FILE is looked up
        /// beside the executable by the Help &gt; Contents handler.
        /// </summary>
        public const string APP_TITLE = "ralvero Renamer";
        public const string HELP_FILE = "RenamerHelp.chm";
        /// <summary>
        /// ResizeForm recomputes the vertical layout only when Height is at least MIN_HEIGHT, and
        /// the horizontal layout only when Width is at least MIN_WIDTH. Below either limit, the
        /// controls keep their last positions and sizes on that axis.
        /// </summary>
        public const int MIN_HEIGHT = 400;
        public const int MIN_WIDTH = 686;
        /// <summary>
        /// LoadOptionsFromRegistry stores the saved choice among these codes in iExistsAction.
        /// ACTION_DEFAULT is ACTION_ASK, so its value is 2. No method in this class branches on
        /// these codes.
        /// </summary>
        public const int ACTION_SKIP = 0;
        public const int ACTION_OW = 1;
        public const int ACTION_ASK = 2;
        public const int ACTION_DEFAULT = ACTION_ASK;
        public const int ACTION_RENAME = 3;
        public const int ACTION_CANCEL = 4;
        /// <summary>
        /// Theme numbers run from 0 to 5 without gaps. LoadOptionsFromRegistry and SetColorTheme
        /// turn anything outside THEME_DEFAULT..THEME_RED into THEME_DEFAULT. A new theme therefore
        /// needs a number inside that range, or both range checks widened, plus its own case in
        /// SetColorTheme.
        /// </summary>
        public const int THEME_DEFAULT = 0;
        public const int THEME_BLACK = 1;
        public const int THEME_BLUE = 2;
        public const int THEME_PURPLE = 3;
        public const int THEME_GREEN = 4;
        public const int THEME_RED = 5;
        #endregion

        #region variables
        /// <summary>
        /// The helper forms are created once in the constructor and then reused. The options and
        /// case-settings forms are recreated by their menu handlers if they have been disposed; the
        /// about form is made on first use.
        /// </summary>
        public frmOptions frmOptionsForm;
        public frmAbout frmAboutForm;
        public frmExistsAction frmExistsActionForm;
        public frmCaseSettings frmCaseForm;
        public Rename rename;

        /// <summary>
        /// There is one thread field per kind of job: renameThread runs rename.RenameFiles,
        /// prevThread runs DoPreview, and addThread runs DoAddFolder, DoAddFiles or DoDragDrop.
        /// Only the latest thread of each kind is kept, and these are what the closing and exit
        /// handlers check.
        /// </summary>
        public Thread renameThread;
        public Thread prevThread;
        public Thread addThread;

        /// <summary>
        /// Cancel flags are set on the UI thread from the Cancel buttons or on close, and workers
        /// poll them between items. PrepareToAdd, StartPreviewThread and StartRenameThread reset
        /// their own flag before each run, so an old cancel does not stop a new job.
        /// </summary>
        public bool bStopPreview;
        public bool bStopAdd;
        public bool bStopRename;
        /// <summary>
        /// Set by PreviewDone and DoUndo. It is cleared when files are added or removed, when the
        /// destination lists are cleared, and by nearly every settings handler. butRename_Click
        /// runs a preview first whenever it is false.
        /// </summary>
        public bool bPreviewDone;
        /// <summary>
        /// StartRenameThread records the redirect checkbox here at the start of each rename. DoUndo
        /// refuses to reverse a rename that wrote into another folder.
        /// </summary>
        private bool bLastRenameUsedRedirection;
        /// <summary>
        /// DoUndo sets this just before starting the reverse rename. OperationDone then turns the
        /// destination list back into the source list once that rename ends.
        /// </summary>
        private bool bDoUndo;
        /// <summary>
        /// Set by butRename_Click when the preview is stale. PreviewDone then starts the rename
        /// itself and clears the flag.
        /// </summary>
        private bool bDoRenameAfterPreview;
        /// <summary>
        /// Current state of the Sort toggle. OperationDone re-applies it to listSrcPaths after an
        /// undo, because DoUndo turns sorting off while it swaps the lists.
        /// </summary>
        private bool bSorted;
        public bool bDontPromptDuplicates;
        public bool bAddInfo;
        public bool bAddRecursively;
        /// <summary>
        /// False while an add, preview or rename runs. Drag-and-drop and moving renamed files back
        /// to the source list are refused while it is false.
        /// </summary>
        public bool bCanDrop = true;

        /// <summary>
        /// Longest text after the last dot that GetExt still treats as an extension.
        /// LoadOptionsFromRegistry keeps it within 1..99 and uses 6 when the saved value is zero or
        /// negative.
        /// </summary>
        public int iMaxLenExt;
        /// <summary>
        /// First Letter Capital splits names into words at this character and joins them again with
        /// it.
        /// </summary>
        public char chWordSeparator;
        /// <summary>
        /// The folder picked in the Add Folder dialog. It is passed to DoAddFolder through this
        /// field because a ThreadStart delegate takes no arguments.
        /// </summary>
        public string strGlobalAddDir;
        public string strDefSrcDir;
        public string strRedirectDir;
        public DialogResult resultSrcFiles;
        /// <summary>
        /// Names from the last drop, set by the drop handler and read by DoDragDrop on the add
        /// thread.
        /// </summary>
        public string[] arDroppedFilenames;

        /// <summary>
        /// Working values for one file, rewritten by DoPreview on each pass of its loop. After a
        /// preview they hold the values of the last file in the list.
        /// </summary>
        public string strSrcFullpath;
        public string strSrcPathOnly;
        public string strSrcFileOnly;
        public string strDestFullpath;
        public string strDestFileOnly;
        public string strDestPathOnly;
        /// <summary>
        /// Saved choice among the ACTION_* codes, loaded by LoadOptionsFromRegistry.
        /// </summary>
        public int iExistsAction;
        public int iThisExistsAction;

        /// <summary>
        /// The last number shown by each order combo. When a number is picked that another combo
        /// already holds, the order handlers give that combo this old number, so the four combos
        /// keep the numbers 1 to 4 once each.
        /// </summary>
        private string strOldReplaceOrder;
        private string strOldRemoveOrder;
        private string strOldCaseOrder;
        private string strOldAddOrder;

        /// <summary>
        /// Hidden lists, not placed on the form, that hold full paths. listSrc and listDest show
        /// the same entries at the same indexes. listDestInfo holds one status line per destination
        /// entry and is copied into listInfo when bAddInfo is on.
        /// </summary>
        public ListBox listSrcPaths = new ListBox();
        public ListBox listDestPaths = new ListBox();
        public ListBox listDestInfo = new ListBox();

        /// <summary>
        /// Tooltip for the main form. LoadOptionsFromRegistry turns it on or off together with the
        /// tooltips of the options and case-settings forms.
        /// </summary>
        private ToolTip toolTip1;
        public bool bShowToolTips;
        public ListBox listCheckedSmallWords = new ListBox();

        /// <summary>
        /// The exclude-words state the user chose while First Letter Capital was selected.
        /// cboCaseType_SelectedIndexChanged restores it when that case type is picked again. It
        /// starts true, matching the box the designer checks.
        /// </summary>
        private bool bPreviousChkExcludeSmallState = true;

        /// <summary>
        /// Colors of the current theme, filled by one of the SetTheme methods and pushed onto the
        /// controls by SetNewColors.
        /// </summary>
        private Color cMainBG;
        private Color cMainText;
        private Color cListBG;
        private Color cListText;
        private Color cBoxesBG;
        private Color cBoxesText;
        private Color cButtonText;
        /// <summary>
        /// Number of the applied theme; SetColorTheme saves it through frmOptionsForm.
        /// </summary>
        public int iCurrentTheme;
        #endregion

        #region constructor
        /// <summary>
        /// Builds the controls, gives every dropdown its default, creates the helper forms and then
        /// loads the saved options.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // InitializeToolTip parses txtRemoveStart.Text, so it must follow InitializeComponent,
            // which sets that box to "0".
            InitializeToolTip();

            // This little bugger lets the background Add/Rename/Preview threads read controls' properties; they change them through Invoke.
            CheckForIllegalCrossThreadCalls = false;

            progRename.Visible = false;
            cboReplaceWhich.SelectedIndex = 0;          // "all"
            cboReplaceExtension.SelectedIndex = 1;      // "excluding extension"
            cboRemoveDirection.SelectedIndex = 0;       // "left"
            cboRemoveExtension.SelectedIndex = 1;       // "excluding extension"
            cboCaseType.SelectedIndex = 0;              // "First Letter Capital"
            cboCaseExtension.SelectedIndex = 1;         // "excluding extension"
            cboAddWhere.SelectedIndex = 0;              // "beginning"
            cboAddExtension.SelectedIndex = 1;          // "excluding extension"
            // The order combos start as Replace 1, Remove 2, Case 3 and Add 4, and each
            // strOld*Order string is set to match; the swap logic in the order handlers relies on
            // the two agreeing. Setting SelectedIndex here already fires those handlers, which
            // find no clash at this point.
            cboOrderReplace.SelectedIndex = 0;          // 1
            strOldReplaceOrder = "1";
            cboOrderRemove.SelectedIndex = 1;           // 2
            strOldRemoveOrder = "2";
            cboOrderCase.SelectedIndex = 2;             // 3
            strOldCaseOrder = "3";
            cboOrderAdd.SelectedIndex = 3;              // 4
            strOldAddOrder = "4";
            // The three helper forms must exist before LoadOptionsFromRegistry. It reads options
            // through frmOptionsForm, checks the word separator with frmExistsActionForm and sets
            // frmCaseForm's tooltip.
            if (frmOptionsForm == null)
            {
                frmOptionsForm = new frmOptions(this);
            }
            if (frmExistsActionForm == null)
            {
                frmExistsActionForm = new frmExistsAction(this);
            }
            if (frmCaseForm == null)
            {
                frmCaseForm = new frmCaseSettings(this);
            }
            LoadOptionsFromRegistry();

            // CheckResolution runs last. Shrinking the window fires Resize, and ResizeForm then
            // lays out the controls for the new size.
            CheckResolution();
        }
        #endregion

        #region options
        /// <summary>
        /// Applies the saved options to this form, with every getter running after
        /// VerifyDefaultRegKeys. Besides setting fields, it resets the three dialogs' start
        /// folders, syncs the info list, switches tooltips on or off and applies the color theme.
        /// </summary>
        public void LoadOptionsFromRegistry()
        {
            frmOptionsForm.VerifyDefaultRegKeys();
            iExistsAction = frmOptionsForm.GetExistsActionOption();
            strDefSrcDir = frmOptionsForm.GetDefaultSrcDirOption();
            // One default folder is the starting point for adding a folder, adding files and
            // choosing the output folder.
            diagSrcDir.SelectedPath = strDefSrcDir;
            diagSrcFile.InitialDirectory = strDefSrcDir;
            diagDestDir.SelectedPath = strDefSrcDir;
            bDontPromptDuplicates = frmOptionsForm.GetBoolOption(frmOptions.DUPLICATES_VALUE, false);

            // if changing the AddInfo control (which shows the status of the replace/end/trim/etc control)
            // to the opposite, also change the list control accordingly.
            bool bWasShowing = bAddInfo;
            // listInfo is touched only when this option flips. Turning it on refills the list from
            // listDestInfo; turning it off leaves the list empty.
            bAddInfo = frmOptionsForm.GetBoolOption(frmOptions.ADD_INFO_VALUE, true);
            if (bWasShowing != bAddInfo)
            {
                listInfo.Items.Clear();
                if (bAddInfo)
                {
                    foreach (string each in listDestInfo.Items)
                    {
                        listInfo.Items.Add(each);
                    }
                }
            }
            bAddRecursively = frmOptionsForm.GetBoolOption(frmOptions.RECURSIVE_VALUE, false);
            bShowToolTips = frmOptionsForm.GetBoolOption(frmOptions.TOOLTIPS_VALUE, true);
            toolTip1.Active = bShowToolTips;
            frmOptionsForm.toolTip1.Active = bShowToolTips;
            frmCaseForm.toolTip1.Active = bShowToolTips;

            // A saved theme out of range falls back to the default. SetColorTheme then applies it
            // and saves it back.
            iCurrentTheme = frmOptionsForm.GetIntOption(frmOptions.COLOR_THEME_VALUE);
            if (iCurrentTheme < THEME_DEFAULT || iCurrentTheme > THEME_RED)
            {
                iCurrentTheme = THEME_DEFAULT;
            }
            SetColorTheme();

            // word separator character
            {
                // Only the first character of the saved separator is used, so a saved "_x" gives
                // '_'. An empty value, or a character that frmExistsActionForm.HasInvalidChar
                // rejects, falls back to a space.
                string tmp = frmOptionsForm.GetString(frmOptions.WORD_SEP_VALUE);
                if (tmp.Length <= 0)
                {
                    chWordSeparator = ' ';
                }
                else
                {
                    tmp = tmp.Substring(0, 1);
                    if (frmExistsActionForm.HasInvalidChar(tmp))
                    {
                        tmp = " ";
                    }
                    chWordSeparator = tmp[0];
                }
                // Worked: a saved 0 or -3 becomes 6, 150 becomes 99, and 4 stays 4.
                iMaxLenExt = frmOptionsForm.GetIntOption(frmOptions.MAX_LEN_EXT_VALUE);
                if (iMaxLenExt <= 0)
                {
                    iMaxLenExt = 6;
                }
                if (iMaxLenExt > 99)
                {
                    iMaxLenExt = 99;
                }
            }
        }
        #endregion

        #region control handlers
        /// <summary>
        /// Opens the folder dialog. On OK, the folder is scanned on addThread so the window keeps
        /// responding.
        /// </summary>
        private void butAddFolder_Click(object sender, EventArgs e)
        {
            DialogResult result = diagSrcDir.ShowDialog();
            if (result == DialogResult.OK)
            {
                // PrepareToAdd runs first, on the UI thread, so the add controls are locked before
                // the thread can begin adding.
                PrepareToAdd();
                // Stored before Start, so DoAddFolder reads the chosen folder.
                strGlobalAddDir = diagSrcDir.SelectedPath;
                addThread = new Thread(new ThreadStart(DoAddFolder));
                addThread.Start();
            }
        }
        /// <summary>
        /// Locks the list-changing controls, shows the added-files counter at 0 and clears any
        /// earlier cancel request. AddDone undoes all of this.
        /// </summary>
        private void PrepareToAdd()
        {
            this.Cursor = Cursors.AppStarting;
            bCanDrop = false;
            DisableEnableAddControls(false);
            lblAdded.Text = "0";
            panAddStatus.Visible = true;
            bStopAdd = false;
        }
        public void AddDone()
        {
            // The worker threads call this and the helpers below; the controls are changed on
            // the form's thread, as Mono's are not thread-safe.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)AddDone);
                return;
            }
            // The source list may have changed, so any preview is marked stale.
            bStopAdd = false;
            bPreviewDone = false;
            this.Cursor = Cursors.Default;
            bCanDrop = true;
            DisableEnableAddControls(true);
            panAddStatus.Visible = false;
        }
        private void AddSrcFile(string strPath)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(AddSrcFile), strPath);
                return;
            }
            // listSrcPaths holds the full paths and listSrc shows the same entries, at the same
            // index, either with or without the path. Every add and remove must update both lists
            // together. A sorted path list puts the file at its own place, given back by Add.
            int iIndex = listSrcPaths.Items.Add(strPath);
            // Worked: with sorting on and "d\a" and "d\c" listed, adding "d\b" makes Add return 1,
            // and listSrc gets the entry at index 1 as well. Unsorted, Add returns the last index.
            if (chkShowPaths.Checked)
            {
                listSrc.Items.Insert(iIndex, strPath);
            }
            else
            {
                listSrc.Items.Insert(iIndex, StripPath(strPath));
            }
            // A changed source list makes any preview stale.
            bPreviewDone = false;
        }
        /// <summary>
        /// Body of addThread for Add Folder. It scans the folder, reports duplicates and restores
        /// the controls; the last two steps hop to the UI thread inside those methods.
        /// </summary>
        private void DoAddFolder()
        {
            int iAlreadyInList = AddFolder(strGlobalAddDir);
            PromptAboutDuplicates(iAlreadyInList);
            AddDone();
        }
        /// <summary>
        /// Adds each file in strDir that is not yet listed and, when the recursive option is on,
        /// recurses into each subfolder. Returns how many files were skipped as already listed, or
        /// -1 once bStopAdd is set. If listing the files is denied, the error goes to the console,
        /// the count so far is returned and no subfolder of that folder is visited.
        /// </summary>
        private int AddFolder(string strDir)
        {
            if (bStopAdd)
            {
                return -1;
            }
            DirectoryInfo dir;
            int iNumAlreadyInList = 0;
            dir = new DirectoryInfo(strDir);
            try
            {
                // Files are compared by full path, so the same name in two folders is added twice.
                foreach (FileInfo file in dir.GetFiles())
                {
                    if (bStopAdd)
                    {
                        return -1;
                    }
                    if (!FileInList(file.FullName))
                    {
                        AddSrcFile(file.FullName);
                        // Only files actually added move the on-screen counter.
                        IncrementAddStatus();
                    }
                    else
                    {
                        iNumAlreadyInList++;
                    }
                }
            }
            catch (UnauthorizedAccessException e)
            {
                Console.WriteLine(e.ToString());
                return iNumAlreadyInList;
            }
            // Subfolders are visited after all files of this folder, depth first.
            if (bAddRecursively)
            {
                foreach (DirectoryInfo subDir in dir.GetDirectories())
                {
                    if (bStopAdd)
                    {
                        return -1;
                    }
                    iNumAlreadyInList += AddFolder(subDir.FullName);
                }
            }
            return iNumAlreadyInList;
        }
        /// <summary>
        /// panTopButtons also holds Preview, Rename, Sort and Clear, so an add locks all of them
        /// and not only the add buttons.
        /// </summary>
        private void DisableEnableAddControls(bool bWhich)
        {
            panTopButtons.Enabled = bWhich;
            selectAllFilesToolStripMenuItem.Enabled = bWhich;
            DisableEnableListChangeControls(bWhich);
        }
        /// <summary>
        /// Raises the added-files counter by one. An empty label is reset to "0" first, so
        /// Convert.ToInt32 always has a number to parse.
        /// </summary>
        private void IncrementAddStatus()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)IncrementAddStatus);
                return;
            }
            if (lblAdded.Text.Length <= 0)
            {
                lblAdded.Text = "0";
            }
            int curVal = System.Convert.ToInt32(lblAdded.Text) + 1;
            lblAdded.Text = curVal.ToString();
        }
        /// <summary>
        /// Rebuilds listSrc and listDest from the hidden path lists, showing full paths or bare
        /// names as the checkbox says, and refills listInfo when info is on. An empty source list
        /// clears the destination side instead, and an empty listDest stays empty.
        /// </summary>
        private void ProcessShowPathsCheckbox()
        {
            if (listSrcPaths.Items.Count <= 0)
            {
                ClearDestLists();
                return;
            }
            listSrc.Items.Clear();            
            foreach (string each in listSrcPaths.Items)
            {
                if (chkShowPaths.Checked)
                {
                    listSrc.Items.Add(each);
                }
                else
                {
                    listSrc.Items.Add(StripPath(each));
                }
            }
            if (listDest.Items.Count <= 0)
            {
                return;
            }
            listDest.Items.Clear();
            int i = 0;
            listInfo.Items.Clear();            
            foreach (string each in listDestPaths.Items)
            {
                if (chkShowPaths.Checked)
                {
                    listDest.Items.Add(each);
                }
                else
                {
                    listDest.Items.Add(StripPath(each));
                }
                if (bAddInfo)
                {
                    // At entry i, listDest already holds i+1 items, so this check makes sure
                    // listDestInfo has an item at index i. With 3 paths and 3 info lines, every
                    // line is copied.
                    if (listDestInfo.Items.Count >= listDest.Items.Count)
                    {
                        listInfo.Items.Add(listDestInfo.Items[i].ToString());
                    }
                }
                i++;
            }
        }
        /// <summary>
        /// Tells how many files an add skipped as duplicates, unless the user turned this message
        /// off. A count of zero shows nothing, as does the -1 of a cancelled folder scan; a count
        /// of one gets the singular wording.
        /// </summary>
        private void PromptAboutDuplicates(int numAlreadyInList)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(PromptAboutDuplicates), numAlreadyInList);
                return;
            }
            if (!bDontPromptDuplicates)
            {
                if (numAlreadyInList > 0)
                {
                    string strPlural = " files were not added because they were ";
                    if (numAlreadyInList == 1)
                    {
                        strPlural = " file was not added because it was ";
                    }
                    MessageBox.Show(numAlreadyInList.ToString() + strPlural +
                        "already in the Source Files list." +
                        "\n\nIf you don't want to see this message in the future, click " +
                        "Renamer -> Options, check" +
                        "\n\"Do not notify me about adding duplicate files\" and click Save.",
                        "ralvero Renamer - Duplicate files not added",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Exact, case-sensitive comparison against the stored full paths; the whole list is
        /// scanned for each file added.
        /// </summary>
        private bool FileInList(string filepath)
        {
            bool bInList = false;
            foreach (string each in listSrcPaths.Items)
            {
                if (each == filepath)
                {
                    bInList = true;
                }
            }
            return bInList;
        }
        /// <summary>
        /// The dialog result is kept in resultSrcFiles. On OK, the chosen names are added on
        /// addThread.
        /// </summary>
        private void butAddFiles_Click(object sender, EventArgs e)
        {
            resultSrcFiles = diagSrcFile.ShowDialog();
            if (resultSrcFiles == DialogResult.OK)
            {
                PrepareToAdd();
                addThread = new Thread(new ThreadStart(DoAddFiles));
                addThread.Start();
            }
        }
        /// <summary>
        /// Body of addThread for Add Files. It reads the dialog's FileNames from the worker, which
        /// the cross-thread flag set in the constructor allows, and adds each name not yet listed.
        /// </summary>
        private void DoAddFiles()
        {
            int iAlreadyInList = 0;
            foreach (string each in diagSrcFile.FileNames)
            {
                if (!FileInList(each))
                {
                    AddSrcFile(each);
                }
                else
                {
                    iAlreadyInList++;
                }
            }
            PromptAboutDuplicates(iAlreadyInList);
            AddDone();
        }
        /// <summary>
        /// Opens the output-folder dialog; choosing a folder also turns on redirection.
        /// </summary>
        private void butBrowseDestDir_Click(object sender, EventArgs e)
        {
            BrowseDestDir();
            bPreviewDone = false;
            // added in v1.0.1: automatically check "Redirect Output" if user specified folder
            if (txtDestDir.Text != "")
            {
                chkRedirectOutput.Checked = true;
            }
        }
        /// <summary>
        /// On OK, the folder with a trailing separator becomes strRedirectDir and the text box
        /// value. With no destination paths yet, one is made per source as folder plus unchanged
        /// name. Otherwise each existing destination keeps its new name and moves into the folder,
        /// so "x\old\b.txt" with folder "y\" becomes "y\b.txt". Cancel changes nothing.
        /// </summary>
        private void BrowseDestDir()
        {
            DialogResult result = diagDestDir.ShowDialog();
            if (result == DialogResult.OK)
            {
                strRedirectDir = AddEndSlash(diagDestDir.SelectedPath);
                // The text box is filled before the checkbox is checked. The checkbox handler
                // opens this dialog only when the box is empty, so this order avoids a second
                // dialog.
                txtDestDir.Text = strRedirectDir;
                chkRedirectOutput.Checked = true;
                if (listDestPaths.Items.Count <= 0)
                {
                    ClearDestLists();
                    foreach (string each in listSrcPaths.Items)
                    {
                        listDestPaths.Items.Add(strRedirectDir + StripPath(each));
                    }
                }
                else
                {
                    listInfo.Items.Clear();
                    for (int i = 0; i < listDestPaths.Items.Count; i++)
                    {
                        listDestPaths.Items[i] = strRedirectDir + StripPath(listDestPaths.Items[i].ToString());
                    }
                }

                ProcessShowPathsCheckbox();
            }
        }
        /// <summary>
        /// The button doubles as Cancel. Its text is "&amp;Preview" when idle and "Cancel" while
        /// DoPreview runs; a click then only sets bStopPreview.
        /// </summary>
        private void butPreview_Click(object sender, EventArgs e)
        {
            if (butPreview.Text == "&Preview")
            {
                if (listSrc.Items.Count <= 0)
                {
                    ClearDestLists();
                    return;
                }
                // As for Rename, invalid text is refused before the controls are disabled.
                if (CheckInvalidCharacters())
                {
                    return;
                }
                bDoRenameAfterPreview = false;
                StartPreviewThread();
            }
            else
            {
                bStopPreview = true;
            }
        }
        /// <summary>
        /// Like Preview, this button turns into Cancel while a rename runs. If the preview is
        /// stale, it runs the preview first and lets PreviewDone start the rename, so the rename
        /// works from names built with the current settings.
        /// </summary>
        private void butRename_Click(object sender, EventArgs e)
        {
            if (butRename.Text == "&Rename")
            {
                if (listSrc.Items.Count <= 0)
                {
                    ClearDestLists();
                    return;
                }

                if (CheckInvalidCharacters())
                {
                    return;
                }
                
                // The cursor and progress bar are set here because either branch below ends in a
                // background thread.
                this.Cursor = Cursors.AppStarting;
                progRename.Visible = true;
                if (!bPreviewDone)
                {
                    bDoRenameAfterPreview = true;
                    StartPreviewThread();
                    return;
                }
                // StartPreviewThread() will call StartRenameThread() only after successfully finishing
                if (bPreviewDone)
                {
                    progRename.Visible = true;
                    StartRenameThread();
                }
            }
            else
            {
                // Cancel only sets bStopRename; nothing here stops the thread directly.
                bStopRename = true;
            }
        }
        /// <summary>
        /// Starts rename.RenameFiles on a new thread. It is called from the Rename button and from
        /// PreviewDone, so the character check runs again here. listDestPaths, filled by the
        /// preview, is kept; only the visible list and the two info lists are cleared. The Rename
        /// object is created once and reused.
        /// </summary>
        public void StartRenameThread()
        {
            if (CheckInvalidCharacters())
            {
                return;
            }
            bLastRenameUsedRedirection = chkRedirectOutput.Checked;
            listDestInfo.Items.Clear();
            listInfo.Items.Clear();
            listDest.Items.Clear();
            bStopRename = false;
            butRename.Text = "&Cancel";
            if (rename == null)
            {
                rename = new Rename(this);
            }
            // The bar can step once per source file, from Minimum up to the file count.
            progRename.Maximum = listSrcPaths.Items.Count;
            progRename.Value = progRename.Minimum;
            progRename.Visible = true;
            bCanDrop = false;
            DisableEnableControls(false);
            renameThread = new Thread(new ThreadStart(rename.RenameFiles));
            renameThread.Start();
        }
        /// <summary>
        /// Locks everything that could change the lists or settings during a rename. butRename is
        /// not in the list because it serves as Cancel.
        /// </summary>
        private void DisableEnableControls(bool bWhich)
        {
            butChangeDestDir.Enabled = bWhich;
            chkRedirectOutput.Enabled = bWhich;
            butPreview.Enabled = bWhich;
            chkShowPaths.Enabled = bWhich;
            butAddFiles.Enabled = bWhich;
            butAddFolder.Enabled = bWhich;
            butRemoveSelected.Enabled = bWhich;
            panSettings.Enabled = bWhich;
            selectAllFilesToolStripMenuItem.Enabled = bWhich;
            optionsToolStripMenuItem.Enabled = bWhich;
            DisableEnableListChangeControls(bWhich);
        }
        /// <summary>
        /// Restores the controls after a rename. After an undo, listDestPaths holds the names the
        /// files had before the undone rename; those become the source list again and the
        /// destination side is emptied.
        /// </summary>
        public void OperationDone()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)OperationDone);
                return;
            }
            butRename.Text = "&Rename";
            this.Cursor = Cursors.Default;
            DisableEnableControls(true);
            bCanDrop = true;
            if (bDoUndo)
            {
                bDoUndo = false;
                listSrc.Items.Clear();
                listSrcPaths.Items.Clear();
                // Sorting is restored before the refill, so with Sort on the re-added paths come
                // back in sorted order.
                listSrcPaths.Sorted = bSorted;
                foreach (string each in listDestPaths.Items)
                {
                    listSrcPaths.Items.Add(each);
                }
                listDestPaths.Items.Clear();
                ProcessShowPathsCheckbox();
                bPreviewDone = false;
            }
            progRename.Visible = false;
        }
        /// <summary>
        /// Locks the controls a preview depends on and runs DoPreview on prevThread. Preview stays
        /// enabled because it serves as the Cancel button.
        /// </summary>
        public void StartPreviewThread()
        {
            bCanDrop = false;
            bStopPreview = false;
            butPreview.Text = "Cancel";
            DisableEnablePrevControls(false);
            this.Cursor = Cursors.AppStarting;
            // DoPreview runs on prevThread, so the Cancel button can set bStopPreview meanwhile.
            prevThread = new Thread(new ThreadStart(DoPreview));
            prevThread.Start();
        }
        /// <summary>
        /// Called by DoPreview both at the end and after a cancel, and runs on the UI thread. It
        /// unlocks the controls and, when a Rename click is waiting, goes straight on to
        /// StartRenameThread with the progress bar still shown.
        /// </summary>
        public void PreviewDone()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)PreviewDone);
                return;
            }
            bCanDrop = true;
            bPreviewDone = true;
            bStopPreview = false;
            this.Cursor = Cursors.Default;
            butPreview.Text = "&Preview";
            DisableEnablePrevControls(true);
            if (bDoRenameAfterPreview)
            {
                StartRenameThread();
            }
            else
            {
                progRename.Visible = false;
            }
            bDoRenameAfterPreview = false;
        }
        /// <summary>
        /// Like DisableEnableControls, except that Rename is locked and Preview left free, since
        /// Preview is now the Cancel button.
        /// </summary>
        private void DisableEnablePrevControls(bool bWhich)
        {
            butChangeDestDir.Enabled = bWhich;
            chkRedirectOutput.Enabled = bWhich;
            chkShowPaths.Enabled = bWhich;
            butAddFiles.Enabled = bWhich;
            butAddFolder.Enabled = bWhich;
            butRemoveSelected.Enabled = bWhich;
            panSettings.Enabled = bWhich;
            selectAllFilesToolStripMenuItem.Enabled = bWhich;
            optionsToolStripMenuItem.Enabled = bWhich;
            butRename.Enabled = bWhich;
            DisableEnableListChangeControls(bWhich);
        }
        /// <summary>
        /// Clear All, Sort and Undo change the lists that a running add, preview or rename uses.
        /// </summary>
        private void DisableEnableListChangeControls(bool bWhich)
        {
            butClearAll.Enabled = bWhich;
            clearAllFilesToolStripMenuItem.Enabled = bWhich;
            butSort.Enabled = bWhich;
            butUndo.Enabled = bWhich;
            undoToolStripMenuItem.Enabled = bWhich;
        }
        /// <summary>
        /// Empties the destination and info lists and marks the preview stale; the source lists are
        /// untouched.
        /// </summary>
        private void ClearDestLists()
        {
            listDestPaths.Items.Clear();
            listDest.Items.Clear();
            listDestInfo.Items.Clear();
            listInfo.Items.Clear();
            bPreviewDone = false;
        }
        /// <summary>
        /// Body of prevThread. For each source it builds the new name by applying the four
        /// operations in the chosen order, then appends the result to the destination lists through
        /// Invoke. Cancel is checked before each operation and ends the preview at that point.
        /// </summary>
        private void DoPreview()
        {
            if (CheckInvalidCharacters())
            {
                return;
            }
            // The list and progress-bar changes go through Invoke because this code runs on the
            // worker.
            Invoke((MethodInvoker)delegate
            {
                ClearDestLists();
                progRename.Maximum = listSrcPaths.Items.Count;
                progRename.Value = progRename.Minimum;
                progRename.Visible = true;
            });

            for (int i = 0; i < listSrcPaths.Items.Count; i++)
            {
                strSrcFullpath = listSrcPaths.Items[i].ToString();
                strSrcFileOnly = StripPath(strSrcFullpath);
                strSrcPathOnly = StripFilename(strSrcFullpath);
                // With redirection on, every file goes to the output folder; otherwise it stays in
                // its own folder.
                strDestPathOnly = GetDestPath(strSrcPathOnly);

                strDestFileOnly = strSrcFileOnly;
                // Each j from 1 to 4 runs the operation whose order combo shows j. Worked: Replace
                // 2, Remove 1, Case 3 and Add 4 run Remove at j=1, Replace at j=2, and so on.
                // Because the combos hold distinct numbers, each operation runs once per file.
                for (int j = 1; j < 5; j++)
                {
                    if (bStopPreview)
                    {
                        PreviewDone();
                        return;
                    }
                    if (j == System.Convert.ToInt32(cboOrderReplace.Text))
                    {
                        strDestFileOnly = ApplyReplaceSettings(strDestFileOnly);
                    }
                    else if (j == System.Convert.ToInt32(cboOrderRemove.Text))
                    {
                        strDestFileOnly = ApplyRemoveSettings(strDestFileOnly);
                    }
                    else if (j == System.Convert.ToInt32(cboOrderCase.Text))
                    {
                        strDestFileOnly = ApplyCaseSettings(strDestFileOnly);
                    }
                    else if (j == System.Convert.ToInt32(cboOrderAdd.Text))
                    {
                        strDestFileOnly = ApplyAddSettings(strDestFileOnly);
                    }
                    else
                    {
                        // Reached only when no combo shows j; the remaining operations for that
                        // file are skipped.
                        MessageBox.Show("Internal error. Order combo boxes set to invalid value! (" +
                            j + ") Fix them or restart program and try again.",
                            "ralvero Renamer - Internal error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }
                // The destination folder already ends in a separator, from AddEndSlash in
                // GetDestPath, so plain concatenation forms a valid path.
                strDestFullpath = strDestPathOnly + strDestFileOnly;
                // Empty placeholders keep listDestInfo and listInfo at the same index as
                // listDestPaths.
                Invoke((MethodInvoker)delegate
                {
                    listDestPaths.Items.Add(strDestFullpath);
                    listDestInfo.Items.Add("");
                    listInfo.Items.Add("");
                    if (chkShowPaths.Checked)
                    {
                        listDest.Items.Add(strDestFullpath);
                    }
                    else
                    {
                        listDest.Items.Add(strDestFileOnly);
                    }
                    progRename.PerformStep();
                });
            }
            PreviewDone();
        }

        /// <summary>
        /// Returns the folder a renamed file goes to, ending in a separator: the output folder when
        /// redirecting, or the source file's own folder otherwise.
        /// </summary>
        private string GetDestPath(string strDestPath)
        {
            if (chkRedirectOutput.Checked)
            {
                return AddEndSlash(txtDestDir.Text);
            }
            else
            {
                return AddEndSlash(strDestPath);
            }
        }
        /// <summary>
        /// Replaces the search text within the part of the name chosen by the extension combo, then
        /// rebuilds the name. The name comes back unchanged when the operation is off, the search
        /// text is empty, or "extension only" meets a name with no extension. Worked,
        /// case-insensitive, all, excluding extension: "Photo photo.JPG" with search "photo" and
        /// replacement "pic" works on "Photo photo", gets "pic pic" and returns "pic pic.JPG".
        /// </summary>
        private string ApplyReplaceSettings(string strFname)
        {
            if (!chkReplace.Checked || txtReplaceSearch.Text.Length <= 0)
            {
                return strFname;
            }
            string strTmp = strFname;
            string strFilename = "";
            string strExt = "";
            bool bHadExt = false;
            bool bExtensionOnly = false;
            if (cboReplaceExtension.Text == "extension only")
            {
                bExtensionOnly = true;
            }
            // The name is split at the last dot only when HasExt accepts the text after it. With
            // the default limit, a tail such as ".longextension" stays part of the name.
            if (HasExt(strFname))
            {
                strTmp = StripExt(strTmp);
                strFilename = strTmp;
                strExt = GetExt(strFname);
                bHadExt = true;
            }
            else if (bExtensionOnly)
            {
                return strFname;
            }
            // For "including extension" the split parts are joined again, so the search also sees
            // the dot and the extension.
            if (bHadExt && cboReplaceExtension.Text == "including extension")
            {
                strTmp = strTmp + "." + strExt;
            }
            if (bExtensionOnly)
            {
                strTmp = strExt;
            }
            string strSearch = txtReplaceSearch.Text;
            string strReplace = txtReplaceWith.Text;
            // The comparison ignores case unless the box is checked; both choices use the current
            // culture.
            StringComparison comp = StringComparison.CurrentCultureIgnoreCase;
            if (chkReplaceCaseSensitive.Checked)
            {
                comp = StringComparison.CurrentCulture;
            }
            // "first" makes one replacement and "all" up to 99999.
            int numIterations = 1;
            if (cboReplaceWhich.Text == "all" || cboReplaceWhich.Text == "first")
            {
                if (cboReplaceWhich.Text == "all")
                {
                    numIterations = 99999;
                }
                int i = 0;
                int k = 0;
                while (i < strTmp.Length && k < numIterations)
                {
                    i = strTmp.IndexOf(strSearch, i, comp);
                    if (i < 0)
                    {
                        break;
                    }
                    string strLeft = strTmp.Substring(0, i);
                    string strRight = strTmp.Substring(i + strSearch.Length);
                    strTmp = strLeft + strReplace + strRight;
                    // The search resumes after the inserted text, so a replacement containing the
                    // search text is not replaced again: replacing "a" with "aa" in "a" gives "aa"
                    // and stops.
                    i = i + strReplace.Length;
                    k++;
                }
            }
            else
            {
                // For "last", the loop walks forward through every match, remembers where the last
                // one starts and replaces only that one. In "a-b-c", replacing "-" with "+" gives
                // "a-b+c".
                int i = 0;
                int foundPos = -1;
                while (i > -1 && i < strTmp.Length)
                {
                    i = strTmp.IndexOf(strSearch, i, comp);
                    if (i > -1)
                    {
                        foundPos = i;
                        i = i + strSearch.Length;
                    }
                }

                if (foundPos > -1)
                {
                    string strLeft = strTmp.Substring(0, foundPos);
                    string strRight = strTmp.Substring(foundPos + strSearch.Length);
                    strTmp = strLeft + strReplace + strRight;
                }
            }
            
            // The untouched part is put back. After "extension only" the original name goes in
            // front; after "excluding extension" the original extension goes behind. "including
            // extension" already holds both.
            if (bExtensionOnly)
            {
                strTmp = strFilename + "." + strTmp;
            }
            if (bHadExt && cboReplaceExtension.Text == "excluding extension")
            {
                strTmp = strTmp + "." + strExt;
            }
            return strTmp;
        }
        /// <summary>
        /// Removes txtRemoveNum characters from the part chosen by the extension combo, starting
        /// txtRemoveStart characters from the left or the right. The name comes back unchanged when
        /// the operation is off, the count is zero, the range falls outside the part, or the part
        /// would become empty.
        /// </summary>
        private string ApplyRemoveSettings(string strFname)
        {
            if (!chkRemove.Checked)
            {
                return strFname;
            }
            if (txtRemoveNum.Text.Length <= 0)
            {
                return strFname;
            }
            int iNumToRemove = System.Convert.ToInt32(txtRemoveNum.Text);
            if (iNumToRemove <= 0)
            {
                return strFname;
            }
            string strTmp = strFname;
            string strExt = "";
            string strFileNoExt = "";
            bool bHasExt = HasExt(strFname);
            bool bExtensionOnly = (cboRemoveExtension.Text == "extension only");
            // With "including extension" the whole name, dot included, is worked on.
            if (bHasExt)
            {
                if (bExtensionOnly || cboRemoveExtension.Text == "excluding extension")
                {
                    strTmp = StripExt(strFname);
                    strExt = GetExt(strFname);
                    strFileNoExt = strTmp;
                    if (bExtensionOnly)
                    {
                        strTmp = strExt;
                    }
                }
            }
            else
            {
                if (bExtensionOnly)
                {
                    return strFname;
                }
            }

            int iStartPos = System.Convert.ToInt32(txtRemoveStart.Text);
            if (cboRemoveDirection.Text == "right")
            {
                // From the right, the start is counted back from the end and removal still runs
                // rightwards. Worked, excluding extension: for "track01.mp3", start 2 from the
                // right and remove 2: "track01" has length 7, so the start is 5, leaving "track"
                // and giving "track.mp3".
                iStartPos = strTmp.Length - iStartPos;
            }
            // Worked: removing 5 characters from "abc" would run past the end, so the name stays
            // "abc".
            if (iStartPos < 0 || iStartPos + iNumToRemove > strTmp.Length)
            {
                return strFname;
            }
            strTmp = strTmp.Remove(iStartPos, iNumToRemove);
            // An empty part would leave a blank name or a bare dot, so the original name is kept
            // instead.
            if (strTmp.Length <= 0)
            {
                return strFname;
            }
            if (cboRemoveExtension.Text == "excluding extension" && bHasExt)
            {
                strTmp = strTmp + "." + strExt;
            }
            else if (bExtensionOnly)
            {
                strTmp = strFileNoExt + "." + strTmp;
            }
            
            return strTmp;
        }
        /// <summary>
        /// Changes the letter case of the part chosen by the extension combo; "extension only" on a
        /// name without extension returns it unchanged. Worked, First Letter Capital, including
        /// extension: "my SONG.MP3" becomes "My Song.Mp3". FirstLetterCap splits the extension off
        /// again and capitalises only its first letter.
        /// </summary>
        private string ApplyCaseSettings(string strFname)
        {
            if (!chkCase.Checked)
            {
                return strFname;
            }
            string strTmp = strFname;
            string strExt = "";
            string strFileNoExt = strFname;
            bool bHasExt = HasExt(strFname);
            if (bHasExt)
            {
                strExt = GetExt(strFname);
                strFileNoExt = StripExt(strFname);
            }
            
            if (cboCaseExtension.Text == "excluding extension")
            {
                strTmp = strFileNoExt;
            }
            else if (cboCaseExtension.Text == "extension only")
            {
                if (!bHasExt)
                {
                    return strFname;
                }
                strTmp = strExt;
            }

            // Any case type other than the two named below means First Letter Capital.
            if (cboCaseType.Text == "all lowercase")
            {
                strTmp = strTmp.ToLower();
            }
            else if (cboCaseType.Text == "ALL UPPERCASE")
            {
                strTmp = strTmp.ToUpper();
            }
            else
            {
                strTmp = FirstLetterCap(strTmp);
            }

            // The part left alone goes back in place: the original extension after "excluding
            // extension", or the original name before the changed extension for "extension only".
            if (cboCaseExtension.Text == "excluding extension" && bHasExt)
            {
                strTmp = strTmp + "." + strExt;
            }
            else if (cboCaseExtension.Text == "extension only")
            {
                if (bHasExt)
                {
                    strTmp = strFileNoExt + "." + strTmp;
                }
            }

            return strTmp;
        }
        /// <summary>
        /// Words are split at chWordSeparator; each gets its first letter in upper case and the
        /// rest in lower case, and any extension found here is treated the same way. Empty pieces
        /// between repeated separators are dropped, so "a  b" becomes "A B". A word
        /// ShouldExcludeWord keeps, or one not starting with an ASCII letter, stays exactly as it
        /// was: "9LIVES" stays "9LIVES".
        /// </summary>
        private string FirstLetterCap(string strFname)
        {
            string strTmp = strFname;
            string strExt = "";

            bool bHasExt = HasExt(strTmp);
            if (bHasExt)
            {
                strTmp = StripExt(strFname);
                strExt = GetExt(strFname);
            }

            string[] pieces = strTmp.Split(chWordSeparator);
            strTmp = "";
            string strNewWord = "";
            string strPrevWord = "";
            bool bFirstWord = true;
            foreach (string each in pieces)
            {
                if (bFirstWord)
                {
                    // For the first word, the previous word is the word itself.
                    strPrevWord = each;
                }

                if (each.Length > 0)
                {
                    char letter = each[0];
                    if (ShouldExcludeWord(each, strPrevWord, bFirstWord) || !IsLetter(letter))
                    {
                        strNewWord = each;
                    }
                    else
                    {
                        string cap = letter.ToString().ToUpper();
                        string strWordRest = each.Substring(1).ToLower();
                        strNewWord = cap + strWordRest;
                    }
                    if (bFirstWord)
                    {
                        strTmp = strNewWord;
                        bFirstWord = false;
                    }
                    else
                    {
                        strTmp = strTmp + chWordSeparator + strNewWord;
                    }
                    // The word just written, after any capitalising, is what ShouldExcludeWord
                    // compares the next word against.
                    strPrevWord = strNewWord;
                }
            }
            // The extension is capitalised only when it begins with an ASCII letter: "MP3" becomes
            // "Mp3", while "7Z" stays.
            if (bHasExt)
            {
                char first = strExt[0];
                string strExtRest = "";
                string cap;
                if (IsLetter(first))
                {
                    strExtRest = strExt.Substring(1);
                    cap = first.ToString().ToUpper();
                    strExtRest = strExtRest.ToLower();
                    strExt = cap + strExtRest;
                }
                strTmp = strTmp + "." + strExt;
            }
            return strTmp;
        }
        /// <summary>
        /// Adds txtAddWhat at the beginning or end; off, or an empty text, returns the name
        /// unchanged. Worked: end plus excluding extension with " - 001" turns "notes.txt" into
        /// "notes - 001.txt". Beginning plus extension only with "x" turns "notes.t" into
        /// "notes.xt". End plus "extension only" takes the whole-name branch, so "notes.t" plus
        /// "xt" gives "notes.txt".
        /// </summary>
        private string ApplyAddSettings(string strFname)
        {
            if (!chkAdd.Checked || txtAddWhat.Text.Length <= 0)
            {
                return strFname;
            }
            string strTmp = strFname;
            string strFileNoExt = "";
            string strExt = "";
            bool bHasExt = HasExt(strTmp);
            bool bAddedExt = false;            
            bool bBeginning = cboAddWhere.Text == "beginning";
            if (bHasExt)
            {
                strTmp = StripExt(strTmp);
                strFileNoExt = strTmp;
                strExt = GetExt(strFname);
            }

            // Only "extension only" at the beginning works on the extension alone; a name without
            // extension is then returned unchanged.
            if (cboAddExtension.Text == "extension only" && bBeginning)
            {
                if (!bHasExt)
                {
                    return strFname;
                }
                strTmp = strExt;
                bAddedExt = true;
            }
            else if (cboAddExtension.Text == "including extension" || cboAddExtension.Text == "extension only")
            {
                strTmp = strFname;
            }

            if (bBeginning)
            {
                strTmp = txtAddWhat.Text + strTmp;
            }
            else
            {
                strTmp = strTmp + txtAddWhat.Text;
            }

            // Rebuild: the untouched name goes in front of a changed extension, or the untouched
            // extension behind a changed name. With "including extension" nothing is put back
            // because the whole name was worked on.
            if (bAddedExt && bBeginning)
            {
                strTmp = strFileNoExt + "." + strTmp;
            }
            else if (!bBeginning && bHasExt && cboAddExtension.Text == "excluding extension")
            {
                strTmp = strTmp + "." + strExt;
            }
            else if (bBeginning && bHasExt)
            {
                if (cboAddExtension.Text == "excluding extension")
                {
                    strTmp = strTmp + "." + strExt;
                }
            }

            return strTmp;
        }

        /// <summary>
        /// Only ASCII A-Z and a-z count. Accented and other letters do not, so words starting with
        /// them keep their case.
        /// </summary>
        private bool IsLetter(char ch)
        {
            int tmp = ch;
            return  ((tmp >= 0x41 && tmp <= 0x5a) ||    // A-Z
                    (tmp >= 0x61 && tmp <= 0x7a));      // a-z
        }
        /// <summary>
        /// True when the word is in the case form's small-word list, compared without case, and no
        /// exception applies; false whenever the box is off or the list is empty. A listed word is
        /// still capitalised when it is the first word and the "first word" box is checked, or when
        /// the previous word equals the trimmed "follows" text. Worked: with "the" listed and "-"
        /// as the follows text, "the" right after "-" becomes "The", while other occurrences of
        /// "the" stay as typed.
        /// </summary>
        private bool ShouldExcludeWord(string strWord, string strPrevWord, bool bFirstWord)
        {
            if (!chkExcludeSmallWords.Checked)
            {
                return false;
            }
            if (frmCaseForm.listSmallWords.Items.Count <= 0)
            {
                return false;
            }
            bool bExclude = false;
            string lcWord = strWord.ToLower();
            foreach (string each in frmCaseForm.listSmallWords.Items)
            {
                if (each.ToLower() == lcWord)
                {
                    bExclude = true;
                    break;
                }
            }
            if (!bExclude)
            {
                return false;
            }

            if (bFirstWord && frmCaseForm.chkSmallWordFirst.Checked)
            {
                return false;
            }
            if (frmCaseForm.chkSmallWordFollows.Checked && strPrevWord.ToLower() == frmCaseForm.txtSmallWordFollows.Text.Trim().ToLower())
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Cuts at the last dot without applying the length limit. Every caller in this class first
        /// checks HasExt.
        /// </summary>
        private string StripExt(string filename)
        {
            int pos = filename.LastIndexOf(".");
            if (pos < 0)
            {
                return filename;
            }
            return filename.Substring(0, pos);
        }
        private string GetExt(string filename)
        {
            if (filename.Length <= 0)
            {
                return "";
            }
            // A trailing dot gives an empty extension, so "notes." has none.
            int pos = filename.LastIndexOf(".");
            if (pos < 0)
            {
                return "";
            }
            // Text after the last dot is an extension only when it is at most iMaxLenExt
            // characters long. With the default limit of 6, "x.abcdef" keeps "abcdef" and
            // "x.abcdefg" has no extension.
            if (filename.Length - pos - 1 > iMaxLenExt)
            {
                return "";
            }
            return filename.Substring(pos + 1);
        }
        /// <summary>
        /// True only for a non-empty extension within iMaxLenExt; GetExt already applies that
        /// limit.
        /// </summary>
        private bool HasExt(string filename)
        {
            string ext = GetExt(filename);
            if (ext.Length <= 0 || ext.Length > iMaxLenExt)
            {
                return false;
            }
            return true;
        }
        public string StripPath(string fullpath)
        {
            // When there is no path separator, LastIndexOf returns -1, so the whole string is
            // returned.
            int pos = fullpath.LastIndexOf(Path.DirectorySeparatorChar);
            return fullpath.Substring(pos + 1);
        }
        public string StripFilename(string fullpath)
        {
            // The result keeps the trailing separator, or is empty when there is no separator.
            int pos = fullpath.LastIndexOf(Path.DirectorySeparatorChar) + 1;
            return fullpath.Substring(0, pos);
        }
        /// <summary>
        /// Appends a separator unless the string already ends in one. The last character is read by
        /// index, so the string must not be empty.
        /// </summary>
        public string AddEndSlash(string dir)
        {
            string str = dir;
            if (dir[dir.Length - 1] != Path.DirectorySeparatorChar)
            {
                str = str + Path.DirectorySeparatorChar;
            }
            return str;
        }

        /// <summary>
        /// Checks the replacement text and the added text, each only while its operation is on,
        /// against the characters frmExistsActionForm rejects. The first offending field is named
        /// in a message box and true is returned, and the callers then stop.
        /// </summary>
        private bool CheckInvalidCharacters()
        {
            bool bPromptUser = false;
            string strWhere = "";
            if (frmExistsActionForm.HasInvalidChar(txtReplaceWith.Text) && chkReplace.Checked)
            {
                strWhere = "Replace with";
                bPromptUser = true;
            }
            else if (frmExistsActionForm.HasInvalidChar(txtAddWhat.Text) && chkAdd.Checked)
            {
                strWhere = "Add text";
                bPromptUser = true;
            }
            if (bPromptUser)
            {
                MessageBox.Show("The text in the \"" + strWhere + "\" field may not contain any of the" +
                    " following characters:\n\n" + frmExistsAction.INVALID_FILE_CHARS +
                    "\n\nDelete any of these characters and try again.",
                    "Invalid characters in replace text",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return bPromptUser;
        }
        /// <summary>
        /// Opens the options dialog modally, recreating it if it was disposed.
        /// PopulateOptionsControls and ChangeCancelToClose run on it first.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmOptionsForm == null || frmOptionsForm.IsDisposed)
            {
                frmOptionsForm = new frmOptions(this);
            }
            frmOptionsForm.PopulateOptionsControls();
            frmOptionsForm.ChangeCancelToClose();
            frmOptionsForm.ShowDialog();
        }
        #endregion

        #region other handlers
        /// <summary>
        /// Keeps the four order numbers distinct: if another combo holds the new Replace number,
        /// that combo gets Replace's previous number. Only the first clash is checked, which is
        /// enough because the numbers were distinct before. Worked: with Replace 1 and Remove 2,
        /// picking 2 for Replace sets Remove to index 0, "1". That change fires Remove's handler,
        /// which finds no clash and records "1".
        /// </summary>
        private void cboOrderReplace_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOrderReplace.Text == cboOrderRemove.Text)
            {
                cboOrderRemove.SelectedIndex = System.Convert.ToInt32(strOldReplaceOrder) - 1;
            }
            else if (cboOrderReplace.Text == cboOrderCase.Text)
            {
                cboOrderCase.SelectedIndex = System.Convert.ToInt32(strOldReplaceOrder) - 1;
            }
            else if (cboOrderReplace.Text == cboOrderAdd.Text)
            {
                cboOrderAdd.SelectedIndex = System.Convert.ToInt32(strOldReplaceOrder) - 1;                
            }
            strOldReplaceOrder = cboOrderReplace.Text;
            bPreviewDone = false;
        }
        /// <summary>
        /// Same swap for Remove, checked against Replace, Case and Add.
        /// </summary>
        private void cboOrderRemove_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOrderRemove.Text == cboOrderReplace.Text)
            {
                cboOrderReplace.SelectedIndex = System.Convert.ToInt32(strOldRemoveOrder) - 1;
            }
            else if (cboOrderRemove.Text == cboOrderCase.Text)
            {
                cboOrderCase.SelectedIndex = System.Convert.ToInt32(strOldRemoveOrder) - 1;
            }
            else if (cboOrderRemove.Text == cboOrderAdd.Text)
            {
                cboOrderAdd.SelectedIndex = System.Convert.ToInt32(strOldRemoveOrder) - 1;
            }
            strOldRemoveOrder = cboOrderRemove.Text;
            bPreviewDone = false;
        }
        /// <summary>
        /// Same swap for Change Case, checked against Replace, Remove and Add.
        /// </summary>
        private void cboOrderCase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOrderCase.Text == cboOrderReplace.Text)
            {
                cboOrderReplace.SelectedIndex = System.Convert.ToInt32(strOldCaseOrder) - 1;
            }
            else if (cboOrderCase.Text == cboOrderRemove.Text)
            {
                cboOrderRemove.SelectedIndex = System.Convert.ToInt32(strOldCaseOrder) - 1;
            }
            else if (cboOrderCase.Text == cboOrderAdd.Text)
            {
                cboOrderAdd.SelectedIndex = System.Convert.ToInt32(strOldCaseOrder) - 1;
            }
            strOldCaseOrder = cboOrderCase.Text;
            bPreviewDone = false;
        }
        /// <summary>
        /// Same swap for Add, checked against Replace, Remove and Change Case.
        /// </summary>
        private void cboOrderAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOrderAdd.Text == cboOrderReplace.Text)
            {
                cboOrderReplace.SelectedIndex = System.Convert.ToInt32(strOldAddOrder) - 1;
            }
            else if (cboOrderAdd.Text == cboOrderRemove.Text)
            {
                cboOrderRemove.SelectedIndex = System.Convert.ToInt32(strOldAddOrder) - 1;
            }
            else if (cboOrderAdd.Text == cboOrderCase.Text)
            {
                cboOrderCase.SelectedIndex = System.Convert.ToInt32(strOldAddOrder) - 1;
            }
            strOldAddOrder = cboOrderAdd.Text;
            bPreviewDone = false;
        }
        /// <summary>
        /// The help buttons only show fixed text in a message box; they change no state.
        /// </summary>
        private void butOrderHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("There are four rename operations: Replace, Remove, Change Case and Add." +
                "\nYou can apply 1, 2, 3 or all 4 of these operations at once when renaming files." +
                "\n\nThe Order column lets you specify the order to apply the renaming operations." +
                "\n\nThe order in which the operations are applied may or may not affect the resulting," +
                "\nrenamed filenames. You can experiment by picking different orders and clicking Preview.",
                "Help - Rename Operations Order",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butReplaceHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Use these settings to replace certain text in the source filenames with" +
                " some other text.\nFor example, you can replace all occurrences of \"ImageZ\" with \"images - \"." +
                "\n\nNotes:" +
                "\n- You can replace all occurrences, the first occurrence, or the last occurrence" +
                " with the 1st dropdown box." +
                "\n- You can check \"(case sensitive)\" if you want the search to match only if the" +
                " CaSe (upper/lower) matches." +
                "\n- You can leave the last box blank to remove the matching searched text." +
                "\n",
                "Help - Replace Text", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butRemoveHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Use these settings to remove a certain number of characters" +
                " from the source filenames.\n" +
                "\nFor example, if you have many filenames starting with 001, 002, 003, etc. and you want to strip those" +
                "\nnumbers off, you could use the following settings:" +
                "\n\n\"Remove 3 characters, starting 0 characters from the left.\"" +
                "\n\nNotes:" +
                "\n- Start 0 characters from the left to start from the beginning." +
                "\n- Start 1 character from the left to skip the first character in the filenames, etc." +
                "\n- Starting 0 characters from the right results in an error (removing only works from left to right)." +
                "\n- If you try to remove more characters than are available in a given filename, the \"Remove" +
                "\n  Characters\" operation will not be applied to that filename." +
                "\n- If starting from the right, you can check \"ignore the extension (.ext), if any.\" to start" +
                "\n  before the extension and not remove characters from it.",
                "Help - Remove Characters", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butCaseHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Use these settings to change the source filenames to all lowercase, all UPPERCASE," +
                " or First Letter Capital." +
                "\n\nChoose \"including extension\" if you also want to change the case of the" +
                " the extension (.ext), or \n\"excluding extension\" if you don't. Or choose \"extension only\" if you" +
                " -only- want to change the\ncase of the extension." +
                "\n\nThe \"First Letter Capital\" feature will make the first letter of every word (text separated by spaces) in" +
                "\nthe filename capitalized, and the rest of each word will be changed to all lowercase." +
                "\n\nWhen using First Letter Capital, check \"excluding certain words\" if you don't want words like" +
                " \"the\",\n\"to\", \"a\", etc to be renamed. Click the \"Settings...\" button to learn more about" +
                " this feature.",
                "Help - Change Case", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butAddHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Use these settings to add certain text to the beginning or end of every filename." +
                "\n\nWhen adding to the beginning you can choose \"extension only\" to add the text to the" +
                " beginning of the extension.\n(For example, you can add \"xt\" to make the file \"notes.t\"" +
                " become \"notes.txt\")." +
                "\n\nWhen adding to the end choose \"excluding extension\" to add text after the filename and" +
                " before the extension.\n(For example, you can add \" - 001\" to make the file \"notes.txt\"" +
                " become \"notes - 001.txt\")." +
                "\n\n",
                "Help - Add Text", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butChangeDestDirHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Click the \"...\" button to choose the folder in to which the resulting, renamed" +
                " files will be copied.\n\nIf you don't choose to redirect the output, the files will just be" +
                " renamed in place.",
                "Help - Change Output Folder", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butSortHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Click \"Sort\" to sort the Source Files list in alphabetical order, from 0-9 and a-z." +
                "\n\n(Note: more advanced sorting is planned in future versions of ralvero Renamer," +
                " around December 2006).",
                "Help - Sort",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butPreviewHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "Recommended usage of this program:" +
                "\n\n1. Click Add Folder, choose a folder, click OK.  (You can also click Add Files, or" +
                " drag&drop files/folders to the Source Files list)." +
                "\n2. Highlight files you do not want to rename and click Remove Sel. Repeat until" +
                " only the files you want to rename are shown." +
                "\n3. Choose the renaming settings from any or all of the four renaming operations at the" +
                " bottom (Replace, Remove, Change Case and Add)." +
                "\n4. Choose the order in which you want the renaming operations to be performed" +
                " (if using more than one operation at once)."
                + "\n5. Click Preview. Verify that the renamed files look correct. If needed, make changes" +
                " and click Preview again." +
                "\n6. Click Rename once you are satisfied with the renamed filenames.\n",
                "Help - Usage", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Removes the selected entries from both source lists at the same index; the destination
        /// lists are left as they are.
        /// </summary>
        private void butRemoveSelected_Click(object sender, EventArgs e)
        {
            for (int i = listSrc.Items.Count - 1; i >= 0; i--)
            {
                if (listSrc.GetSelected(i))
                {
                    listSrc.Items.RemoveAt(i);
                    listSrcPaths.Items.RemoveAt(i);
                    // Going from the last item back, a removal moves no item that is still to be
                    // checked (Mono keeps the selection by index). Both lists lose the same index,
                    // which keeps them aligned.
                }
            }
            // The source list changed, so the preview is stale.
            bPreviewDone = false;
        }
        private void butAddFolderHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Click Add Folder, browse to the folder containing the files you want to rename,\n" +
                "then click OK. All files in the folder will be added to the Source Files list." +
                "\n\nIf you want to add subfolders recursively (that is, add files from the subfolders and the" +
                "\nsubfolders of those subfolders, and so on), click Renamer -> Options and check" +
                "\n\"Add files in subfolders recursively when using \"Add Folders\" button\" and click Save." +
                "\n\nNote also that you can drag and drop files and folders directly into the Source Files list" +
                " from Windows Explorer.",
                "Help - Add Folder", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void butRemoveSelHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Select one or more files from the Source Files list and click Remove Selected." +
                "\nThis will remove the highlighted files from the list, thus excluding them from being" +
                " renamed.\n\nYou can select files in multiple ways:" +
                "\n\na. Click a file to select just that file." +
                "\nb. Hold down the Ctrl key and click several files." +
                "\nc. Click a file, hold down Shift and click another file. All files in between will be selected." +
                "\nd. Click a file and drag up or down to highlight multiple files.",
                "ralvero Renamer - Help",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        /// <summary>
        /// Only file drops are accepted; any other data gets the no-drop effect.
        /// </summary>
        private void listSrc_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private void listSrc_DragDrop(object sender, DragEventArgs e)
        {
            // The dropped names are read here, while the drop lasts; its data is not kept after.
            arDroppedFilenames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            StartDragThread();
        }
        /// <summary>
        /// Refuses a drop while another job runs. Otherwise it adds the dropped items on addThread,
        /// as the Add buttons do.
        /// </summary>
        private void StartDragThread()
        {
            if (!bCanDrop)
            {
                MessageBox.Show("You can't drag and drop files/folders while ralvero Renamer is:" +
                    "\n\n- adding files or folders to the list," +
                    "\n- previewing the current rename settings, or" +
                    "\n- renaming files" +
                    "\n\nWait until ralvero Renamer is finished with these operations" +
                    " and then try dragging & dropping again.",
                    "ralvero Renamer - Can't drag & drop yet",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            PrepareToAdd();
            addThread = new Thread(new ThreadStart(DoDragDrop));
            addThread.Start();
        }
        /// <summary>
        /// Body of addThread for a drop. Folders are scanned with AddFolder, which follows the
        /// recursive option. Anything else is treated as a file and added unless it is already
        /// listed.
        /// </summary>
        private void DoDragDrop()
        {
            // The names were read by the drop handler and are taken here on the add thread.
            string[] arFilenames = arDroppedFilenames;
            int iAlreadyInList = 0;
            for (int i = 0; i < arFilenames.Length; i++)
            {
                DirectoryInfo tmpDir = new DirectoryInfo(arFilenames[i]);
                if (tmpDir.Exists)
                {
                    // Dropped folders go through AddFolder, which returns their duplicates.
                    iAlreadyInList += AddFolder(arFilenames[i]);
                }
                else if (!FileInList(arFilenames[i]))
                {
                    AddSrcFile(arFilenames[i]);
                }
                else
                {
                    iAlreadyInList++;
                }
            }
            PromptAboutDuplicates(iAlreadyInList);
            AddDone();
        }
        /// <summary>
        /// On a screen 800 pixels wide or less, or 600 high or less, the window takes the full
        /// screen size; if the screen can't be read, the designer size stays. Worked for 640x480:
        /// the width is below MIN_WIDTH, so ResizeForm leaves the horizontal layout alone. The
        /// height, 480, is above MIN_HEIGHT, so the lists are resized.
        /// </summary>
        private void CheckResolution()
        {
            // allow form to be less tall/wide than minimum when resolution is too small (640x480)
            int iResWidth = 0;
            int iResHeight = 0;
            try
            {
                Screen scrn = Screen.PrimaryScreen;
                iResWidth = scrn.Bounds.Width;
                iResHeight = scrn.Bounds.Height;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return;
            }
            if (iResWidth <= 800 || iResHeight <= 600)
            {
                this.Width = iResWidth;
                this.Height = iResHeight;
            }
        }
        /// <summary>
        /// Checking the box with no output folder opens the folder dialog. If that dialog is
        /// cancelled the box is unchecked again, which fires this handler once more with nothing to
        /// do.
        /// </summary>
        private void chkRedirectOutput_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRedirectOutput.Checked && txtDestDir.Text == "")
            {
                BrowseDestDir();
                if (txtDestDir.Text == "")
                {
                    chkRedirectOutput.Checked = false;
                }
                bPreviewDone = false;
            }
        }
        public void RefreshMe()
        {
            this.Refresh();
        }
        private void frmMain_Closing(object sender, FormClosingEventArgs e)
        {
            // A running add or preview is told to stop and joined while its Invoke calls are
            // served, so no worker reaches the controls after the window has gone.
            if (addThread != null && addThread.IsAlive)
            {
                bStopAdd = true;
                WaitServingInvoke(addThread);
            }
            if (prevThread != null && prevThread.IsAlive)
            {
                // A stopped preview must not go on into the rename that Rename chained to it.
                bDoRenameAfterPreview = false;
                bStopPreview = true;
                WaitServingInvoke(prevThread);
            }
            // The rename thread is handled only when both a rename and a preview thread have been
            // created. It gets bStopRename and 50 ms, and Thread.Abort ends it if it is still
            // alive.
            if (renameThread != null && prevThread != null)
            {
                if (renameThread.IsAlive || prevThread.IsAlive || bStopRename)
                {
                    bStopRename = true;
                    this.Cursor = Cursors.WaitCursor;
                    Thread.Sleep(50);
                    if (renameThread.IsAlive)
                    {
                        renameThread.Abort();
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Lays out the form once when it loads.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            ResizeForm();
        }
        private void frmMain_Resize(object sender, EventArgs e)
        {
            ResizeForm();
        }
        private void ResizeForm()
        {
            // Worked for Height 560: each list gets (560 - 274) / 2 = 143 pixels. The renamed
            // panel then sits at 205, listDest and listInfo at 235, and the settings panel at 383.
            if (Height >= MIN_HEIGHT)
            {
                // y/height
                listSrc.Height = (Height - 274) / 2;
                listDest.Height = listSrc.Height;
                listInfo.Height = listDest.Height;
                panRenamed.Top = listSrc.Height + 62;
                listDest.Top = panRenamed.Top + 30;
                listInfo.Top = listDest.Top;
                panSettings.Top = listDest.Top + listDest.Height + 5;
            }
            // Worked for Width 686: listSrc is 660 wide, listDest 512 and txtDestDir 218. The
            // renamed panel's controls are placed from its right edge leftwards, at 634, 603, 520,
            // 494 and 466.
            if (Width >= MIN_WIDTH)
            {
                // x/width
                listSrc.Width = Width - 26;
                listDest.Width = listSrc.Width - 148;
                listInfo.Left = listDest.Left + listDest.Width - 1;
                panRenamed.Width = listSrc.Width;
                txtDestDir.Width = listSrc.Width - 442;
                butMoveRenamedToSource.Left = panRenamed.Width - 26;
                butUndo.Left = butMoveRenamedToSource.Left - 31;
                chkShowPaths.Left = butUndo.Left - 83;
                butChangeDestDirHelp.Left = chkShowPaths.Left - 26;
                butChangeDestDir.Left = butChangeDestDirHelp.Left - 28;
            }
        }
        private void butAddFilesHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Click Add Files, browse to the folder containing the files you want to rename,\n" +
                "highlight the specific files you want to rename, then click OK." +
                " \n\nNote also that you can drag and drop files directly into the Source Files list" +
                " from Windows Explorer.",
                "Help - Add Folder", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void chkShowPaths_CheckedChanged(object sender, EventArgs e)
        {
            ProcessShowPathsCheckbox();
        }
        private void chkReplace_CheckedChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
            if (chkReplace.Checked)
            {
                txtReplaceSearch.Focus();
            }
        }
        private void chkRemove_CheckedChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
            if (chkRemove.Checked)
            {
                txtRemoveNum.Focus();
            }
        }
        private void txtReplaceSearch_TextChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void cboReplaceWhich_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void chkReplaceCaseSensitive_CheckedChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void txtReplaceWith_TextChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        /// <summary>
        /// An emptied count box is set back to "0" and selected, so the next keystroke replaces it.
        /// Setting the text fires this handler again, this time with "0".
        /// </summary>
        private void txtRemoveNum_TextChanged(object sender, EventArgs e)
        {
            if (txtRemoveNum.Text.Length <= 0)
            {
                txtRemoveNum.Text = "0";
                txtRemoveNum.SelectAll();
            }
            bPreviewDone = false;
        }
        /// <summary>
        /// Keeps the direction tooltip showing the current start number; an emptied box becomes "0"
        /// and is selected.
        /// </summary>
        private void txtRemoveStart_TextChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
            if (txtRemoveStart.Text.Length > 0)
            {
                // update tooltip for removedirection on start change
                toolTip1.SetToolTip(cboRemoveDirection,
                    "Choose whether to remove characters starting " +
                    System.Convert.ToInt32(txtRemoveStart.Text) +
                    " characters from the left or right.");
            }
            else
            {
                // insert 0 if empty and select it
                txtRemoveStart.Text = "0";
                txtRemoveStart.SelectAll();
            }
        }
        /// <summary>
        /// Choosing "right" with a start of 0 moves the start to 1. From the right, start 0 lies at
        /// the end of the name, where ApplyRemoveSettings finds no room and changes nothing.
        /// </summary>
        private void cboRemoveDirection_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (System.Convert.ToInt32(txtRemoveStart.Text) <= 0 && cboRemoveDirection.Text == "right")
            {
                txtRemoveStart.Text = "1";
            }
            bPreviewDone = false;
        }
        private void chkReplaceIgnoreExt_CheckedChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        /// <summary>
        /// Besides marking the preview stale, this switches the exclude-words controls, which only
        /// First Letter Capital uses.
        /// </summary>
        private void cboCaseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
            if (cboCaseType.Text == "all lowercase" || cboCaseType.Text == "ALL UPPERCASE")
            {
                // Lower and upper case have no use for excluded words. The user's choice is saved
                // here, when leaving First Letter Capital, and restored when it is picked again.
                if (chkExcludeSmallWords.Enabled)
                {
                    // The state is saved only while the box is still enabled. Switching from
                    // lowercase to uppercase therefore keeps the user's choice rather than the
                    // forced false.
                    bPreviousChkExcludeSmallState = chkExcludeSmallWords.Checked;
                }
                chkExcludeSmallWords.Checked = false;
                chkExcludeSmallWords.Enabled = false;
                butSmallWordsSettings.Enabled = false;
            }
            else
            {
                chkExcludeSmallWords.Checked = bPreviousChkExcludeSmallState;
                chkExcludeSmallWords.Enabled = true;
                butSmallWordsSettings.Enabled = true;
            }
        }
        private void chkCase_CheckedChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void cboCaseExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void chkExcludeSmallWords_CheckedChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        /// <summary>
        /// Opens the small-words settings modally, near the main window, recreating the form if it
        /// was disposed and loading its controls first.
        /// </summary>
        private void butSmallWordsSettings_Click(object sender, EventArgs e)
        {
            if (frmCaseForm == null || frmCaseForm.IsDisposed)
            {
                frmCaseForm = new frmCaseSettings(this);
            }
            // center form when opening
            frmCaseForm.Top = this.Top + 50;
            frmCaseForm.Left = this.Left + 50;
            frmCaseForm.LoadControls();
            frmCaseForm.ShowDialog();
        }
        /// <summary>
        /// Creates the shared tooltip, sets its delays and sets the hint text for each control. One
        /// hint parses txtRemoveStart.Text, so this runs after InitializeComponent.
        /// butMoveRenamedToSource gets two SetToolTip calls, and the later text replaces the
        /// earlier.
        /// </summary>
        private void InitializeToolTip()
        {
            if (toolTip1 == null)
            {
                toolTip1 = new ToolTip();
            }
            // Set up the delays for the ToolTip.
            toolTip1.AutoPopDelay = 10000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip1.ShowAlways = true;

            // Set up the ToolTip text for the Buttons and Checkbox.
            toolTip1.SetToolTip(butAddFiles, "Select the files you want to rename.");
            toolTip1.SetToolTip(butAddFolder, "Select a folder to rename all files in that folder.");
            toolTip1.SetToolTip(butChangeDestDir, "Choose a folder. When you click Rename the Source Files will be copied here first then renamed (leaving the Source Files intact).");
            toolTip1.SetToolTip(butMoveRenamedToSource, "Add the Renamed Files to the Source Files list if you want to rename them again.");
            toolTip1.SetToolTip(butPreview, "See what the renamed files will look like without actually renaming them.");
            toolTip1.SetToolTip(butRemoveSelected, "Remove the selected files from the Source Files list, excluding them from being renamed.");
            toolTip1.SetToolTip(butRename, "Rename the Source Files using the specified rename settings at the bottom.");
            toolTip1.SetToolTip(butSmallWordsSettings, "Choose the words you want to exclude from being renamed and other Change Case settings.");
            toolTip1.SetToolTip(cboCaseExtension, "Choose whether to apply the Change Case settings to the whole filename, the filename excluding the extension, or just the extension.");
            toolTip1.SetToolTip(cboCaseType, "Choose whether to rename the Source Files to all lowercase, all uppercase or First Letter Capital.");
            toolTip1.SetToolTip(cboOrderCase, "Choose whether the Change Case operation will be applied first, second, third or last.");
            toolTip1.SetToolTip(cboOrderRemove, "Choose whether the Remove Characters operation will be applied first, second, third or last.");
            toolTip1.SetToolTip(cboOrderReplace, "Choose whether the Replace Text operation will be applied first, second, third or last.");
            toolTip1.SetToolTip(cboRemoveDirection, "Choose whether to remove characters starting " + System.Convert.ToInt32(txtRemoveStart.Text) + " characters from the left or right.");
            toolTip1.SetToolTip(cboReplaceWhich, "Choose whether to replace all occurences of the search text with the replace text, or just the first or last occurrence.");
            toolTip1.SetToolTip(chkCase, "Check this box if you want to change the case (UPPERCASE/lowercase) of the Source Files' filenames.");
            toolTip1.SetToolTip(chkExcludeSmallWords, "Check this box if you want to exclude certain words from being renamed to First Letter Capital. Click Settings for more info.");
            toolTip1.SetToolTip(chkRedirectOutput, "Check this box if you want the Source Files to be copied to another folder and then renamed (leaving the originals intact).");
            toolTip1.SetToolTip(chkRemove, "Check this box if you want to remove a certain number of characters from each filename.");
            toolTip1.SetToolTip(chkReplace, "Check this box if you want to search for text in the filenames and replace it with some other text.");
            toolTip1.SetToolTip(chkReplaceCaseSensitive, "Check this box if you only want to replace text if it matches the exact CaSe of the search text you enter.");
            toolTip1.SetToolTip(chkShowPaths, "Check this box if you want to see the full path of each source and renamed file.");
            toolTip1.SetToolTip(listSrc, "Drag and drop files here from Windows Explorer or click Add Folder or Add Files.");
            toolTip1.SetToolTip(txtDestDir, "If \"Redirect output to:\" is checked, the Source Files will be copied here first before they are renamed, leaving the Source Files intact.");
            toolTip1.SetToolTip(txtRemoveNum, "Number of characters to remove.");
            toolTip1.SetToolTip(txtRemoveStart, "Start removing characters from this position. 0 = start from beginning of file, 1 = start after the first character, etc.");
            toolTip1.SetToolTip(txtReplaceSearch, "Search Text. ralvero Renamer will search the filenames for the text you enter here" +
                " and replace it with the Replace Text.");
            toolTip1.SetToolTip(txtReplaceWith, "Replace Text. ralvero Renamer will search the filenames for the Search Text and" +
                " replace it with the text you enter here.");
            toolTip1.SetToolTip(chkAdd, "Check this box if you want to add text to the beginning or end of every filename.");
            toolTip1.SetToolTip(cboAddExtension, "Choose where you want to add the text. Click the ? button to see more info on this dropdown list.");
            toolTip1.SetToolTip(txtAddWhat, "This text will be added to every Source File filename.");
            toolTip1.SetToolTip(cboAddWhere, "Choose whether to add the text to the beginning or the end of the filename (or the extension).");
            toolTip1.SetToolTip(cboOrderAdd, "Choose whether the Add Text operation will be applied first, second, third or last.");
            toolTip1.SetToolTip(lblOrder, "Choose the order in which the selected Rename operations will be applied.");
            toolTip1.SetToolTip(butMoveRenamedToSource, "Move the Renamed Files to the Source Files list so you can rename them again.");
            toolTip1.SetToolTip(butUndo, "Undo the last Rename operation, renaming all Renamed Files back to their" +
                " corresponding filename in the Source Files list.");
            toolTip1.SetToolTip(butClearAll, "Remove all files from the Source Files and Renamed Files lists.");
            toolTip1.SetToolTip(butSort, "Sort all files in the Source Files list (alphabetically, in ascending/a-z order).");
        }
        private void chkAdd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAdd.Checked)
            {
                txtAddWhat.Focus();
            }
            bPreviewDone = false;
        }
        /// <summary>
        /// The Undo button and the Undo menu item both go to DoUndo.
        /// </summary>
        private void butUndo_Click(object sender, EventArgs e)
        {
            DoUndo();
        }
        /// <summary>
        /// Reverses the last in-place rename by swapping the lists and renaming again. After
        /// "a.txt" was renamed to "A.txt", the source becomes "d\A.txt" and the destination
        /// "d\a.txt". bPreviewDone is set so the Rename click skips a preview, which would
        /// recompute the destinations. bDoUndo makes OperationDone swap the lists back afterwards.
        /// </summary>
        private void DoUndo()
        {
            // There is nothing to undo when either list is empty.
            if (listDestPaths.Items.Count <= 0 || listSrcPaths.Items.Count <= 0)
            {
                MessageBox.Show("You can only Undo the last Rename operation if you just clicked \"Rename\" and" +
                    "\ndidn't click the \"Move Renamed Files to Source Files list\" or \"Preview\" buttons" +
                    " afterwards." +
                    "\n\nNext time, try to click \"Undo\" right after you click \"Rename\" if you made a mistake.",
                    "Error - Can't undo last rename operation",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Each destination needs a source at the same index to swap with.
            if (listSrcPaths.Items.Count < listDestPaths.Items.Count)
            {
                MessageBox.Show("You cannot Undo the last Rename operation because there are fewer files" +
                    "\nin the Source Files list than in the Renamed Files list." +
                    "\n\nNext time, try to click \"Undo\" right after you click \"Rename\" if you made a mistake.",
                    "Error - Can't undo last rename operation",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (bLastRenameUsedRedirection)
            {
                MessageBox.Show("You cannot Undo the last Rename operation because you chose to" +
                    " redirect the output." +
                    "\n\nralvero Renamer only supports Undoing \"in-place\" Rename operations.",
                    "Error - Can't undo last rename operation",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The current sources are copied aside before the list is cleared; they become the
            // destinations.
            ListBox tmpList = new ListBox();
            foreach (string each in listSrcPaths.Items)
            {
                tmpList.Items.Add(each);
            }
            listSrc.Items.Clear();
            listSrcPaths.Items.Clear();
            // The swapped lists must keep their pairs, so the sources are not sorted until the
            // undo is done.
            listSrcPaths.Sorted = false;
            foreach (string dest in listDestPaths.Items)
            {
                listSrcPaths.Items.Add(dest);
                listSrc.Items.Add(dest);
            }
            ClearDestLists();
            foreach (string each in tmpList.Items)
            {
                listDestPaths.Items.Add(each);
                listDest.Items.Add(each);
            }
            ProcessShowPathsCheckbox();
            bPreviewDone = true;
            bDoUndo = true;
            butRename_Click(this, EventArgs.Empty);
        }
        /// <summary>
        /// Stops a running add or rename, waits for it while still serving its Invoke calls, then
        /// exits.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (addThread != null && addThread.IsAlive)
            {
                bStopAdd = true;
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep(50);
                WaitServingInvoke(addThread);
            }
            if (renameThread != null && renameThread.IsAlive)
            {
                bStopRename = true;
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep(50);
                WaitServingInvoke(renameThread);
            }
            Application.Exit();
        }
        /// <summary>
        /// Joins a worker that changes controls through Invoke, which this thread must serve
        /// while it waits.
        /// </summary>
        private void WaitServingInvoke(Thread worker)
        {
            // Join(10) waits up to 10 ms. Between waits, DoEvents runs queued messages, including
            // the worker's Invoke calls, so a worker blocked in Invoke can finish instead of both
            // threads waiting on each other.
            while (!worker.Join(10))
            {
                Application.DoEvents();
            }
        }
        private void clearAllFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAll();
        }
        /// <summary>
        /// Empties both source lists and the destination side; the Sort setting is kept.
        /// </summary>
        private void ClearAll()
        {
            listSrcPaths.Items.Clear();
            listSrc.Items.Clear();
            ClearDestLists();
        }
        /// <summary>
        /// Selects each entry of the multi-select source list, and does nothing when the list is
        /// empty.
        /// </summary>
        private void selectAllFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listSrc.Items.Count <= 0)
            {
                return;
            }
            for (int i = listSrc.Items.Count - 1; i >= 0; i--)
            {
                listSrc.SetSelected(i, true);
            }
        }
        /// <summary>
        /// Looks for the help file beside the executable and hands its path to Process.Start. A
        /// missing file gives a message instead.
        /// </summary>
        private void contentsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string strHelp = AddEndSlash(Application.StartupPath) + HELP_FILE;
            if (!File.Exists(strHelp))
            {
                MessageBox.Show("The help file RenamerHelp.chm is not in the same folder this program is in:" +
                    "\n\n" + Application.StartupPath +
                    "\n\nPlease uninstall and then reinstall ralvero Renamer to fix this problem." +
                    "\nOr you can search for RenamerHelp.chm and move it to the folder above.",
                    "Can't find help file",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Process.Start(strHelp);
        }
        private void butClearAllHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Click \"Clear\" to remove all files from the Source Files and Renamed Files lists." +
                "\n\nUse this button if you are done renaming some files and want to work on some other files.",
                "ralvero Renamer - Help",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// The about form is made on first use and shown modally over this window.
        /// </summary>
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (frmAboutForm == null)
            {
                frmAboutForm = new frmAbout();
            }
            frmAboutForm.ShowDialog(this);
        }
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoUndo();
        }
        private void txtAddWhat_TextChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void cboAddWhere_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void cboAddExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void cboRemoveExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        private void cboReplaceExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            bPreviewDone = false;
        }
        /// <summary>
        /// Makes the renamed files the new source list so they can be renamed again. Only paths
        /// that exist on disk are kept, so entries with no file at the new name drop out.
        /// AddSrcFile keeps the current sort order and the visible list in step.
        /// </summary>
        private void butMoveRenamedToSource_Click(object sender, EventArgs e)
        {
            if (listDestPaths.Items.Count <= 0)
            {
                return;
            }
            if (!bCanDrop)
            {
                MessageBox.Show("You can't use this button while ralvero Renamer is:" +
                    "\n\n- adding files or folders to the list," +
                    "\n- previewing the current rename settings, or" +
                    "\n- renaming files" +
                    "\n\nWait until ralvero Renamer is finished with these operations" +
                    " then try moving the renamed files up again.",
                    "ralvero Renamer - Can't move Renamed Files yet",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            listSrc.Items.Clear();
            listSrcPaths.Items.Clear();
            foreach (string each in listDestPaths.Items)
            {
                // only add a file if it exists
                if (File.Exists(each))
                {
                    AddSrcFile(each);
                }
            }
            ClearDestLists();
            ProcessShowPathsCheckbox();
            bPreviewDone = false;
        }
        private void butClearAll_Click(object sender, EventArgs e)
        {
            ClearAll();
        }
        /// <summary>
        /// Only sets bStopAdd. AddFolder checks it before each file and subfolder, and the add
        /// thread then calls AddDone, which hides this panel.
        /// </summary>
        private void butCancelAdd_Click(object sender, EventArgs e)
        {
            bStopAdd = true;
        }
        private void butSort_Click(object sender, EventArgs e)
        {
            if (listSrc.Items.Count <= 0)
            {
                return;
            }
            // Each click switches sorting on or off. Only the hidden path list is sorted and the
            // visible list is rebuilt from it, so both keep the same order. The preview is then
            // stale, and the next one is made in the new order.
            bSorted = !bSorted;
            listSrcPaths.Sorted = bSorted;
            ClearDestLists();
            ProcessShowPathsCheckbox();
        }
        #region color themes
        /// <summary>
        /// Applies iCurrentTheme: checks its menu item, fills the color fields, pushes them onto
        /// the controls and saves the number through frmOptionsForm. The form is hidden during the
        /// change and a wait cursor is shown meanwhile.
        /// </summary>
        public void SetColorTheme()
        {
            this.Cursor = Cursors.WaitCursor;
            this.Visible = false;
            if (iCurrentTheme < THEME_DEFAULT || iCurrentTheme > THEME_RED)
            {
                iCurrentTheme = THEME_DEFAULT;
            }
            switch (iCurrentTheme)
            {
                case THEME_DEFAULT:
                    SetThemeDefault();
                    break;
                case THEME_BLACK:
                    SetThemeBlack();
                    break;
                case THEME_BLUE:
                    SetThemeBlue();
                    break;
                case THEME_PURPLE:
                    SetThemePurple();
                    break;
                case THEME_GREEN:
                    SetThemeGreen();
                    break;
                case THEME_RED:
                    SetThemeRed();
                    break;
                default:
                    SetThemeDefault();
                    break;
            }
            SetNewColors();
            frmOptionsForm.SetIntOption(frmOptions.COLOR_THEME_VALUE, iCurrentTheme);
            this.Visible = true;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Unchecks all six theme items and checks the given one, so the menu shows a single
        /// current theme.
        /// </summary>
        private void CheckThemeMenuItem(ToolStripMenuItem menuItem)
        {
            defaultgrayWhiteToolStripMenuItem.Checked = false;
            moonlessNightToolStripMenuItem.Checked = false;
            theBlueShiftToolStripMenuItem.Checked = false;
            purpleRainToolStripMenuItem.Checked = false;
            reforestationToolStripMenuItem.Checked = false;
            lavaDotLampToolStripMenuItem.Checked = false;
            menuItem.Checked = true;
        }
        /// <summary>
        /// Each theme menu item sets its number and reapplies it through SetColorTheme, which also
        /// saves it.
        /// </summary>
        private void moonlessNightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iCurrentTheme = THEME_BLACK;
            SetColorTheme();
        }
        /// <summary>
        /// Each SetTheme method sets all seven color fields. SetNewColors reads every one of them,
        /// so a theme that skipped a field would keep the previous theme's value.
        /// </summary>
        private void SetThemeBlack()
        {
            CheckThemeMenuItem(moonlessNightToolStripMenuItem);
            cMainBG = Color.Black;
            cMainText = Color.White;
            cListBG = Color.LightGray;
            cListText = Color.Black;
            cBoxesBG = Color.DimGray;
            cBoxesText = Color.White;            
            cButtonText = Color.Black;
        }
        private void defaultgrayWhiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iCurrentTheme = THEME_DEFAULT;
            SetColorTheme();
        }
        /// <summary>
        /// The default theme uses system colors, so it follows the desktop color scheme.
        /// </summary>
        private void SetThemeDefault()
        {
            CheckThemeMenuItem(defaultgrayWhiteToolStripMenuItem);
            cMainBG = SystemColors.Control;
            cMainText = SystemColors.ControlText;
            cListBG = SystemColors.Window;
            cListText = SystemColors.WindowText;
            cBoxesBG = SystemColors.Window;
            cBoxesText = SystemColors.WindowText;
            cButtonText = SystemColors.ControlText;
        }
        /// <summary>
        /// Colors the form, the three visible lists and the direct children of each listed panel.
        /// SetColorsInPanel does not descend into nested panels, so panel1 to panel4 inside
        /// panSettings get their own calls; the menu and progress bar keep their colors.
        /// </summary>
        public void SetNewColors()
        {
            this.BackColor = cMainBG;
            this.ForeColor = cMainText;
            listSrc.BackColor = cListBG;
            listDest.BackColor = cListBG;
            listInfo.BackColor = cListBG;
            listSrc.ForeColor = cListText;
            listDest.ForeColor = cListText;
            listInfo.ForeColor = cListText;
            
            SetColorsInPanel(panAddStatus);
            SetColorsInPanel(panel1);
            SetColorsInPanel(panel2);
            SetColorsInPanel(panel3);
            SetColorsInPanel(panel4);
            SetColorsInPanel(panRenamed);
            SetColorsInPanel(panSettings);
            SetColorsInPanel(panTopButtons);
        }
        /// <summary>
        /// Colors the panel's direct children by type. Under the default theme, the read-only
        /// output folder box keeps its grey background instead of the window color given to other
        /// boxes.
        /// </summary>
        public void SetColorsInPanel(Panel pan)
        {
            pan.ForeColor = cMainText;
            foreach (Control each in pan.Controls)
            {
                if (each is Label)
                {
                    each.ForeColor = cMainText;
                }
                else if (each is TextBox)
                {
                    each.BackColor = cBoxesBG;
                    each.ForeColor = cBoxesText;
                    if (each.Name == "txtDestDir" && cBoxesBG == SystemColors.Window)
                    {
                        each.BackColor = SystemColors.ControlLight;
                    }
                }
                else if (each is ComboBox)
                {
                    each.BackColor = cBoxesBG;
                    each.ForeColor = cBoxesText;
                }
                else if (each is CheckBox)
                {
                    each.ForeColor = cMainText;
                }
                else if (each is Button)
                {
                    each.ForeColor = cButtonText;
                }
            }
        }
        #endregion

        /// <summary>
        /// Menu handler for the blue theme, following the same pattern as the other theme items.
        /// </summary>
        private void theBlueShiftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iCurrentTheme = THEME_BLUE;
            SetColorTheme();
        }
        private void SetThemeBlue()
        {
            CheckThemeMenuItem(theBlueShiftToolStripMenuItem);
            cMainBG = Color.MediumBlue;
            cMainText = Color.LightSkyBlue;
            cListBG = Color.DarkBlue;
            cListText = Color.White;
            cBoxesBG = Color.LightSkyBlue;
            cBoxesText = Color.Navy;
            cButtonText = Color.Navy;
        }
        private void purpleRainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iCurrentTheme = THEME_PURPLE;
            SetColorTheme();
        }
        private void SetThemePurple()
        {
            CheckThemeMenuItem(purpleRainToolStripMenuItem);
            cMainBG = Color.MediumOrchid;
            cMainText = Color.Indigo;
            cListBG = Color.BlueViolet;
            cListText = Color.White;
            cBoxesBG = Color.DarkViolet;
            cBoxesText = Color.White;
            cButtonText = Color.DarkViolet;
        }
        private void reforestationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iCurrentTheme = THEME_GREEN;
            SetColorTheme();
        }
        private void SetThemeGreen()
        {
            CheckThemeMenuItem(reforestationToolStripMenuItem);
            cMainBG = Color.MediumSeaGreen;
            cMainText = Color.SaddleBrown;
            cListBG = Color.SeaGreen;
            cListText = Color.LightGreen;
            cBoxesBG = Color.DarkGreen;
            cBoxesText = Color.PaleGreen;
            cButtonText = Color.DarkGreen;
        }
        private void lavaDotLampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iCurrentTheme = THEME_RED;
            SetColorTheme();
        }
        private void SetThemeRed()
        {
            CheckThemeMenuItem(lavaDotLampToolStripMenuItem);
            cMainBG = Color.Crimson;
            cMainText = Color.LightPink;
            cListBG = Color.Firebrick;
            cListText = Color.White;
            cBoxesBG = Color.OrangeRed;
            cBoxesText = Color.White;
            cButtonText = Color.DarkRed;
        }
    }
}
