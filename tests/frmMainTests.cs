/*
 * Tests frmMain through its real user interface rather than calling its code directly. Each test
 * starts with no filters.txt beside the assembly. It opens the form with Open() and reads the
 * filter ListBox and the file through Items() and FileLines(). Answer() presses a button and uses
 * a timer to handle the modal dialog that the press opens. The frm field and the filter file are
 * shared by the helpers, so Open() must run before Items(), Find() on frm, or Answer(). TearDown
 * disposes the last form opened.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace muxLogCleaner.Tests
{
    /// <summary>
    /// Drives the real frmMain: Show() raises Load, buttons are pressed with PerformClick() and
    /// each modal dialog is answered from a WinForms Timer.
    /// </summary>
    [TestFixture]
    public class frmMainTests
    {
        /// <summary>
        /// The filter file the tests seed and inspect sits in the assembly's directory, named
        /// filters.txt.
        /// </summary>
        private String strFiltFile = Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "filters.txt");
        private frmMain frm;

        [SetUp]
        public void SetUp()
        {
            // File.Delete does not throw when the file is absent, so the first run needs no guard.
            File.Delete(strFiltFile);
        }

        [TearDown]
        public void TearDown()
        {
            // Only the form currently in frm is disposed here; a test that reopens must dispose
            // the earlier form itself, as the start-up test does.
            if (frm != null) frm.Dispose();
            frm = null;
            File.Delete(strFiltFile);
        }

        private void Open()
        {
            frm = new frmMain();
            frm.Show();
        }

        private T Find<T>(Form f, String name) where T : Control
        {
            // Searches nested controls too; an unknown name throws IndexOutOfRangeException on [0]
            // rather than returning null.
            return (T)f.Controls.Find(name, true)[0];
        }

        private String[] Items()
        {
            ListBox lst = Find<ListBox>(frm, "lstbxFilt");
            String[] items = new String[lst.Items.Count];
            lst.Items.CopyTo(items, 0);
            return items;
        }

        private String[] FileLines()
        {
            // RemoveEmptyEntries drops blank lines, so "a\n\nb\n" yields two entries and a
            // trailing newline adds none.
            return File.ReadAllText(strFiltFile).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Presses the button and answers the dialog that it opens; returns the message of a
        /// message box (Mono keeps it in msgbox_text), or else the dialog's caption.
        /// </summary>
        private String Answer(String button, Action<Form> answer)
        {
            String shown = null;
            // A WinForms Timer ticks on the UI thread; while PerformClick blocks inside a modal
            // dialog, that dialog's message loop still dispatches these ticks.
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                // The most recently opened form is taken as the dialog; while it is still frm, the
                // tick does nothing and waits for the next one.
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (top != frm)
                {
                    // Stopping first ensures the answer callback runs once, even if closing the
                    // dialog takes further ticks.
                    t.Stop();
                    FieldInfo msg = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown = msg != null ? (String)msg.GetValue(top) : top.Text;
                    answer(top);
                }
            };
            t.Start();
            Find<Button>(frm, button).PerformClick();
            // Covers clicks that open no dialog, so the timer cannot fire during a later test;
            // shown then stays null.
            t.Stop();
            return shown;
        }

        private void Close(Form dialog)
        {
            dialog.Close();
        }

        [Test]
        public void StartSeedsMissingFilterFileAndLoadsExistingOne()
        {
            Open();
            // A fresh start must seed the file with defaults that include at least these two
            // patterns.
            Assert.That(Items(), Has.Member("<*>*").And.Member("* has left."));
            Assert.AreEqual(Items(), FileLines());
            frm.Dispose();

            // The blank middle line must not become a list entry.
            File.WriteAllText(strFiltFile, "* waves.\n\n^Game:.*$\n");
            Open();
            Assert.AreEqual(new String[] { "* waves.", "^Game:.*$" }, Items());
        }

        [Test]
        public void AddFilterAddsPatternOnOkOnly()
        {
            Open();
            String[] before = Items();
            Answer("btnAddFilt", delegate(Form dlg)
            {
                Find<TextBox>(dlg, "txtbxPattern").Text = "* waves.";
                Find<Button>(dlg, "btnOK").PerformClick();
            });
            Assert.AreEqual(before.Length + 1, Items().Length);
            Assert.AreEqual("* waves.", Items()[before.Length]);
            Assert.AreEqual(Items(), FileLines());

            before = Items();
            // Cancel must leave both the list and the file exactly as before.
            Answer("btnAddFilt", delegate(Form dlg)
            {
                Find<TextBox>(dlg, "txtbxPattern").Text = "* smiles.";
                Find<Button>(dlg, "btnCancel").PerformClick();
            });
            Assert.AreEqual(before, Items());
            Assert.AreEqual(before, FileLines());
        }

        [Test]
        public void DeleteFilterRemovesSelectedPatternOrWarns()
        {
            File.WriteAllText(strFiltFile, "* waves.\n* smiles.\n* nods.\n");
            Open();
            // Index 1 selects "* smiles.", the middle entry.
            Find<ListBox>(frm, "lstbxFilt").SelectedIndex = 1;
            Find<Button>(frm, "btnDeleteFilt").PerformClick();
            Assert.AreEqual(new String[] { "* waves.", "* nods." }, Items());
            Assert.AreEqual(Items(), FileLines());

            // With no selection, pressing Delete must warn and leave the list untouched.
            Find<ListBox>(frm, "lstbxFilt").SelectedIndex = -1;
            Assert.AreEqual("You must select a filter pattern to delete before pressing the Delete Filter button.", Answer("btnDeleteFilt", Close));
            Assert.AreEqual(new String[] { "* waves.", "* nods." }, Items());
        }

        [Test]
        public void SelectLogPutsChosenPathInPathBox()
        {
            String strLog = Path.Combine(Path.GetTempPath(), "muxLogCleanerTest.log");
            File.WriteAllText(strLog, "x\n");
            Open();
            Answer("btnSelectLog", delegate(Form dlg)
            {
                Button btnOpen = null;
                // Only the dialog's top-level controls are scanned; if no button has the caption
                // "Open", btnOpen stays null and the click throws.
                foreach (Control c in dlg.Controls)
                {
                    ComboBox cbo = c as ComboBox;
                    if (cbo != null && cbo.DropDownStyle == ComboBoxStyle.DropDown) cbo.Text = strLog;
                    if (c is Button && c.Text == "Open") btnOpen = (Button)c;
                }
                btnOpen.PerformClick();
            });
            Assert.AreEqual(strLog, Find<TextBox>(frm, "txtbxPath").Text);
        }

        [Test]
        public void CleanLogDropsMatchesTrimsDoubleSpacesAndKeepsBackup()
        {
            String strDir = Path.Combine(Path.GetTempPath(), "muxLogCleanerTest");
            Directory.CreateDirectory(strDir);
            String strLog = Path.Combine(strDir, "log.log");
            String strBackup = Path.Combine(strDir, "log_backup.txt");
            // The lines mix entries the default filters should drop with entries that should
            // survive.
            String strRaw = "Bob has left.\n** Announcement: reboot **\nA+B=C\nBOB HAS ARRIVED.\n"
                + "You have placed a +vote for Bob.\nCafé au lait\n\n   Bob waves.   \n";
            File.WriteAllText(strLog, strRaw);
            Open();
            Find<TextBox>(frm, "txtbxPath").Text = strLog;
            Assert.AreEqual("Log cleaned!", Answer("btnClean", Close));
            // With the default options, the first, second, fourth and fifth lines and the blank
            // line are removed. Each kept line is trimmed and followed by an empty line.
            Assert.AreEqual(new String[] { "A+B=C", "", "Café au lait", "", "Bob waves.", "" }, File.ReadAllLines(strLog));
            // The backup beside the log must hold the unmodified original text.
            Assert.AreEqual(strRaw, File.ReadAllText(strBackup));

            File.WriteAllText(strLog, "  x  \n\nA+B=C\n");
            // With all three options off, the blank line and surrounding spaces survive unchanged.
            Find<CheckBox>(frm, "chkbxFiltEmpty").Checked = false;
            Find<CheckBox>(frm, "chkbxTrimWhite").Checked = false;
            Find<CheckBox>(frm, "chkbxDoubleSpace").Checked = false;
            Answer("btnClean", Close);
            Assert.AreEqual(new String[] { "  x  ", "", "A+B=C" }, File.ReadAllLines(strLog));
        }

        [Test]
        public void CleanLogWithEmptyPathWarnsAndWritesNothing()
        {
            Open();
            String[] before = Directory.GetFiles(Path.GetDirectoryName(strFiltFile));
            Assert.AreEqual("You must select a log to clean.", Answer("btnClean", Close));
            // An empty path must not create any file, including a filter file or backup, in the
            // assembly directory.
            Assert.AreEqual(before, Directory.GetFiles(Path.GetDirectoryName(strFiltFile)));
        }
    }
}
