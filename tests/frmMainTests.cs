using System;
using System.IO;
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
        private String strFiltFile = Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "filters.txt");
        private frmMain frm;

        [SetUp]
        public void SetUp()
        {
            File.Delete(strFiltFile);
        }

        [TearDown]
        public void TearDown()
        {
            if (frm != null) frm.Dispose();
            frm = null;
            File.Delete(strFiltFile);
        }

        private frmMain Open()
        {
            frm = new frmMain();
            frm.Show();
            return frm;
        }

        private T Find<T>(Form f, String name) where T : Control
        {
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
            return File.ReadAllText(strFiltFile).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Presses the button and answers the dialog that it opens; returns that dialog's caption.
        /// </summary>
        private String Answer(String button, Action<Form> answer)
        {
            String caption = null;
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (top != frm)
                {
                    t.Stop();
                    caption = top.Text;
                    answer(top);
                }
            };
            t.Start();
            Find<Button>(frm, button).PerformClick();
            t.Stop();
            return caption;
        }

        private void Close(Form dialog)
        {
            dialog.Close();
        }

        [Test]
        public void StartSeedsMissingFilterFileAndLoadsExistingOne()
        {
            Open();
            Assert.That(Items(), Has.Member("<*>*").And.Member("* has left."));
            Assert.AreEqual(Items(), FileLines());
            frm.Dispose();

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
            Find<ListBox>(frm, "lstbxFilt").SelectedIndex = 1;
            Find<Button>(frm, "btnDeleteFilt").PerformClick();
            Assert.AreEqual(new String[] { "* waves.", "* nods." }, Items());
            Assert.AreEqual(Items(), FileLines());

            Find<ListBox>(frm, "lstbxFilt").SelectedIndex = -1;
            String caption = Answer("btnDeleteFilt", Close);
            Assert.AreEqual("Log Cleaner", caption);
            Assert.AreEqual(new String[] { "* waves.", "* nods." }, Items());
        }
    }
}
