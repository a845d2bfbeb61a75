/*
 * Cleans a text log by dropping every line that matches one of the filter patterns in the list
 * box, then rewrites the log in place. frmMain_Load builds the filter file's full path and fills
 * the list from it before any button is used, and each add or delete writes the list back.
 * btnClean_Click first backs the log up, then streams each line through matchesFilter into a temp
 * file, and finally copies the temp file over the log. matchesFilter compiles each pattern as a
 * case-insensitive regex: patterns starting with "^" are used as written, and all others pass
 * through WildcardToRegex.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Reflection;


namespace muxLogCleaner
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Holds only a file name until frmMain_Load puts the assembly's folder in front of it.
        /// </summary>
        private String strFiltFile = "filters.txt";


        public frmMain()
        {
            InitializeComponent();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtbxPath.Text = dlg.FileName;
            }
        }

        private void btnClean_Click(object sender, EventArgs e)
        {
            String strPath = txtbxPath.Text;
            if (strPath != "")
            {
                if (File.Exists(strPath))
                {
                    this.Cursor = Cursors.WaitCursor;
                    // For C:\logs\game.log the backup is C:\logs\game_backup.txt and the temp file
                    // is C:\logs\game.tmp. Each target is deleted first because File.Copy without
                    // the overwrite flag throws if the destination exists.
                    String strBackup = Path.GetDirectoryName(strPath) + "\\" + Path.GetFileNameWithoutExtension(strPath) + "_backup.txt";
                    String strTemp = Path.ChangeExtension(strPath, "tmp");
                    File.Delete(strBackup);
                    File.Copy(strPath, strBackup);
                    File.Delete(strTemp);
                    String CurrLine;
                    StreamWriter t = new StreamWriter(strTemp);
                    // The log is read as UTF-8, the encoding the temp file is written with.
                    StreamReader s = new StreamReader(strPath, Encoding.UTF8);
                    // A pattern that is not a valid regex throws here; the streams are still closed
                    // and the cursor reset, so neither file stays locked.
                    try
                    {
                        while (!s.EndOfStream)
                        {
                            CurrLine = s.ReadLine();
                            // Filters see the untrimmed line, so a line of spaces is not "empty"
                            // in matchesFilter. If no pattern matches it and trimming is on, it is
                            // still written, as an empty line.
                            if (!matchesFilter(CurrLine))
                            {
                                if(chkbxTrimWhite.Checked)
                                {
                                    t.WriteLine(CurrLine.Trim());
                                }
                                else 
                                {
                                    t.WriteLine(CurrLine);
                                }
                                if (chkbxDoubleSpace.Checked)
                                {
                                    // Adds a blank line after each kept line, so three kept lines
                                    // give six output lines.
                                    t.WriteLine();
                                }
                            }
                        }
                    }
                    finally
                    {
                        t.Close();
                        s.Close();
                        this.Cursor = Cursors.Default;
                    }

                    // Runs only after both streams are closed, so the log and temp file are no
                    // longer held open. The backup copy is left in place.
                    File.Delete(strPath);
                    File.Copy(strTemp, strPath);
                    File.Delete(strTemp);

                    MessageBox.Show("Log cleaned!", "Log Cleaner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("The log to clean was not found.", "Log Cleaner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("You must select a log to clean.", "Log Cleaner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns true when the line should be dropped. An empty line is decided by the checkbox
        /// alone and never tested against patterns. Each pattern's regex is rebuilt for every line,
        /// and the loop stops at the first match.
        /// </summary>
        private bool matchesFilter(String currLine)
        {
            bool blnMatch = false;
            if (currLine == "")
            {
                blnMatch = chkbxFiltEmpty.Checked;
            }
            else
            {
                String strCurrPattern;
                Regex r;
                for (int i = 0; i < lstbxFilt.Items.Count; i++)
                {
                    strCurrPattern = lstbxFilt.Items[i].ToString();
                    if (strCurrPattern.StartsWith("^"))
                    {
                        r = new Regex(strCurrPattern, RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        r = new Regex(WildcardToRegex(strCurrPattern), RegexOptions.IgnoreCase);
                    }
                    if (r.IsMatch(currLine))
                    {
                        blnMatch = true;
                        break;
                    }
                }
            }
            return blnMatch;
        }

        /// <summary>
        /// Regex.Escape makes every character literal; the escaped "*" and "?" are then turned back
        /// into ".*" and ".". The anchors force a whole-line match, so "Set." becomes "^Set\.$" and
        /// does not match "Set. Done".
        /// </summary>
        public static String WildcardToRegex(String pattern)
        {
            return "^" + Regex.Escape(pattern).
             Replace(@"\*", ".*").
             Replace(@"\?", ".") + "$";
        }

        private void btnAddFilt_Click(object sender, EventArgs e)
        {
            frmPatternAdd PatternDialog = new frmPatternAdd();
            if (PatternDialog.ShowDialog() == DialogResult.OK)
            {
                lstbxFilt.Items.Add(PatternDialog.NewPattern);
            }
            // Runs even when the dialog is cancelled, rewriting the file with the unchanged list.
            SyncFilterFile(true);
        }

        private void btnDeleteFilt_Click(object sender, EventArgs e)
        {
            if (lstbxFilt.SelectedIndex != -1)
            {
                // Removes the first item equal to the selected text. With the two "*<repose>"
                // entries, that is always the earlier one.
                lstbxFilt.Items.Remove(lstbxFilt.Items[lstbxFilt.SelectedIndex]);
            }
            else
            {
                MessageBox.Show("You must select a filter pattern to delete before pressing the Delete Filter button.", "Log Cleaner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            SyncFilterFile(true);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            strFiltFile = Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location) + "\\" + strFiltFile;
            // Passing false loads the file if it exists; otherwise the designer's default list is
            // written out to create it.
            SyncFilterFile(false);
        }

        /// <summary>
        /// If the file exists, true rewrites it from the list and false replaces the list with the
        /// file's lines. If it is missing, the list is written out whatever the flag. Each pattern
        /// ends with "\n".
        /// </summary>
        private void SyncFilterFile(bool SaveChanges)
        {
            if (File.Exists(strFiltFile))
            {
                if (SaveChanges)
                {
                    File.Delete(strFiltFile);
                    StreamWriter s = new StreamWriter(strFiltFile);
                    for (int i = 0; i < lstbxFilt.Items.Count; i++)
                    {
                        s.Write(lstbxFilt.Items[i].ToString() + "\n");
                    }
                    s.Close();
                }
                else
                {
                    lstbxFilt.Items.Clear();
                    StreamReader s = new StreamReader(strFiltFile);
                    String fline;
                    while (!s.EndOfStream)
                    {
                        fline = s.ReadLine();
                        // Blank lines are skipped, so an empty pattern, which would become "^$",
                        // never enters the list.
                        if (fline != "") lstbxFilt.Items.Add(fline);
                    }
                    s.Close();
                }
            }
            else
            {
                StreamWriter s = new StreamWriter(strFiltFile);
                for (int i = 0; i < lstbxFilt.Items.Count; i++)
                {
                    s.Write(lstbxFilt.Items[i].ToString() + "\n");
                }
                s.Close();
            }
        }

    }
}
