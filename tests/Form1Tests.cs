/*
 * Exercises Form1 end to end: it drops temporary files on the list, sets controls and clicks
 * buttons and menu items, reaching the private fields by reflection. It then checks the list's
 * columns, the files on disk and values under a LocalMachine registry key. SetUp gives each test a
 * fresh temp folder, and Start records every Form1 it shows so that TearDown can close and dispose
 * it before deleting that folder. CloseMessages lets a test run code that opens modal message
 * boxes without blocking: a timer closes the boxes and collects their captions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace ModifyFileExt.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: shown, files dropped on the list, controls set, buttons and
    /// menus clicked. Run with MONO_IOMAP=all and MONO_REGISTRY_PATH at a new folder.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        /// <summary>
        /// This is the key path Register writes to. Tests delete it to simulate a first start and
        /// read values back through Stored.
        /// </summary>
        const string Key = "SOFTWARE\\Prirevik\\ModifyFileExt";
        /// <summary>
        /// Per-test scratch folder, replaced in every SetUp. Dropped files and renamed results live
        /// here.
        /// </summary>
        string dir;
        /// <summary>
        /// Forms opened by Start, closed and disposed in TearDown so that windows do not carry over
        /// between tests.
        /// </summary>
        List<Form> forms = new List<Form>();

        [SetUp]
        public void SetUp()
        {
            // A GUID name keeps each test's folder distinct, so leftovers from a failed run cannot
            // collide with it.
            dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
        }

        [TearDown]
        public void TearDown()
        {
            foreach (Form f in forms)
            {
                f.Close();
                f.Dispose();
            }
            forms.Clear();
            // The delete is recursive, so nested folders such as d\sub and any renamed files are
            // removed too.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Show raises the form's Load event, and DoEvents then processes the queued messages
        /// before the test touches the form.
        /// </summary>
        Form1 Start()
        {
            Form1 f = new Form1();
            forms.Add(f);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Reads a private instance field by name from the form's runtime type. A wrong name makes
        /// GetField return null, so the call throws NullReferenceException, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        static T Get<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>
        /// Writes the file's own relative name as its content, so a later read shows which original
        /// was renamed to what. For example, NewFile("d\\sub\\c.txt") creates dir/d/sub/c.txt and
        /// its folders.
        /// </summary>
        string NewFile(string name)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, name);
            return path;
        }

        /// <summary>Drops the paths on the list as Explorer does: DragEnter, then DragDrop.</summary>
        static DragEventArgs Drop(Form1 f, params string[] paths)
        {
            // The same DragEventArgs goes to both handlers, so the Effect set during DragEnter is
            // what DragDrop sees and what the caller gets back.
            ListView list = Get<ListView>(f, "listViewFiles");
            // The data carries the paths in FileDrop format, the allowed effects are All and the
            // effect starts at None, so a test can tell whether a handler accepted the drop.
            DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            foreach (string handler in new[] { "OnDragEnter", "OnDragDrop" })
            {
                // OnDragEnter and OnDragDrop are protected on Control. Invoking them by reflection
                // raises the list's DragEnter and DragDrop events without a real mouse drag.
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { e });
            }
            return e;
        }

        /// <summary>Runs the action, closing each message box it shows; returns their captions.</summary>
        static List<string> CloseMessages(Action action)
        {
            List<string> captions = new List<string>();
            // A WinForms timer ticks through this thread's message loop, which a modal message box
            // keeps pumping, so ticks still run while action is blocked inside Show.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Boxes are matched by the internal type name of the message box form. ToList
                // takes a copy first, because closing a box changes OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing stops the timer, so no later tick closes forms outside this action.
                timer.Dispose();
            }
            // Captions come in the order the boxes were closed, and an empty list means no box
            // appeared.
            return captions;
        }

        /// <summary>
        /// Returns one column's text for every row in display order. The tests read column 0 as the
        /// row number, 1 as the folder, 2 as the file name, 3 as the previewed new name and 4 as
        /// the rename result.
        /// </summary>
        static string[] Column(Form1 f, int column)
        {
            return Get<ListView>(f, "listViewFiles").Items.Cast<ListViewItem>().Select(x => x.SubItems[column].Text).ToArray();
        }

        /// <summary>
        /// Selects the tab before clicking Preview, because the tests expect the previewed
        /// operation to follow the selected tab.
        /// </summary>
        static void Preview(Form1 f, string tab)
        {
            Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, tab);
            Get<Button>(f, "btnPreview").PerformClick();
        }

        /// <summary>
        /// Throws NullReferenceException if the key is missing, and returns null if the key exists
        /// but the value does not.
        /// </summary>
        static string Stored(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key))
            {
                return (string)key.GetValue(name);
            }
        }

        /// <summary>
        /// Expects that, with five rows already listed, one more dropped file raises exactly one
        /// box captioned 注册提示 and leaves the row count at five.
        /// </summary>
        void AssertSixthFileRefused(Form1 f)
        {
            List<string> captions = CloseMessages(() => Drop(f, NewFile("6.txt")));
            CollectionAssert.AreEqual(new[] { "注册提示" }, captions);
            Assert.AreEqual(5, Column(f, 0).Length);
        }

        [Test]
        public void StartCreatesKeyThenCountsEachStart()
        {
            // Deleting the key, which does not throw if it is absent, makes the next start a first
            // run. The test then expects an empty license, a usetime of 1, and usetime rising by
            // one on each start.
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
            Start();
            Assert.AreEqual("", Stored("license"));
            Assert.AreEqual("1", Stored("usetime"));
            Start();
            Assert.AreEqual("2", Stored("usetime"));
        }

        [Test]
        public void DroppedFolderAddsFilesAndSubfoldersOnlyWhenChecked()
        {
            NewFile("d\\a.txt");
            NewFile("d\\b.txt");
            NewFile("d\\sub\\c.txt");
            Form1 f = Start();
            // With subfolders excluded, only the folder's own two files are expected, and the drop
            // must report DragDropEffects.All.
            Get<CheckBox>(f, "checkBoxIncludeChild").Checked = false;
            DragEventArgs e = Drop(f, Path.Combine(dir, "d"));
            Assert.AreEqual(DragDropEffects.All, e.Effect);
            CollectionAssert.AreEquivalent(new[] { "a.txt", "b.txt" }, Column(f, 2));
            Get<CheckBox>(f, "checkBoxIncludeChild").Checked = true;
            // Dropping the same folder again appends rather than replacing: the two earlier rows
            // plus a, b and c give five rows numbered 1 to 5. Column 1 holds each file's folder,
            // and column 3 stays empty until a preview.
            Drop(f, Path.Combine(dir, "d"));
            CollectionAssert.AreEqual(new[] { "1", "2", "3", "4", "5" }, Column(f, 0));
            CollectionAssert.Contains(Column(f, 1), Path.Combine(dir, "d", "sub"));
            CollectionAssert.AreEqual(new[] { "", "", "", "", "" }, Column(f, 3));
            // The list is now full, so a sixth file must be refused.
            AssertSixthFileRefused(f);
        }

        [Test]
        public void ListMenuDeleteRemovesSelectedRowAndRenumbers()
        {
            Form1 f = Start();
            Drop(f, NewFile("a.txt"), NewFile("b.txt"), NewFile("c.txt"));
            ListView list = Get<ListView>(f, "listViewFiles");
            // Deleting the middle of three rows should leave a and c, renumbered 1 and 2.
            list.Items[1].Selected = true;
            list.ContextMenuStrip.Items["删除DToolStripMenuItem"].PerformClick();
            CollectionAssert.AreEqual(new[] { "a.txt", "c.txt" }, Column(f, 2));
            CollectionAssert.AreEqual(new[] { "1", "2" }, Column(f, 0));
        }

        [Test]
        public void ListMenuClearEmptiesTheList()
        {
            Form1 f = Start();
            Drop(f, NewFile("a.txt"), NewFile("b.txt"), NewFile("c.txt"));
            Get<ListView>(f, "listViewFiles").ContextMenuStrip.Items["清空EToolStripMenuItem"].PerformClick();
            Assert.AreEqual(0, Column(f, 0).Length);
        }

        [Test]
        public void DeleteTextRemovesEveryMatchAndHonoursCase()
        {
            Form1 f = Start();
            Drop(f, NewFile("abcab.txt"));
            Get<ComboBox>(f, "cmbBoxShanChu").Text = "AB";
            // With case-sensitive matching on, AB does not match abcab, so the name is unchanged.
            // With it off, both ab matches go, and abcab.txt becomes c.txt.
            Get<CheckBox>(f, "checkBoxDaXiaoXieShanChu").Checked = true;
            Preview(f, "tabPageShanChu");
            CollectionAssert.AreEqual(new[] { "abcab.txt" }, Column(f, 3));
            Get<ComboBox>(f, "cmbBoxShanChu").Text = "ab";
            Get<CheckBox>(f, "checkBoxDaXiaoXieShanChu").Checked = false;
            Preview(f, "tabPageShanChu");
            CollectionAssert.AreEqual(new[] { "c.txt" }, Column(f, 3));
        }

        [Test]
        public void ReplaceTextBringsBackTheMatch()
        {
            Form1 f = Start();
            Drop(f, NewFile("cat.txt"));
            Get<ComboBox>(f, "cmbBoxDaiTiHuan").Text = "a";
            // The expected c[a]t shows $1 being filled with the matched text a.
            Get<ComboBox>(f, "cmbBoxTiHuanCheng").Text = "[$1]";
            Preview(f, "tabPageTiHuan");
            CollectionAssert.AreEqual(new[] { "c[a]t.txt" }, Column(f, 3));
        }

        [Test]
        public void InsertTextStaysOutOfTheExtension()
        {
            Form1 f = Start();
            Drop(f, NewFile("ab.txt"));
            Get<ComboBox>(f, "cmbBoxTianJia").Text = "X";
            // The position counts characters of the base name: 1 puts X after a, and 5, past the
            // end of ab, is expected to put X at the end, still before .txt.
            Get<NumericUpDown>(f, "numericUpDownTianJia").Value = 1;
            Preview(f, "tabPageTianJia");
            CollectionAssert.AreEqual(new[] { "aXb.txt" }, Column(f, 3));
            Get<NumericUpDown>(f, "numericUpDownTianJia").Value = 5;
            Preview(f, "tabPageTianJia");
            CollectionAssert.AreEqual(new[] { "abX.txt" }, Column(f, 3));
        }

        [Test]
        public void NumberAtHeadTailOrAsName()
        {
            Form1 f = Start();
            Drop(f, NewFile("a.txt"));
            // Default settings are expected to prefix a three-digit number starting at 001. The
            // radio buttons then move it to the end, or make it the whole base name.
            Preview(f, "tabPageXuHao");
            CollectionAssert.AreEqual(new[] { "001a.txt" }, Column(f, 3));
            Get<RadioButton>(f, "radioButtonWei").Checked = true;
            Preview(f, "tabPageXuHao");
            CollectionAssert.AreEqual(new[] { "a001.txt" }, Column(f, 3));
            Get<RadioButton>(f, "radioButtonXuHaoCMM").Checked = true;
            Preview(f, "tabPageXuHao");
            CollectionAssert.AreEqual(new[] { "001.txt" }, Column(f, 3));
        }

        [Test]
        public void LetterCaseForNameBaseOrExtension()
        {
            Form1 f = Start();
            Drop(f, NewFile("Read Me.Txt"));
            // The default is expected to upper-case the whole name. WJMXiao lowers only the base
            // name, and KZMXiao lowers only the extension.
            Preview(f, "tabPageDaXiaoXie");
            CollectionAssert.AreEqual(new[] { "READ ME.TXT" }, Column(f, 3));
            Get<RadioButton>(f, "radioButtonWJMXiao").Checked = true;
            Preview(f, "tabPageDaXiaoXie");
            CollectionAssert.AreEqual(new[] { "read me.Txt" }, Column(f, 3));
            Get<RadioButton>(f, "radioButtonKZMXiao").Checked = true;
            Preview(f, "tabPageDaXiaoXie");
            CollectionAssert.AreEqual(new[] { "Read Me.txt" }, Column(f, 3));
        }

        [Test]
        public void ExtensionChangesMatchingRowsOrAll()
        {
            Form1 f = Start();
            Drop(f, NewFile("a.txt"), NewFile("b.png"));
            // The numbering preview fills column 3 first, so the empty cell for b.png shows that a
            // row not matching .txt is cleared rather than left with the old preview. A target
            // without a dot is expected to gain one, and an empty source is expected to match
            // every row.
            Preview(f, "tabPageXuHao");
            Get<ComboBox>(f, "cmbBoxSource").Text = ".txt";
            Get<ComboBox>(f, "cmbBoxTarget").Text = "jpg";
            Preview(f, "tabPageKuoZhanMing");
            CollectionAssert.AreEqual(new[] { "a.jpg", "" }, Column(f, 3));
            Get<ComboBox>(f, "cmbBoxSource").Text = "";
            Preview(f, "tabPageKuoZhanMing");
            CollectionAssert.AreEqual(new[] { "a.jpg", "b.jpg" }, Column(f, 3));
        }

        [Test]
        public void StartRenamesOnDiskAndReportsEachRow()
        {
            Form1 f = Start();
            Drop(f, NewFile("q1.txt"), NewFile("q2.txt"));
            // 2.txt already exists, so renaming q2.txt to 2.txt fails: row one reports 成功, row two
            // 失败, and q2.txt stays on disk. The content of 1.txt proves it came from q1.txt.
            NewFile("2.txt");
            Get<ComboBox>(f, "cmbBoxShanChu").Text = "q";
            Get<Button>(f, "btnReplace").PerformClick();
            CollectionAssert.AreEqual(new[] { "成功", "失败" }, Column(f, 4));
            CollectionAssert.AreEquivalent(new[] { "1.txt", "2.txt", "q2.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName));
            Assert.AreEqual("q1.txt", File.ReadAllText(Path.Combine(dir, "1.txt")));
        }

        [Test]
        public void AboutMenuOpensAboutOwnedByMainWindow()
        {
            Form1 f = Start();
            // Single requires exactly one About among the main window's owned forms.
            Get<ToolStripMenuItem>(f, "关于AToolStripMenuItem").PerformClick();
            About about = f.OwnedForms.OfType<About>().Single();
            Assert.IsTrue(about.Visible);
        }

        [Test]
        public void RegisterStoresTheCodeAndTheCheckStillDecides()
        {
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
            Form1 f = Start();
            Get<ToolStripMenuItem>(f, "注册RToolStripMenuItem").PerformClick();
            Register register = f.OwnedForms.OfType<Register>().Single();
            // An empty code must raise one 提示 box and leave the license empty as the first start
            // set it.
            List<string> captions = CloseMessages(() => Get<Button>(register, "btnOK").PerformClick());
            CollectionAssert.AreEqual(new[] { "提示" }, captions);
            Assert.AreEqual("", Stored("license"));
            Get<TextBox>(register, "textBoxCode").Text = "ABC";
            // Close disposes a form shown without ShowDialog, which is why IsDisposed is expected
            // right after the click.
            Get<Button>(register, "btnOK").PerformClick();
            Assert.AreEqual("ABC", Stored("license"));
            Assert.IsTrue(register.IsDisposed);
            // A fresh start with ABC stored still caps the list at five files, so storing a code
            // does not by itself lift the limit.
            Form1 next = Start();
            Drop(next, Enumerable.Range(1, 5).Select(i => NewFile(i + ".txt")).ToArray());
            AssertSixthFileRefused(next);
        }

        [Test]
        public void ClosingPromotesAndStartsTheUpdater()
        {
            string startup = Application.StartupPath;
            string args = Path.Combine(dir, "args");
            string current = Environment.CurrentDirectory;
            // The script saved as update.exe.new writes its arguments to a .tmp file and then
            // renames it to args, so the polling loop never reads a half-written file.
            File.WriteAllText(Path.Combine(startup, "update.exe.new"), "#!/bin/sh\necho \"$@\" > '" + args + ".tmp'\nmv '" + args + ".tmp' '" + args + "'\n");
            // The execute bit lets the script be started as a program.
            System.Diagnostics.Process.Start("chmod", "+x '" + Path.Combine(startup, "update.exe.new") + "'").WaitForExit();
            Environment.CurrentDirectory = dir;
            try
            {
                // Closing the form is expected to rename update.exe.new to update.exe and start
                // it.
                Start().Close();
                Assert.IsFalse(File.Exists(Path.Combine(startup, "update.exe.new")));
                Assert.IsTrue(File.Exists(Path.Combine(startup, "update.exe")));
                // Polls up to 100 times at 50 ms, about five seconds, because the updater runs as
                // a separate process.
                for (int i = 0; i < 100 && !File.Exists(args); i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                // Expects a single line made of two space-free parts joined by a colon, followed
                // by echo's newline.
                StringAssert.IsMatch("^[^ ]+:[^ ]+\n$", File.ReadAllText(args));
            }
            finally
            {
                Environment.CurrentDirectory = current;
                File.Delete(Path.Combine(startup, "update.exe.new"));
                File.Delete(Path.Combine(startup, "update.exe"));
            }
        }

        [Test]
        public void EmptyOrInvalidInputShowsMessageAndRenamesNothing()
        {
            Form1 f = Start();
            Drop(f, NewFile("a.txt"));
            // Each row gives the tab to select, the combo box to fill and the text. Empty text is
            // tried on four tabs, and unbalanced pattern text, ( and [, on two.
            string[][] inputs = {
                new[] { "tabPageShanChu", "cmbBoxShanChu", "" },
                new[] { "tabPageTiHuan", "cmbBoxDaiTiHuan", "" },
                new[] { "tabPageTianJia", "cmbBoxTianJia", "" },
                new[] { "tabPageKuoZhanMing", "cmbBoxTarget", "" },
                new[] { "tabPageShanChu", "cmbBoxShanChu", "(" },
                new[] { "tabPageTiHuan", "cmbBoxDaiTiHuan", "[" } };
            foreach (string[] input in inputs)
            {
                // Filling column 3 with a numbering preview first makes the later empty-cell check
                // show that a refused start clears the preview.
                Preview(f, "tabPageXuHao");
                Get<ComboBox>(f, input[1]).Text = input[2];
                Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, input[0]);
                // Each case must show exactly one 提示 box. The tab name and text passed to the
                // asserts identify the failing case.
                List<string> captions = CloseMessages(() => Get<Button>(f, "btnReplace").PerformClick());
                CollectionAssert.AreEqual(new[] { "提示" }, captions, input[0] + input[2]);
                CollectionAssert.AreEqual(new[] { "" }, Column(f, 3), input[0] + input[2]);
                CollectionAssert.AreEqual(new[] { "a.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName), input[0] + input[2]);
            }
        }
    }
}
