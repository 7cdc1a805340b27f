using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace elvaRa.Tests
{
    /// <summary>
    /// The tests run on a registry of their own: Mono keeps it in the folder that
    /// MONO_REGISTRY_PATH names.
    /// </summary>
    [SetUpFixture]
    public class OwnRegistry
    {
        [OneTimeSetUp]
        public void UseOwnRegistry()
        {
            string strReg = Path.Combine(Path.GetTempPath(), "renamer-tests-registry-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", strReg);
        }
    }

    /// <summary>
    /// Each test drives a frmMain made as Program makes it.
    /// </summary>
    [TestFixture, Order(1)]
    public class RenamerTests
    {
        private frmMain frm;
        private string strDir;

        /// <summary>
        /// The first test starts without the program's key. Later tests start with the key
        /// emptied, as Mono's registry does not forget a deleted key that is still open.
        /// </summary>
        [SetUp]
        public void FirstRun()
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(frmOptions.KEY, true);
            if (key != null)
            {
                foreach (string each in key.GetValueNames())
                {
                    key.DeleteValue(each);
                }
            }
            strDir = Path.Combine(Path.GetTempPath(), "renamer-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            frm = new frmMain();
        }

        [TearDown]
        public void Close()
        {
            frm.Dispose();
            Directory.Delete(strDir, true);
        }

        private static object Call(object target, string strMethod, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return method.Invoke(target, args);
        }

        private void Click(string strHandler)
        {
            Call(frm, strHandler, frm, EventArgs.Empty);
        }

        private static T Field<T>(object target, string strName)
        {
            return (T)target.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        private string MakeFile(string strName, string strText = "")
        {
            string strPath = Path.Combine(strDir, strName);
            Directory.CreateDirectory(Path.GetDirectoryName(strPath));
            File.WriteAllText(strPath, strText == "" ? strName : strText);
            return strPath;
        }

        private static string[] Items(ListBox list)
        {
            return list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        private void Add(params string[] arNames)
        {
            foreach (string each in arNames)
            {
                Call(frm, "AddSrcFile", Path.Combine(strDir, each));
            }
        }

        private string[] Preview()
        {
            Click("butPreview_Click");
            Wait(frm.prevThread);
            return Items(frm.listDest);
        }

        /// <summary>
        /// The new name that the current settings give one file.
        /// </summary>
        private string PreviewOne(string strName)
        {
            Click("butClearAll_Click");
            Add(strName);
            return Preview()[0];
        }

        private string[] Rename()
        {
            Click("butRename_Click");
            if (frm.prevThread != null)
            {
                Wait(frm.prevThread);
            }
            Wait(frm.renameThread);
            return Items(frm.listDestInfo);
        }

        /// <summary>
        /// Whether Clear All, Sort or Undo can be clicked, which must not be while a preview or
        /// rename reads the lists.
        /// </summary>
        private bool ListsCanBeChanged()
        {
            return frm.butClearAll.Enabled || frm.butSort.Enabled || Field<Button>(frm, "butUndo").Enabled;
        }

        /// <summary>
        /// The workers change the controls through this thread, so it keeps pumping.
        /// </summary>
        private static void Wait(Thread thread)
        {
            while (thread.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void SetReplace(string strSearch, string strWith, string strWhich, string strExtension)
        {
            frm.chkReplace.Checked = true;
            frm.txtReplaceSearch.Text = strSearch;
            frm.txtReplaceWith.Text = strWith;
            frm.cboReplaceWhich.SelectedItem = strWhich;
            frm.cboReplaceExtension.SelectedItem = strExtension;
        }

        private void SetAdd(string strWhat, string strWhere, string strExtension)
        {
            frm.chkAdd.Checked = true;
            frm.txtAddWhat.Text = strWhat;
            frm.cboAddWhere.SelectedItem = strWhere;
            frm.cboAddExtension.SelectedItem = strExtension;
        }

        [Test, Order(1)]
        public void FirstStartWritesAndReadsDefaultSettings()
        {
            Assert.That(frm.iExistsAction, Is.EqualTo(frmMain.ACTION_ASK));
            Assert.That(frm.iMaxLenExt, Is.EqualTo(6));
            Assert.That(frm.bAddRecursively, Is.True);
            RegistryKey key = Registry.LocalMachine.OpenSubKey(frmOptions.KEY);
            Assert.That(key.GetValue(frmOptions.EXISTS_VALUE), Is.EqualTo(2));
            Assert.That(key.GetValue(frmOptions.DEFSRCDIR_VALUE), Is.EqualTo(Environment.GetFolderPath(Environment.SpecialFolder.Personal)));
            Assert.That(Directory.Exists(frm.strDefSrcDir), Is.True);
            Assert.That(Items(frm.frmCaseForm.listSmallWords), Does.Contain("the"));
        }

        [Test]
        public void AddFolderTakesSubfoldersWhenRecursiveAndReportsDuplicates()
        {
            MakeFile("a.txt");
            MakeFile(Path.Combine("sub", "b.txt"));
            frm.strGlobalAddDir = strDir;
            Call(frm, "DoAddFolder");
            Assert.That(Items(frm.listSrc), Is.EquivalentTo(new[] { "a.txt", "b.txt" }));

            Click("butClearAll_Click");
            frm.bAddRecursively = false;
            Call(frm, "DoAddFolder");
            Assert.That(Items(frm.listSrcPaths), Is.EqualTo(new[] { Path.Combine(strDir, "a.txt") }));

            using (Dialogs dialogs = new Dialogs())
            {
                Call(frm, "DoAddFolder");
                Assert.That(dialogs.WaitForOne(), Does.StartWith("1 file was not added"));
            }
            Assert.That(frm.listSrc.Items.Count, Is.EqualTo(1));
        }

        [Test]
        public void CancelledAddFolderAddsNothing()
        {
            MakeFile("a.txt");
            frm.strGlobalAddDir = strDir;
            frm.bStopAdd = true;
            Call(frm, "DoAddFolder");
            Assert.That(frm.listSrc.Items.Count, Is.EqualTo(0));
            Assert.That(frm.bStopAdd, Is.False);
        }

        [Test]
        public void AddFilesTakesTheChosenFilesAndReportsDuplicates()
        {
            string[] arFiles = { MakeFile("a.txt"), MakeFile("b.txt") };
            // Mono's open-file dialog keeps the chosen names in this field.
            typeof(FileDialog).GetField("fileNames", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Field<OpenFileDialog>(frm, "diagSrcFile"), arFiles);
            Call(frm, "DoAddFiles");
            Assert.That(Items(frm.listSrcPaths), Is.EqualTo(arFiles));
            using (Dialogs dialogs = new Dialogs())
            {
                Call(frm, "DoAddFiles");
                Assert.That(dialogs.WaitForOne(), Does.StartWith("2 files were not added"));
            }
        }

        [Test]
        public void DropReportsFilesAlreadyInTheListAlsoFromADroppedFolder()
        {
            string strA = MakeFile(Path.Combine("drop", "a.txt"));
            MakeFile(Path.Combine("drop", "c.txt"));
            Add(Path.Combine("drop", "a.txt"));
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(strDir, "drop"), strA });
            using (Dialogs dialogs = new Dialogs())
            {
                Call(frm, "listSrc_DragDrop", frm.listSrc, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                Wait(frm.addThread);
                Assert.That(dialogs.WaitForOne(), Does.StartWith("2 files were not added"));
            }
            Assert.That(Items(frm.listSrc), Is.EqualTo(new[] { "a.txt", "c.txt" }));
        }

        [Test]
        public void RemoveSelectedKeepsBothListsInStepAndClearEmptiesThem()
        {
            Add("a", "b", "c");
            frm.listSrc.SetSelected(0, true);
            frm.listSrc.SetSelected(2, true);
            Click("butRemoveSelected_Click");
            Assert.That(Items(frm.listSrc), Is.EqualTo(new[] { "b" }));
            Assert.That(Items(frm.listSrcPaths), Is.EqualTo(new[] { Path.Combine(strDir, "b") }));

            Add("d");
            Click("selectAllFilesToolStripMenuItem_Click");
            Assert.That(frm.listSrc.SelectedIndices.Count, Is.EqualTo(2));
            Preview();
            Click("clearAllFilesToolStripMenuItem_Click");
            Assert.That(frm.listSrcPaths.Items.Count + frm.listDest.Items.Count + frm.listDestPaths.Items.Count, Is.EqualTo(0));
        }

        [Test]
        public void SortOrdersTheShownAndTheFullPathsAlikeAndKeepsEachFileItsNewName()
        {
            string strSub = Path.Combine("sub", "ba.txt");
            MakeFile("a.txt");
            MakeFile(strSub);
            Add("c.txt", strSub, "a.txt");
            SetReplace("a", "z", "all", "excluding extension");
            Preview();
            Click("butSort_Click");
            Assert.That(Items(frm.listSrc), Is.EqualTo(new[] { "a.txt", "c.txt", "ba.txt" }));
            Assert.That(frm.listDest.Items.Count, Is.EqualTo(0));

            frm.listSrc.SetSelected(1, true);
            Click("butRemoveSelected_Click");
            Add("b.txt");
            Assert.That(Items(frm.listSrc), Is.EqualTo(new[] { "a.txt", "b.txt", "ba.txt" }));
            frm.listSrc.ClearSelected();
            frm.listSrc.SetSelected(1, true);
            Click("butRemoveSelected_Click");
            Assert.That(Items(frm.listSrcPaths), Is.EqualTo(new[] { Path.Combine(strDir, "a.txt"), Path.Combine(strDir, strSub) }));

            Rename();
            Assert.That(File.ReadAllText(Path.Combine(strDir, "z.txt")), Is.EqualTo("a.txt"));
            Assert.That(File.ReadAllText(Path.Combine(strDir, "sub", "bz.txt")), Is.EqualTo(strSub));
            Click("butUndo_Click");
            Wait(frm.renameThread);
            Assert.That(File.ReadAllText(Path.Combine(strDir, "a.txt")), Is.EqualTo("a.txt"));
            Assert.That(File.ReadAllText(Path.Combine(strDir, strSub)), Is.EqualTo(strSub));
            Assert.That(Items(frm.listSrc), Is.EqualTo(new[] { "a.txt", "ba.txt" }));
        }

        [Test]
        public void ShowPathsSwitchesBothListsBetweenPathsAndNames()
        {
            Add("a.txt");
            SetAdd("x", "beginning", "excluding extension");
            Preview();
            frm.chkShowPaths.Checked = true;
            Assert.That(Items(frm.listSrc), Is.EqualTo(new[] { Path.Combine(strDir, "a.txt") }));
            Assert.That(Items(frm.listDest), Is.EqualTo(new[] { Path.Combine(strDir, "xa.txt") }));
            frm.chkShowPaths.Checked = false;
            Assert.That(Items(frm.listDest), Is.EqualTo(new[] { "xa.txt" }));
        }

        [Test]
        public void ReplaceMatchesAllFirstOrLastWithCaseAndExtensionModes()
        {
            SetReplace("a", "b", "all", "excluding extension");
            Assert.That(PreviewOne("aXA.a"), Is.EqualTo("bXb.a"));
            frm.chkReplaceCaseSensitive.Checked = true;
            Assert.That(PreviewOne("aXA.a"), Is.EqualTo("bXA.a"));
            frm.chkReplaceCaseSensitive.Checked = false;
            frm.cboReplaceWhich.SelectedItem = "first";
            Assert.That(PreviewOne("aXa.a"), Is.EqualTo("bXa.a"));
            frm.cboReplaceWhich.SelectedItem = "last";
            Assert.That(PreviewOne("aXa.a"), Is.EqualTo("aXb.a"));
            frm.cboReplaceExtension.SelectedItem = "including extension";
            Assert.That(PreviewOne("aXa.a"), Is.EqualTo("aXa.b"));
            frm.cboReplaceExtension.SelectedItem = "extension only";
            Assert.That(PreviewOne("a.aba"), Is.EqualTo("a.abb"));
            Assert.That(PreviewOne("aaa"), Is.EqualTo("aaa"));
        }

        [Test]
        public void ExtensionsUpToTheDefaultSixLettersAreKept()
        {
            frm.chkCase.Checked = true;
            frm.cboCaseType.SelectedItem = "ALL UPPERCASE";
            Add("x.abcde", "x.abcdef", "x.abcdefg");
            Assert.That(Preview(), Is.EqualTo(new[] { "X.abcde", "X.abcdef", "X.ABCDEFG" }));
        }

        [Test]
        public void RemoveCountsFromLeftOrRightAndLeavesNamesItCannotCut()
        {
            frm.chkRemove.Checked = true;
            frm.txtRemoveNum.Text = "2";
            frm.txtRemoveStart.Text = "1";
            Assert.That(PreviewOne("abcdef.txt"), Is.EqualTo("adef.txt"));
            frm.cboRemoveDirection.SelectedItem = "right";
            frm.txtRemoveStart.Text = "2";
            Assert.That(PreviewOne("abcdef.txt"), Is.EqualTo("abcd.txt"));
            frm.txtRemoveStart.Text = "1";
            Assert.That(PreviewOne("abcdef.txt"), Is.EqualTo("abcdef.txt"));
            frm.cboRemoveDirection.SelectedItem = "left";
            frm.txtRemoveStart.Text = "0";
            frm.cboRemoveExtension.SelectedItem = "extension only";
            Assert.That(PreviewOne("a.abcd"), Is.EqualTo("a.cd"));
            frm.cboRemoveExtension.SelectedItem = "including extension";
            frm.txtRemoveNum.Text = "3";
            Assert.That(PreviewOne("ab.txt"), Is.EqualTo("txt"));
            Assert.That(PreviewOne("ab"), Is.EqualTo("ab"));
        }

        [Test]
        public void ChangeCaseAppliesEachTypeToTheChosenPart()
        {
            frm.chkCase.Checked = true;
            frm.cboCaseType.SelectedItem = "all lowercase";
            Assert.That(PreviewOne("AbC.TXT"), Is.EqualTo("abc.TXT"));
            frm.cboCaseExtension.SelectedItem = "extension only";
            Assert.That(PreviewOne("AbC.TXT"), Is.EqualTo("AbC.txt"));
            frm.cboCaseType.SelectedItem = "ALL UPPERCASE";
            frm.cboCaseExtension.SelectedItem = "including extension";
            Assert.That(PreviewOne("AbC.txt"), Is.EqualTo("ABC.TXT"));
            frm.cboCaseType.SelectedItem = "First Letter Capital";
            frm.cboCaseExtension.SelectedItem = "excluding extension";
            Assert.That(PreviewOne("hello  wORLD 3rd.txt"), Is.EqualTo("Hello World 3rd.txt"));
            frm.chWordSeparator = '_';
            Assert.That(PreviewOne("hello_wORLD.txt"), Is.EqualTo("Hello_World.txt"));
        }

        [Test]
        public void AddTextGoesAtTheBeginningOrEndOfTheChosenPart()
        {
            SetAdd("x", "beginning", "excluding extension");
            Assert.That(PreviewOne("n.txt"), Is.EqualTo("xn.txt"));
            frm.cboAddWhere.SelectedItem = "end";
            Assert.That(PreviewOne("n.txt"), Is.EqualTo("nx.txt"));
            frm.cboAddExtension.SelectedItem = "including extension";
            Assert.That(PreviewOne("n.txt"), Is.EqualTo("n.txtx"));
            SetAdd("xt", "beginning", "extension only");
            Assert.That(PreviewOne("notes.t"), Is.EqualTo("notes.xtt"));
            Assert.That(PreviewOne("notes"), Is.EqualTo("notes"));
        }

        [Test]
        public void OrderBoxesSwapAndSetTheOrderOfTheOperations()
        {
            frm.chkRemove.Checked = true;
            frm.txtRemoveNum.Text = "1";
            SetAdd("a", "beginning", "excluding extension");
            Assert.That(PreviewOne("xyz.txt"), Is.EqualTo("ayz.txt"));
            frm.cboOrderAdd.SelectedItem = "1";
            Assert.That(frm.cboOrderReplace.Text, Is.EqualTo("4"));
            Assert.That(PreviewOne("xyz.txt"), Is.EqualTo("xyz.txt"));
        }

        [Test]
        public void PreviewRunsOnItsThreadAndCanBeCancelled()
        {
            for (int i = 0; i < 3000; i++)
            {
                frm.listSrcPaths.Items.Add(Path.Combine(strDir, "f" + i));
            }
            frm.listSrc.Items.Add("f0");
            SetAdd("x", "end", "excluding extension");
            Click("butPreview_Click");
            Assert.That(frm.prevThread.IsAlive, Is.True);
            Assert.That(frm.butPreview.Text, Is.EqualTo("Cancel"));
            Assert.That(ListsCanBeChanged(), Is.False);
            Click("butPreview_Click");
            Wait(frm.prevThread);
            Assert.That(frm.listDest.Items.Count, Is.LessThan(3000));
            Assert.That(frm.butPreview.Text, Is.EqualTo("&Preview"));
        }

        [Test]
        public void ClosingTheWindowStopsARunningAddOrPreviewFirst()
        {
            for (int i = 0; i < 300; i++)
            {
                MakeFile(Path.Combine("many", "f" + i));
            }
            frm.Show();
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(strDir, "many") });
            Call(frm, "listSrc_DragDrop", frm.listSrc, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            frm.Close();
            Assert.That(frm.addThread.IsAlive, Is.False);
            Assert.That(frm.listSrcPaths.Items.Count, Is.LessThan(300));

            frm = new frmMain();
            Add(Enumerable.Range(0, 3000).Select(i => "f" + i).ToArray());
            frm.Show();
            Click("butRename_Click");
            frm.Close();
            Assert.That(frm.prevThread.IsAlive, Is.False);
            Assert.That(frm.renameThread, Is.Null);
        }

        [Test]
        public void InvalidCharactersStopPreviewAndRenameWithAMessage()
        {
            MakeFile("a.txt");
            Add("a.txt");
            SetReplace("a", "b/c", "all", "excluding extension");
            using (Dialogs dialogs = new Dialogs())
            {
                Click("butPreview_Click");
                Assert.That(dialogs.WaitForOne(), Does.StartWith("The text in the \"Replace with\" field"));
                Click("butRename_Click");
                Assert.That(dialogs.WaitForOne(), Does.StartWith("The text in the \"Replace with\" field"));
            }
            Assert.That(frm.butPreview.Text, Is.EqualTo("&Preview"));
            Assert.That(frm.renameThread, Is.Null);
            Assert.That(File.Exists(Path.Combine(strDir, "a.txt")), Is.True);
        }

        [Test]
        public void RenameInPlaceMovesTheFilesAndUndoMovesThemBack()
        {
            MakeFile("a.txt");
            MakeFile("b.txt");
            Add("a.txt", "b.txt");
            SetAdd("x", "beginning", "excluding extension");
            Assert.That(Rename(), Is.EqualTo(new[] { " [ok]", " [ok]" }));
            Assert.That(Directory.GetFiles(strDir).Select(Path.GetFileName), Is.EquivalentTo(new[] { "xa.txt", "xb.txt" }));
            Assert.That(Items(frm.listInfo), Is.EqualTo(new[] { " [ok]", " [ok]" }));

            Click("butUndo_Click");
            Assert.That(ListsCanBeChanged(), Is.False);
            Wait(frm.renameThread);
            Assert.That(Directory.GetFiles(strDir).Select(Path.GetFileName), Is.EquivalentTo(new[] { "a.txt", "b.txt" }));
            Assert.That(Items(frm.listSrc), Is.EqualTo(new[] { "a.txt", "b.txt" }));
            Assert.That(frm.butRename.Text, Is.EqualTo("&Rename"));
        }

        [Test]
        public void RedirectedRenameCopiesAndCannotBeUndone()
        {
            MakeFile("a.txt");
            string strOut = Path.Combine(strDir, "out");
            Directory.CreateDirectory(strOut);
            Add("a.txt");
            frm.txtDestDir.Text = strOut;
            frm.chkRedirectOutput.Checked = true;
            SetAdd("x", "beginning", "excluding extension");
            Assert.That(Rename(), Is.EqualTo(new[] { " [ok]" }));
            Assert.That(File.ReadAllText(Path.Combine(strOut, "xa.txt")), Is.EqualTo("a.txt"));
            Assert.That(File.Exists(Path.Combine(strDir, "a.txt")), Is.True);
            using (Dialogs dialogs = new Dialogs())
            {
                Click("butUndo_Click");
                Assert.That(dialogs.WaitForOne(), Does.StartWith("You cannot Undo the last Rename operation because you chose to redirect"));
            }
        }

        [Test]
        public void ExistingTargetIsSkippedOrOverwrittenAsTheOptionSays()
        {
            MakeFile("a.txt");
            MakeFile("xa.txt", "old");
            Add("a.txt");
            SetAdd("x", "beginning", "excluding extension");
            frm.iExistsAction = frmMain.ACTION_SKIP;
            Assert.That(Rename(), Is.EqualTo(new[] { " [skipped]" }));
            Assert.That(File.ReadAllText(Path.Combine(strDir, "xa.txt")), Is.EqualTo("old"));
            Assert.That(Items(frm.listDestPaths), Is.EqualTo(new[] { Path.Combine(strDir, "a.txt") }));

            Click("butClearAll_Click");
            Add("a.txt");
            frm.iExistsAction = frmMain.ACTION_OW;
            Assert.That(Rename(), Is.EqualTo(new[] { " [overwritten]" }));
            Assert.That(File.ReadAllText(Path.Combine(strDir, "xa.txt")), Is.EqualTo("a.txt"));
            Assert.That(File.Exists(Path.Combine(strDir, "a.txt")), Is.False);
        }

        [Test]
        public void AskDialogRenamesByHandAndCancelsTheRest()
        {
            MakeFile("a.txt");
            MakeFile("xa.txt", "old a");
            MakeFile("b.txt");
            MakeFile("xb.txt", "old b");
            MakeFile("c.txt");
            Add("a.txt", "b.txt", "c.txt");
            SetAdd("x", "beginning", "excluding extension");
            int iAnswer = 0;
            using (new Dialogs(f =>
            {
                if (iAnswer++ == 0)
                {
                    Field<TextBox>(f, "txtFileRename").Text = "hand.txt";
                    Field<ToolStripMenuItem>(f, "manuallyRenameToolStripMenuItem").PerformClick();
                }
                else
                {
                    Field<ToolStripMenuItem>(f, "cancelEntireOperationToolStripMenuItem").PerformClick();
                }
            }))
            {
                Assert.That(Rename(), Is.EqualTo(new[] { " [ok]", " [skipped]", " [skipped]" }));
            }
            Assert.That(File.ReadAllText(Path.Combine(strDir, "hand.txt")), Is.EqualTo("a.txt"));
            Assert.That(File.ReadAllText(Path.Combine(strDir, "xb.txt")), Is.EqualTo("old b"));
            Assert.That(File.Exists(Path.Combine(strDir, "c.txt")), Is.True);
            Assert.That(Items(frm.listDest), Is.EqualTo(new[] { "hand.txt", "b.txt", "c.txt" }));
        }

        [Test]
        public void CancelledRenameSkipsTheFilesLeft()
        {
            MakeFile("a.txt");
            MakeFile("xa.txt", "old");
            MakeFile("b.txt");
            Add("a.txt", "b.txt");
            SetAdd("x", "beginning", "excluding extension");
            using (new Dialogs(f =>
            {
                Click("butRename_Click");
                Field<ToolStripMenuItem>(f, "skipThisFileToolStripMenuItem").PerformClick();
            }))
            {
                Assert.That(Rename(), Is.EqualTo(new[] { " [skipped]", " [skipped]" }));
            }
            Assert.That(File.Exists(Path.Combine(strDir, "b.txt")), Is.True);
            Assert.That(frm.butRename.Text, Is.EqualTo("&Rename"));
        }

        [Test]
        public void FileThatCannotBeRenamedIsReportedAndNotMovedUp()
        {
            MakeFile("a.txt");
            Add("a.txt", "gone.txt");
            SetAdd("x", "beginning", "excluding extension");
            string[] arInfo = Rename();
            Assert.That(arInfo[0], Is.EqualTo(" [ok]"));
            Assert.That(arInfo[1], Does.StartWith(" [error"));

            Click("butMoveRenamedToSource_Click");
            Assert.That(Items(frm.listSrcPaths), Is.EqualTo(new[] { Path.Combine(strDir, "xa.txt") }));
            Assert.That(frm.listDest.Items.Count, Is.EqualTo(0));
        }

        [Test, Timeout(30000)]
        public void SavedOptionsAreAppliedAndReadOnTheNextStart()
        {
            using (new Dialogs(f =>
            {
                Field<RadioButton>(f, "radSkip").Checked = true;
                Field<CheckBox>(f, "chkAddInfo").Checked = false;
                Field<TextBox>(f, "txtMaxLenExt").Text = "150";
                Field<TextBox>(f, "txtWordSeparator").Text = "_";
                Field<Button>(f, "butSaveOptions").PerformClick();
            }))
            {
                Click("optionsToolStripMenuItem_Click");
            }
            Assert.That(frm.iExistsAction, Is.EqualTo(frmMain.ACTION_SKIP));
            Assert.That(frm.bAddInfo, Is.False);

            frmMain frmNext = new frmMain();
            Assert.That(frmNext.iExistsAction, Is.EqualTo(frmMain.ACTION_SKIP));
            Assert.That(frmNext.iMaxLenExt, Is.EqualTo(99));
            Assert.That(frmNext.chWordSeparator, Is.EqualTo('_'));
            frmNext.Dispose();
        }

        [Test]
        public void SmallWordsStayAsTheyAreUnderTheirTwoRules()
        {
            frm.chkCase.Checked = true;
            Assert.That(PreviewOne("the end of the road.txt"), Is.EqualTo("The End of the Road.txt"));
            Assert.That(PreviewOne("song - the best.txt"), Is.EqualTo("Song - The Best.txt"));
            frm.frmCaseForm.chkSmallWordFirst.Checked = false;
            frm.frmCaseForm.chkSmallWordFollows.Checked = false;
            Assert.That(PreviewOne("the end.txt"), Is.EqualTo("the End.txt"));
            Assert.That(PreviewOne("song - the best.txt"), Is.EqualTo("Song - the Best.txt"));
            frm.chWordSeparator = '-';
            frm.frmCaseForm.chkSmallWordFollows.Checked = true;
            frm.frmCaseForm.txtSmallWordFollows.Text = "of";
            Assert.That(PreviewOne("x-of-the.txt"), Is.EqualTo("X-of-The.txt"));
        }

        [Test, Timeout(30000)]
        public void SmallWordsSavedWithOkAreInEffectAfterTheNextStart()
        {
            string strWords = Path.Combine(strDir, "words.txt");
            File.WriteAllLines(strWords, new[] { "of" });
            Registry.LocalMachine.OpenSubKey(frmOptions.KEY, true).SetValue(frmOptions.EXCLUDE_VALUE, strWords);
            using (new Dialogs(f =>
            {
                foreach (string each in new[] { " ", "Road" })
                {
                    Field<TextBox>(f, "txtNewWord").Text = each;
                    Field<Button>(f, "butAddWord").PerformClick();
                }
                ((frmCaseSettings)f).chkSmallWordFirst.Checked = false;
                Field<Button>(f, "butOK").PerformClick();
            }))
            {
                Click("butSmallWordsSettings_Click");
            }
            Assert.That(File.ReadAllLines(strWords), Is.EqualTo(new[] { "of", "Road" }));

            frm.Dispose();
            frm = new frmMain();
            frm.chkCase.Checked = true;
            Assert.That(PreviewOne("of the road.txt"), Is.EqualTo("of The road.txt"));
        }

        [Test, Timeout(30000)]
        public void CancelledSmallWordsAreNotKept()
        {
            using (new Dialogs(f =>
            {
                Field<ListBox>(f, "listSmallWords").Items.Clear();
                Field<Button>(f, "butCancel").PerformClick();
            }))
            {
                Click("butSmallWordsSettings_Click");
            }
            Assert.That(Items(frm.frmCaseForm.listSmallWords), Does.Contain("the"));
        }

        [Test]
        public void ColorThemeIsRememberedAcrossStarts()
        {
            Click("purpleRainToolStripMenuItem_Click");
            frm.Dispose();
            frm = new frmMain();
            Assert.That(frm.iCurrentTheme, Is.EqualTo(frmMain.THEME_PURPLE));
            Assert.That(Field<ToolStripMenuItem>(frm, "purpleRainToolStripMenuItem").Checked, Is.True);
        }

        [Test]
        public void HelpFileIsBuiltBesideTheProgram()
        {
            string strHelp = Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), frmMain.HELP_FILE);
            byte[] arHeader = new byte[4];
            using (FileStream stream = File.OpenRead(strHelp))
            {
                stream.Read(arHeader, 0, 4);
            }
            Assert.That(System.Text.Encoding.ASCII.GetString(arHeader), Is.EqualTo("ITSF"));
        }
    }

    /// <summary>
    /// Application.Exit ends every later dialog of the process, so this runs after the others.
    /// </summary>
    [TestFixture, Order(2)]
    public class ExitTests
    {
        [Test]
        public void ExitClosesTheWindow()
        {
            frmMain frm = new frmMain();
            typeof(frmMain).GetMethod("exitToolStripMenuItem1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
            Assert.That(frm.IsDisposed, Is.True);
        }
    }
}
