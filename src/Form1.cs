/*
 * Backs up to nine chosen source folders by compressing each into its own timestamped zip file in
 * one destination folder, using SharpZipLib. The folder paths, the destination, the daily time and
 * the two option flags are kept in application settings. init copies them into the text boxes and
 * into selectpathlist, and every select and clear handler updates the box, the list and the stored
 * setting together. A run starts from the button or from the one-minute timer, runs DoMain on a
 * thread-pool thread through an asynchronous delegate call, and reports through Completed, which
 * moves back to the UI thread. IsRun and the disabled start button stop a second run from starting
 * while one is in progress, and the window hides to a tray icon whose menu shows it again, opens
 * the destination in Explorer or closes it.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;


namespace 自动压缩备份
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// In-memory list of the non-empty source paths, one per filled slot, and the only thing
        /// DoMain backs up. The select handlers keep it free of duplicates with ArrayList.Contains,
        /// which compares strings exactly, so two paths that differ only in letter case would both
        /// be accepted.
        /// </summary>
        ArrayList selectpathlist = new ArrayList();
        public Form1()
        {
            // Static switch that turns off the WinForms cross-thread control check for the whole
            // process. SaveZipFile reads txtSavePath.Text on the worker thread that DoMain runs
            // on, and this switch lets that read pass that check.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.TopMost = true;
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent has wired every event handler, so the Checked
            // assignments in init raise the CheckedChanged handlers.
            init();
        }

        /// <summary>
        /// Restores the saved state into the controls and into selectpathlist. Empty values are
        /// skipped, so a blank slot leaves its box empty and adds nothing to the list.
        /// </summary>
        private void init()
        {
            // Each value is compared with the empty string below; the clear handlers store the
            // empty string, so a cleared slot reads back as unset.
            string path_local_save = Properties.Settings.Default.SavePath.ToString();
            string path_local_select1 = Properties.Settings.Default.selectPath1.ToString();
            string path_local_select2 = Properties.Settings.Default.selectPath2.ToString();
            string path_local_select3 = Properties.Settings.Default.selectPath3.ToString();
            string path_local_select4 = Properties.Settings.Default.selectPath4.ToString();
            string path_local_select5 = Properties.Settings.Default.selectPath5.ToString();
            string path_local_select6 = Properties.Settings.Default.selectPath6.ToString();
            string path_local_select7 = Properties.Settings.Default.selectPath7.ToString();
            string path_local_select8 = Properties.Settings.Default.selectPath8.ToString();
            string path_local_select9 = Properties.Settings.Default.selectPath9.ToString();
            bool IsStartRun = Properties.Settings.Default.IsStartRun;
            bool IsOnTimeBackUp = Properties.Settings.Default.IsOnTimeBackUp;
            string BackUpTime = Properties.Settings.Default.BackUpTime.ToString();
            // The destination is never put into selectpathlist; btnSave_Click instead refuses a
            // destination equal to any listed source.
            if (path_local_save != "")
                txtSavePath.Text = path_local_save;
            if (path_local_select1 != "")
            {
                txtselectPath1.Text = path_local_select1;
                // Slots are loaded in order 1 to 9, so the zips of a run are written in slot
                // order.
                selectpathlist.Add(path_local_select1);
            }

            if (path_local_select2 != "")
            {
                txtselectPath2.Text = path_local_select2;
                selectpathlist.Add(path_local_select2);
            }


            if (path_local_select3 != "")
            {
                txtselectPath3.Text = path_local_select3;
                selectpathlist.Add(path_local_select3);
            }

            if (path_local_select4 != "")
            {
                txtselectPath4.Text = path_local_select4;
                selectpathlist.Add(path_local_select4);
            }

            if (path_local_select5 != "")
            {
                txtselectPath5.Text = path_local_select5;
                selectpathlist.Add(path_local_select5);
            }

            if (path_local_select6 != "")
            {
                txtselectPath6.Text = path_local_select6;
                selectpathlist.Add(path_local_select6);
            }

            if (path_local_select7 != "")
            {
                txtselectPath7.Text = path_local_select7;
                selectpathlist.Add(path_local_select7);
            }

            if (path_local_select8 != "")
            {
                txtselectPath8.Text = path_local_select8;
                selectpathlist.Add(path_local_select8);
            }

            if (path_local_select9 != "")
            {
                txtselectPath9.Text = path_local_select9;
                selectpathlist.Add(path_local_select9);
            }

            if (BackUpTime != "")
            {
                // Must come before the check boxes are set. Checking chkOnTimeBackUp below raises
                // its handler, which saves the picker value as BackUpTime, so the loaded time has
                // to be in the picker already or the designer default would be saved over it. The
                // string was written with DateTime.ToString in the current culture and is parsed
                // with that culture too.
                BackUpdateTimePicker.Value = DateTime.Parse(BackUpTime);
            }

            if (IsStartRun)
            {
                // The box starts unchecked, so this assignment raises CheckedChanged, and
                // chkStartRun_CheckedChanged saves the setting and checks the Run registry value
                // on every start with the option on.
                chkStartRun.Checked = true;
            }
            else
            {
                // The box is already unchecked after InitializeComponent, so no event is raised
                // and the registry is not touched.
                chkStartRun.Checked = false;
            }

            if (IsOnTimeBackUp)
            {
                // The timer only polls once a minute; the real trigger is the hour and minute
                // comparison in timerBackUp_Tick.
                timerBackUp.Start();
                // Raises CheckedChanged, whose handler starts the timer again, saves the picker
                // time and the flag, and locks the picker.
                chkOnTimeBackUp.Checked = true;
                BackUpdateTimePicker.Enabled = false;
            }
            else
            {
                chkOnTimeBackUp.Checked = false;
                BackUpdateTimePicker.Enabled = true;
            }
        }


        /// <summary>
        /// Picks a folder for slot 1. A path already in selectpathlist is refused, and that
        /// includes the folder this slot already holds, because the new path is checked before the
        /// old one is removed. Cancelling the dialog changes nothing.
        /// </summary>
        private void btnSelect1_Click(object sender, EventArgs e)
        {
            // Captured before the dialog so the slot's previous path can be dropped from the list
            // once the new one is accepted.
            string old = txtselectPath1.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                // Added before the old path is removed, so for a moment the list holds both paths;
                // the removal below restores one entry per slot.
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath1.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath1 = dialog.SelectedPath;
                // Save writes the user settings file at once, so the choice persists without a
                // normal shutdown; Reload then re-reads the stored values.
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    // Guarded because IndexOf returns -1 when the old text is not in the list.
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Slot 2 counterpart of btnSelect1_Click, using txtselectPath2 and the selectPath2
        /// setting.
        /// </summary>
        private void btnSelect2_Click(object sender, EventArgs e)
        {
            string old = txtselectPath2.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath2.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath2 = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Slot 3 counterpart of btnSelect1_Click.
        /// </summary>
        private void btnSelect3_Click(object sender, EventArgs e)
        {
            string old = txtselectPath3.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath3.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath3 = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Slot 4 counterpart of btnSelect1_Click.
        /// </summary>
        private void btnSelect4_Click(object sender, EventArgs e)
        {
            string old = txtselectPath4.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath4.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath4 = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Slot 5 counterpart of btnSelect1_Click.
        /// </summary>
        private void btnSelect5_Click(object sender, EventArgs e)
        {
            string old = txtselectPath5.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath5.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath5 = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Slot 6 counterpart of btnSelect1_Click.
        /// </summary>
        private void btnSelect6_Click(object sender, EventArgs e)
        {
            string old = txtselectPath6.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath6.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath6 = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Slot 7 counterpart of btnSelect1_Click.
        /// </summary>
        private void btnSelect7_Click(object sender, EventArgs e)
        {
            string old = txtselectPath7.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath7.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath7 = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Slot 8 counterpart of btnSelect1_Click.
        /// </summary>
        private void btnSelect8_Click(object sender, EventArgs e)
        {
            string old = txtselectPath8.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath8.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath8 = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Slot 9 counterpart of btnSelect1_Click.
        /// </summary>
        private void btnSelect9_Click(object sender, EventArgs e)
        {
            string old = txtselectPath9.Text.Trim();
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("该备份目录已存在");
                    return;
                }
                selectpathlist.Add(dialog.SelectedPath);

                txtselectPath9.Text = dialog.SelectedPath;
                Properties.Settings.Default.selectPath9 = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
                if (old != "")
                {
                    int index = selectpathlist.IndexOf(old);
                    if (index > -1)
                    {
                        selectpathlist.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the destination folder. Only an exact string match with a listed source is
        /// refused. The chosen path is kept in txtSavePath and the SavePath setting, and each run
        /// reads it back from the text box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (selectpathlist.Contains(dialog.SelectedPath))
                {
                    MessageBox.Show("备份文件存储目录不能为选中的备份目录");
                    return;
                }
                txtSavePath.Text = dialog.SelectedPath;
                Properties.Settings.Default.SavePath = dialog.SelectedPath;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Reload();
            }
        }

        /// <summary>
        /// Clears the destination; btnStartSave_Click then refuses to run until a new one is
        /// chosen.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtSavePath.Text = "";
            Properties.Settings.Default.SavePath = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Removes slot 1's path from selectpathlist and from the settings. For an empty slot
        /// IndexOf finds nothing, because empty strings are never added, so only the empty setting
        /// is saved again.
        /// </summary>
        private void btnClear1_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath1.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath1.Text = "";
            Properties.Settings.Default.selectPath1 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Slot 2 counterpart of btnClear1_Click.
        /// </summary>
        private void btnClear2_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath2.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath2.Text = "";
            Properties.Settings.Default.selectPath2 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Slot 3 counterpart of btnClear1_Click.
        /// </summary>
        private void btnClear3_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath3.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath3.Text = "";
            Properties.Settings.Default.selectPath3 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Slot 4 counterpart of btnClear1_Click.
        /// </summary>
        private void btnClear4_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath4.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath4.Text = "";
            Properties.Settings.Default.selectPath4 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Slot 5 counterpart of btnClear1_Click.
        /// </summary>
        private void btnClear5_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath5.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath5.Text = "";
            Properties.Settings.Default.selectPath5 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Slot 6 counterpart of btnClear1_Click.
        /// </summary>
        private void btnClear6_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath6.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath6.Text = "";
            Properties.Settings.Default.selectPath6 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Slot 7 counterpart of btnClear1_Click.
        /// </summary>
        private void btnClear7_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath7.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath7.Text = "";
            Properties.Settings.Default.selectPath7 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Slot 8 counterpart of btnClear1_Click.
        /// </summary>
        private void btnClear8_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath8.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath8.Text = "";
            Properties.Settings.Default.selectPath8 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Slot 9 counterpart of btnClear1_Click.
        /// </summary>
        private void btnClear9_Click(object sender, EventArgs e)
        {
            int index = selectpathlist.IndexOf(txtselectPath9.Text.Trim());
            if (index > -1)
            {
                selectpathlist.RemoveAt(index);
            }
            txtselectPath9.Text = "";
            Properties.Settings.Default.selectPath9 = "";
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Shared entry point for the button and the timer, which passes null for both arguments;
        /// neither is used. The checks run in order, sources first and then the destination, and
        /// each failure shows a balloon and returns without starting. Otherwise the button is
        /// disabled and IsRun is set before the worker starts, so a timer tick during the run does
        /// nothing.
        /// </summary>
        private void btnStartSave_Click(object sender, EventArgs e)
        {
            if (selectpathlist.Count == 0)
            {
                ShowMsg("请先设置需要备份的目录");
                return;
            }
            if (txtSavePath.Text.Trim() == "")
            {
                ShowMsg("请设置备份文件存储目录");
                return;
            }
            btnStartSave.Enabled = false;
            IsRun = true;
            // Delegate BeginInvoke runs DoMain on a thread-pool thread and calls Completed there
            // when it ends. The delegate itself is passed as the state object so Completed can
            // call EndInvoke on it. This is a .NET Framework feature; on .NET Core and later it
            // throws PlatformNotSupportedException.
            Func<string> d = new Func<string>(DoMain);
            d.BeginInvoke(new AsyncCallback(Completed), d);
            // Completed restores the default cursor.
            this.Cursor = Cursors.WaitCursor;
        }
        /// <summary>
        /// Called on the thread-pool thread when DoMain ends. That first call posts itself to the
        /// UI thread with the same IAsyncResult and returns. The second call runs on the UI thread
        /// and resets IsRun, the button and the cursor before EndInvoke, so the form is usable
        /// again even when the run failed.
        /// </summary>
        private void Completed(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new AsyncCallback(Completed), ar);
                return;
            }
            IsRun = false;
            btnStartSave.Enabled = true;
            this.Cursor = Cursors.Default;
            try
            {
                // EndInvoke rethrows what DoMain threw, so a failed run is not reported as done.
                ((Func<string>)ar.AsyncState).EndInvoke(ar);
                ShowMsg("备份已完成");
            }
            catch (Exception ex)
            {
                ShowMsg("备份失败：" + ex.Message);
            }
        }
        /// <summary>
        /// Status goes to a balloon on the tray icon rather than a modal dialog, so nothing waits
        /// for the user; 3000 is the requested display time in milliseconds.
        /// </summary>
        private void ShowMsg(string msg)
        {
            notifyIcon1.BalloonTipTitle = "提示";
            notifyIcon1.BalloonTipText = msg;
            notifyIcon1.ShowBalloonTip(3000);
        }
        /// <summary>
        /// Runs on the worker thread. The list is copied with ToArray first because an ArrayList
        /// enumerator throws if the list changes, and the select and clear handlers stay enabled
        /// during a run. Sources are zipped one after another, and an exception from any of them
        /// ends the loop and reaches Completed through EndInvoke, so later sources are skipped. The
        /// returned string is not used.
        /// </summary>
        private string DoMain()
        {
            foreach (string item in selectpathlist.ToArray())
            {
                SaveZipFile(item);
            }
            return "";
        }

        /// <summary>
        /// Zips one source folder into a new file in the destination, and skips a path that no
        /// longer exists without any message. The name is the folder's own name plus the current
        /// time down to milliseconds, with date and time digits run together. For example, source
        /// D:\Work\Docs gives Docs(&lt;timestamp&gt;).zip, and File.Create replaces any file that
        /// already has that name.
        /// </summary>
        private void SaveZipFile(string path)
        {
            if (Directory.Exists(path))
            {
                string name = new DirectoryInfo(path).Name + "(" + DateTime.Now.ToString("yyyy-MM-ddHHmmssfff") + ").zip";
                // txtSavePath is read here on the worker thread, which is what the constructor's
                // cross-thread switch allows.
                string fileName = txtSavePath.Text.Trim() + Path.DirectorySeparatorChar + name;
                //压缩整理好的数据
                using (FileStream fsOut = File.Create(fileName))
                {
                    // Disposing the ZipOutputStream finishes the archive by writing its central
                    // directory; until then the file is not a complete zip.
                    using (ZipOutputStream zipoutputstream = new ZipOutputStream(fsOut))
                    {
                        // An empty prefix puts the folder's contents at the archive root, without
                        // the folder's own name.
                        ZipStep(path, zipoutputstream, "");
                    }

                }

            }
        }
        /// <summary>
        /// Adds every file under strDirectory to s, recursing into subfolders. parentPath is the
        /// prefix entries get inside the archive: it starts empty and grows by one folder name and
        /// a backslash per level. For source C:\Src, the file C:\Src\a\b\x.txt becomes entry
        /// a\b\x.txt. Only files become entries, so an empty subfolder leaves nothing in the zip,
        /// and any IO exception, such as a locked file, propagates and ends the run.
        /// </summary>
        static void ZipStep(string strDirectory, ZipOutputStream s, string parentPath)
        {
            // Ensures the folder path ends with a separator before listing it.
            if (strDirectory[strDirectory.Length - 1] != Path.DirectorySeparatorChar)
            {
                strDirectory += Path.DirectorySeparatorChar;

            }
            // One Crc32 per folder level, reset before each file.
            Crc32 crc = new Crc32();

            // Full paths of the files and subfolders directly in this folder; deeper levels come
            // from the recursion below.
            string[] filenames = Directory.GetFileSystemEntries(strDirectory);

            foreach (string file in filenames)// 遍历所有的文件和目录
            {


                if (Directory.Exists(file))// 先当做目录处理如果存在这个目录就递归Copy该目录下面的文件
                {

                    string pPath = parentPath;
                    // GetFileSystemEntries returns full paths, so the text after the last
                    // directory separator is the entry's own name.
                    pPath += file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    // The archive prefix uses a literal backslash whatever
                    // Path.DirectorySeparatorChar is.
                    pPath += "\\";
                    ZipStep(file, s, pPath);
                }

                else // 否则直接压缩文件
                {

                    // Each file is read whole into one buffer sized from its length, so memory use
                    // during a run grows with the largest file being zipped.
                    using (FileStream fs = File.OpenRead(file))
                    {

                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        string entryName = parentPath + file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        ZipEntry entry = new ZipEntry(entryName);

                        // Entries carry the time of the backup, not the file's own modification
                        // time.
                        entry.DateTime = DateTime.Now;
                        // Size and CRC are set before PutNextEntry so that the entry header
                        // carries them.
                        entry.Size = fs.Length;
                        fs.Close(); crc.Reset(); crc.Update(buffer);

                        entry.Crc = crc.Value;

                        // PutNextEntry closes the previous entry and opens this one; the Write
                        // that follows sends the file's bytes into it.
                        s.PutNextEntry(entry);
                        s.Write(buffer, 0, buffer.Length);

                    }

                }

            }

        }

        /// <summary>
        /// Checking saves the picker's time and the flag, starts the timer and locks the picker, so
        /// the saved time always matches the one the timer compares against; to change the time the
        /// box must be unchecked first. Unchecking stops the timer and unlocks the picker but
        /// leaves BackUpTime stored.
        /// </summary>
        private void chkOnTimeBackUp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOnTimeBackUp.Checked)
            {
                timerBackUp.Start();
                // Stored with DateTime.ToString in the current culture; init reads it back with
                // DateTime.Parse.
                Properties.Settings.Default.BackUpTime = BackUpdateTimePicker.Value.ToString();
                Properties.Settings.Default.IsOnTimeBackUp = true;
                Properties.Settings.Default.Save();
                BackUpdateTimePicker.Enabled = false;
            }
            else
            {
                timerBackUp.Stop();
                Properties.Settings.Default.IsOnTimeBackUp = false;
                Properties.Settings.Default.Save();
                BackUpdateTimePicker.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the check box into the IsStartRun setting and into a BackUpProgram value under
        /// the machine-wide Run key, whose entries Windows starts at sign-in. Writing under
        /// HKEY_LOCAL_MACHINE needs write access to that hive.
        /// </summary>
        private void chkStartRun_CheckedChanged(object sender, EventArgs e)
        {
            string path = Application.ExecutablePath;
            if (chkStartRun.Checked)
            {
                Properties.Settings.Default.IsStartRun = true;
                Properties.Settings.Default.Save();
                RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                // An existing value is left as it is, even if it holds a different executable
                // path.
                if (rk.GetValue("BackUpProgram") == null)//没有就添加
                {
                    rk.SetValue("BackUpProgram", path);//设置注册表中的值
                }
                rk.Close();
            }
            else
            {
                Properties.Settings.Default.IsStartRun = false;
                Properties.Settings.Default.Save();
                RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                // Deleting only when present avoids the exception DeleteValue raises for a name
                // that is not there.
                if (rk.GetValue("BackUpProgram") != null)
                {
                    rk.DeleteValue("BackUpProgram");
                }
                rk.Close();
            }
        }

        /// <summary>
        /// Fires every 60 seconds, the Interval set in the designer, and starts a run when the hour
        /// and minute of the clock equal those of the picker; seconds are ignored. With the picker
        /// at 16:00, a tick at 16:00:37 starts the run, unless IsRun shows that one is still going.
        /// </summary>
        private void timerBackUp_Tick(object sender, EventArgs e)
        {
            if (!IsRun && DateTime.Now.Hour == this.BackUpdateTimePicker.Value.Hour && DateTime.Now.Minute == this.BackUpdateTimePicker.Value.Minute)
            {
                btnStartSave_Click(null, null);
            }
        }

        /// <summary>
        /// Set when a manual or timed run starts and cleared in Completed.
        /// </summary>
        bool IsRun = false;

        /// <summary>
        /// Toggles between hidden and shown; setting Normal also undoes a minimized state left from
        /// before hiding.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.Hide();
            }
            else
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// When the form loses activation while minimized it is hidden, and only the tray icon can
        /// bring it back.
        /// </summary>
        private void Form1_Deactivate(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.Hide();
        }
        #region MyRegion

        /// <summary>
        /// Opens the destination in Explorer. The empty check uses the trimmed text and the
        /// existence check uses the raw text, and the two balloon messages tell an unset folder
        /// apart from a missing one.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (txtSavePath.Text.Trim() == "")
            {
                ShowMsg("请设置备份文件存储目录");
                return;
            }
            if (!Directory.Exists(txtSavePath.Text))
            {
                ShowMsg("设置备份文件存储目录不存在，请检查后重试");
                return;
            }
            Process.Start("explorer.exe", txtSavePath.Text.Trim());
        }

        /// <summary>
        /// Acts only when the form is hidden; a visible but minimized window stays minimized.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Hides without closing, so the tray icon and the backup timer keep running.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// Closes the form; the other menu items only hide or show it.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows a fixed text in a balloon.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ShowMsg("哈哈哈，你想看什么啊？？？");
        }
        #endregion
    }
}
