/*
 * Drives Form1 end to end through its controls, context menu and private handlers, and checks the
 * settings it saves, the balloon text it shows, the zip archives it writes and the Run registry
 * value it toggles. The constructor gives each test a new temporary root with an "out" storage
 * folder and resets the settings. Dispose resets the settings again and deletes the root. Tests
 * open the form with Open, then find controls by name and reach private fields and handlers
 * through reflection. A backup finishes after the start click returns, so tests that start one
 * poll with WaitForBackup before looking at archives.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Xunit;
using 自动压缩备份;
using 自动压缩备份.Properties;

// The tests share one settings file, Mono's registry and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 自动压缩备份.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The per-machine autostart key; the StartRun test clears, then checks, the BackUpProgram
        /// value under it.
        /// </summary>
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// Unique for each test-class instance, and xUnit builds one instance per test, so the
        /// folders and archives of different tests never mix.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "backup-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The full path of root/out, created up front so tests that need an existing storage
        /// folder can point SavePath at it.
        /// </summary>
        readonly string store;

        public Form1Tests()
        {
            store = Directory.CreateDirectory(Path.Combine(root, "out")).FullName;
            // Clears any values a previous run saved, so the form opens with default settings
            // unless a test sets and saves its own before calling Open.
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            // Resetting again keeps this test's saved values from leaking into the next test.
            Settings.Default.Reset();
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Creates root/name and writes each file with the text "content of " plus its relative
        /// path, then returns the folder's full path for use as a selectPath setting.
        /// </summary>
        string MakeFolder(string name, params string[] files)
        {
            string path = Directory.CreateDirectory(Path.Combine(root, name)).FullName;
            foreach (string file in files)
            {
                string full = Path.Combine(path, file);
                // Needed for nested entries such as sub/b.txt; for a top-level file this only
                // meets the folder that already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(full));
                File.WriteAllText(full, "content of " + file);
            }
            return path;
        }

        /// <summary>
        /// Shows the form and pumps pending messages once, so its startup work, such as restoring
        /// saved settings into the controls, is done before the test reads them.
        /// </summary>
        static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Finds a direct child of the form by its Name; a control inside another container would
        /// not be found here.
        /// </summary>
        static T Control<T>(Form1 form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        /// <summary>
        /// Reads a private instance field by reflection, for components such as the timer and the
        /// tray icon that are not in Controls.
        /// </summary>
        static object Private(Form1 form, string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls a private event handler directly with a null sender and null args, in place of a
        /// timer tick or tray double-click that a test cannot produce.
        /// </summary>
        static void Raise(Form1 form, string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        /// <summary>
        /// The form reports status through the tray icon's balloon, so tests read the last text set
        /// on it.
        /// </summary>
        static string Balloon(Form1 form)
        {
            return ((NotifyIcon)Private(form, "notifyIcon1")).BalloonTipText;
        }

        /// <summary>
        /// Pumps messages so the form can finish the backup and re-enable the start button. The
        /// test fails if the button is still disabled after 30 seconds.
        /// </summary>
        static void WaitForBackup(Form1 form)
        {
            Button start = Control<Button>(form, "btnStartSave");
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!start.Enabled && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            Assert.True(start.Enabled, "backup did not finish");
        }

        /// <summary>
        /// Single throws unless exactly one context-menu item has this exact text.
        /// </summary>
        static void Click(Form1 form, string menuText)
        {
            form.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == menuText).PerformClick();
        }

        [Fact]
        public void Start_RestoresSavedSettings()
        {
            // The picker's hour and minute are compared, and the full value must also come back
            // unchanged through the BackUpTime string.
            DateTime time = new DateTime(2020, 1, 1, 7, 45, 0);
            Settings.Default.SavePath = store;
            Settings.Default.selectPath2 = "/data/two";
            Settings.Default.selectPath9 = "/data/nine";
            // Written with ToString and read back with DateTime.Parse, so both use the current
            // culture.
            Settings.Default.BackUpTime = time.ToString();
            Settings.Default.IsOnTimeBackUp = true;
            Settings.Default.Save();

            using (Form1 form = Open())
            {
                Assert.Equal(store, Control<TextBox>(form, "txtSavePath").Text);
                // Slot 1 was never saved, so it stays empty, which shows each slot is restored
                // from its own setting.
                Assert.Equal("", Control<TextBox>(form, "txtselectPath1").Text);
                Assert.Equal("/data/two", Control<TextBox>(form, "txtselectPath2").Text);
                Assert.Equal("/data/nine", Control<TextBox>(form, "txtselectPath9").Text);
                DateTimePicker picker = Control<DateTimePicker>(form, "BackUpdateTimePicker");
                Assert.Equal(new TimeSpan(7, 45, 0), new TimeSpan(picker.Value.Hour, picker.Value.Minute, 0));
                // When timed backup is saved as on, the picker is locked and the timer runs
                // straight after loading.
                Assert.False(picker.Enabled);
                Assert.True(Control<CheckBox>(form, "chkOnTimeBackUp").Checked);
                Assert.True(((Timer)Private(form, "timerBackUp")).Enabled);
                // IsStartRun was left at its default by Reset, so the box starts unchecked.
                Assert.False(Control<CheckBox>(form, "chkStartRun").Checked);
                // Ticking the box on load saved the picker again, which already held the loaded time.
                Assert.Equal(time, DateTime.Parse(Settings.Default.BackUpTime));
            }
        }

        [Fact]
        public void Clear_BlanksSlotSettingAndListEntry_AndStorageFolder()
        {
            Settings.Default.selectPath1 = MakeFolder("data1", "a.txt");
            Settings.Default.SavePath = store;
            Settings.Default.Save();

            using (Form1 form = Open())
            {
                Control<Button>(form, "btnClear1").PerformClick();
                Assert.Equal("", Control<TextBox>(form, "txtselectPath1").Text);
                Assert.Equal("", Settings.Default.selectPath1);
                // With the slot's list entry gone, there is nothing left to back up.
                Control<Button>(form, "btnStartSave").PerformClick();
                Assert.Equal("请先设置需要备份的目录", Balloon(form));

                // btnClear empties the storage folder box and its setting.
                Control<Button>(form, "btnClear").PerformClick();
                Assert.Equal("", Control<TextBox>(form, "txtSavePath").Text);
                Assert.Equal("", Settings.Default.SavePath);
            }
            // No archive was written, because the start click stopped at the check for folders to
            // back up.
            Assert.Empty(Directory.GetFiles(store));
        }

        [Fact]
        public void StartBackup_ZipsEachExistingFolderIntoStorageFolder()
        {
            // One real folder with a nested file, a path that does not exist, and a second real
            // folder. The missing path is skipped without failing the run, which leaves two
            // archives.
            Settings.Default.selectPath1 = MakeFolder("data1", "a.txt", Path.Combine("sub", "b.txt"));
            Settings.Default.selectPath2 = Path.Combine(root, "gone");
            Settings.Default.selectPath3 = MakeFolder("data2", "c.txt");
            Settings.Default.SavePath = store;
            Settings.Default.Save();

            using (Form1 form = Open())
            {
                Button start = Control<Button>(form, "btnStartSave");
                start.PerformClick();
                // Checked straight after the click: the button stays disabled while the backup
                // runs.
                Assert.False(start.Enabled);
                WaitForBackup(form);
                Assert.Equal("备份已完成", Balloon(form));
            }

            // Sorted by name so data1's archive comes first; each archive is named after its
            // source folder, with a part in parentheses before .zip.
            string[] archives = Directory.GetFiles(store).Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(2, archives.Length);
            Assert.Matches(@"^data1\(.+\)\.zip$", archives[0]);
            Assert.Matches(@"^data2\(.+\)\.zip$", archives[1]);
            using (ZipFile zip = new ZipFile(Path.Combine(store, archives[0])))
            {
                // Entry names are relative to the backed-up folder and use forward slashes, the
                // zip separator, whatever the file system uses.
                Assert.Equal(new[] { "a.txt", "sub/b.txt" }, zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n));
                using (StreamReader reader = new StreamReader(zip.GetInputStream(zip.GetEntry("sub/b.txt"))))
                {
                    Assert.Equal("content of " + Path.Combine("sub", "b.txt"), reader.ReadToEnd());
                }
            }
        }

        [Fact]
        public void StartBackup_WithoutStorageFolder_StartsNothing_AndAMissingOneIsReportedAsFailed()
        {
            // The other guard, no folder to back up, is met at the end of the Clear test.
            Settings.Default.selectPath1 = MakeFolder("data1", "a.txt");
            Settings.Default.Save();
            using (Form1 form = Open())
            {
                Button start = Control<Button>(form, "btnStartSave");
                start.PerformClick();
                Assert.Equal("请设置备份文件存储目录", Balloon(form));
                // The button never turned off, so no backup began.
                Assert.True(start.Enabled);

                // A storage folder removed since it was chosen: the archive cannot be created.
                Control<TextBox>(form, "txtSavePath").Text = Path.Combine(root, "gone");
                start.PerformClick();
                WaitForBackup(form);
                // Only the start of the message is matched, since the message may go on after it.
                Assert.StartsWith("备份失败", Balloon(form));
            }
        }

        [Fact]
        public void TimedBackup_SavesTimeLocksPickerAndRunsOnlyAtThatMinute()
        {
            Settings.Default.selectPath1 = MakeFolder("data1", "a.txt");
            Settings.Default.Save();
            // Near the end of a minute this waits into the next one, so the picker values taken
            // from the clock below stay in the same minute as the ticks that test them.
            if (DateTime.Now.Second > 55)
            {
                System.Threading.Thread.Sleep(6000);
            }

            using (Form1 form = Open())
            {
                DateTimePicker picker = Control<DateTimePicker>(form, "BackUpdateTimePicker");
                CheckBox onTime = Control<CheckBox>(form, "chkOnTimeBackUp");
                Timer timer = (Timer)Private(form, "timerBackUp");

                // Two minutes in the past, so a tick now must not start a backup.
                picker.Value = DateTime.Now.AddMinutes(-2);
                onTime.Checked = true;
                // Ticking the box saves the picker value as a string and records that timed backup
                // is on.
                Assert.Equal(picker.Value.ToString(), Settings.Default.BackUpTime);
                Assert.True(Settings.Default.IsOnTimeBackUp);
                Assert.False(picker.Enabled);
                Assert.True(timer.Enabled);
                Raise(form, "timerBackUp_Tick");
                // The start button is still enabled, so that tick started nothing.
                Assert.True(Control<Button>(form, "btnStartSave").Enabled);

                onTime.Checked = false;
                Assert.False(Settings.Default.IsOnTimeBackUp);
                Assert.True(picker.Enabled);
                Assert.False(timer.Enabled);

                // The current minute, so a tick now runs a backup if a storage folder is set.
                picker.Value = DateTime.Now;
                onTime.Checked = true;
                // A tick that finds no storage folder starts nothing, and a later tick still runs.
                Raise(form, "timerBackUp_Tick");
                Assert.Equal("请设置备份文件存储目录", Balloon(form));
                Control<TextBox>(form, "txtSavePath").Text = store;
                Raise(form, "timerBackUp_Tick");
                // The button is disabled straight after this tick, showing that it started a
                // backup; the wait lets the archive finish before the folder is counted.
                Assert.False(Control<Button>(form, "btnStartSave").Enabled);
                WaitForBackup(form);
            }
            // Exactly one archive, because the earlier ticks wrote nothing.
            Assert.Single(Directory.GetFiles(store));
        }

        [Fact]
        public void StartRun_AddsAndRemovesRunValue()
        {
            // Removes any value left from before, so the value found after ticking the box must
            // have been written by the form.
            using (RegistryKey run = Registry.LocalMachine.CreateSubKey(RunKey))
            {
                if (run.GetValue("BackUpProgram") != null)
                {
                    run.DeleteValue("BackUpProgram");
                }
            }

            using (Form1 form = Open())
            {
                CheckBox startRun = Control<CheckBox>(form, "chkStartRun");
                startRun.Checked = true;
                Assert.True(Settings.Default.IsStartRun);
                using (RegistryKey run = Registry.LocalMachine.OpenSubKey(RunKey))
                {
                    // The value is the full path of the running executable.
                    Assert.Equal(Application.ExecutablePath, run.GetValue("BackUpProgram"));
                }

                startRun.Checked = false;
                Assert.False(Settings.Default.IsStartRun);
                using (RegistryKey run = Registry.LocalMachine.OpenSubKey(RunKey))
                {
                    Assert.Null(run.GetValue("BackUpProgram"));
                }
            }
        }

        [Fact]
        public void TrayAndMenu_HideShowOpenAndQuit()
        {
            // No using block here, because quitting through the menu should dispose the form
            // itself.
            Form1 form = Open();

            Click(form, "隐藏");
            Assert.False(form.Visible);
            Click(form, "显示");
            Assert.True(form.Visible);
            // The tray double-click toggles visibility: it hides a visible form and shows a hidden
            // one.
            Raise(form, "notifyIcon1_DoubleClick");
            Assert.False(form.Visible);
            Raise(form, "notifyIcon1_DoubleClick");
            Assert.True(form.Visible);

            Click(form, "打开存放目录");
            // With no storage folder set, this menu item only shows the message and opens nothing.
            Assert.Equal("请设置备份文件存储目录", Balloon(form));

            Click(form, "退出");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void OpenStorageFolder_WhenMissing_ShowsMessageAndStartsNothing()
        {
            // A folder under the test root that is never created, so the setting is filled in but
            // the folder does not exist.
            Settings.Default.SavePath = Path.Combine(root, "missing");
            Settings.Default.Save();
            using (Form1 form = Open())
            {
                // Were the guard passed, Process.Start("explorer.exe", …) would throw here: no
                // explorer.exe is on the tests' PATH.
                Click(form, "打开存放目录");
                // This message differs from the one for an unset folder, so the form checks that
                // the folder exists separately from checking that a path is set.
                Assert.Equal("设置备份文件存储目录不存在，请检查后重试", Balloon(form));
            }
        }
    }
}
