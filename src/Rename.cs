namespace elvaRa
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Renames (or, with redirected output, copies) each file in frmMain.listSrcPaths to the
    /// target at the same index in frmMain.listDestPaths. It runs on frmMain.renameThread.
    /// </summary>
    public class Rename
    {
        private frmMain frmMainForm;

        public Rename(frmMain thisOwnerForm)
        {
            frmMainForm = thisOwnerForm;
        }

        public void RenameFiles()
        {
            try
            {
                for (int i = 0; i < frmMainForm.listSrcPaths.Items.Count && i < frmMainForm.listDestPaths.Items.Count; i++)
                {
                    frmMainForm.strSrcFullpath = frmMainForm.listSrcPaths.Items[i].ToString();
                    frmMainForm.strSrcPathOnly = frmMainForm.StripFilename(frmMainForm.strSrcFullpath);
                    frmMainForm.strSrcFileOnly = frmMainForm.StripPath(frmMainForm.strSrcFullpath);
                    frmMainForm.strDestFullpath = frmMainForm.listDestPaths.Items[i].ToString();
                    frmMainForm.strDestPathOnly = frmMainForm.StripFilename(frmMainForm.strDestFullpath);
                    frmMainForm.strDestFileOnly = frmMainForm.StripPath(frmMainForm.strDestFullpath);

                    string strInfo = RenameFile();
                    // A file left where it is keeps its source path as its target, so an Undo
                    // or a move to the source list sees where the file now is.
                    if (strInfo == " [skipped]")
                    {
                        frmMainForm.strDestFullpath = frmMainForm.strSrcFullpath;
                    }
                    // The lists are changed on the forms' thread, as Mono's controls are not
                    // thread-safe.
                    frmMainForm.Invoke((MethodInvoker)delegate
                    {
                        frmMainForm.listDestPaths.Items[i] = frmMainForm.strDestFullpath;
                        if (frmMainForm.chkShowPaths.Checked)
                        {
                            frmMainForm.listDest.Items.Add(frmMainForm.strDestFullpath);
                        }
                        else
                        {
                            frmMainForm.listDest.Items.Add(frmMainForm.StripPath(frmMainForm.strDestFullpath));
                        }
                        frmMainForm.listDestInfo.Items.Add(strInfo);
                        if (frmMainForm.bAddInfo)
                        {
                            frmMainForm.listInfo.Items.Add(strInfo);
                        }
                        frmMainForm.progRename.PerformStep();
                    });
                }
            }
            finally
            {
                frmMainForm.OperationDone();
            }
        }

        /// <summary>
        /// Renames or copies the current file and returns the text for the info column. After a
        /// cancel, every remaining file is skipped.
        /// </summary>
        private string RenameFile()
        {
            if (frmMainForm.bStopRename)
            {
                return " [skipped]";
            }
            string strInfo = " [ok]";
            if (TargetIsAnotherFile())
            {
                frmMainForm.iThisExistsAction = frmMainForm.iExistsAction;
                if (frmMainForm.iExistsAction == frmMain.ACTION_ASK)
                {
                    DialogResult result = DialogResult.Cancel;
                    // The dialog is shown on the thread that made the forms.
                    frmMainForm.Invoke((MethodInvoker)delegate
                    {
                        frmMainForm.frmExistsActionForm.SetFormValues();
                        result = frmMainForm.frmExistsActionForm.ShowDialog();
                    });
                    if (result == DialogResult.OK)
                    {
                        frmMainForm.iThisExistsAction = frmMain.ACTION_OW;
                    }
                    else if (result == DialogResult.Retry)
                    {
                        frmMainForm.iThisExistsAction = frmMain.ACTION_RENAME;
                    }
                    else if (result == DialogResult.Abort)
                    {
                        frmMainForm.iThisExistsAction = frmMain.ACTION_CANCEL;
                    }
                    else
                    {
                        frmMainForm.iThisExistsAction = frmMain.ACTION_SKIP;
                    }
                }
                if (frmMainForm.iThisExistsAction == frmMain.ACTION_CANCEL)
                {
                    frmMainForm.bStopRename = true;
                }
                if (frmMainForm.iThisExistsAction == frmMain.ACTION_SKIP || frmMainForm.bStopRename)
                {
                    return " [skipped]";
                }
                // A name typed by hand may be the source again, or a file the user agreed to
                // overwrite.
                if (TargetIsAnotherFile())
                {
                    strInfo = " [overwritten]";
                }
            }
            try
            {
                if (frmMainForm.chkRedirectOutput.Checked)
                {
                    File.Copy(frmMainForm.strSrcFullpath, frmMainForm.strDestFullpath, true);
                }
                else
                {
                    // The source is checked first, so the target is never deleted for a file that
                    // is not there to take its place.
                    if (!File.Exists(frmMainForm.strSrcFullpath))
                    {
                        throw new FileNotFoundException("Source file not found.", frmMainForm.strSrcFullpath);
                    }
                    if (strInfo == " [overwritten]")
                    {
                        File.Delete(frmMainForm.strDestFullpath);
                    }
                    File.Move(frmMainForm.strSrcFullpath, frmMainForm.strDestFullpath);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return " [error: " + e.Message + "]";
            }
            return strInfo;
        }

        /// <summary>
        /// True when the target exists and is not the source itself. The paths are compared
        /// ignoring case, as Windows paths are, so a change of case alone is no clash.
        /// </summary>
        private bool TargetIsAnotherFile()
        {
            return String.Compare(frmMainForm.strSrcFullpath, frmMainForm.strDestFullpath, true) != 0
                && File.Exists(frmMainForm.strDestFullpath);
        }
    }
}
