/*
 * Manages the queue of document tasks shown in the main window. Init loads Settings from
 * settings.ini in the roaming application data folder. Each added Document becomes a DocumentTask
 * in Tasks, and Work runs the first waiting one on a background thread. The task calls OnStep and
 * OnDone from that thread; both post RefreshList to the UI thread, and OnDone also starts the next
 * waiting task. Row i of listViewTasks always mirrors Tasks[i], so handlers use selected indices
 * as Tasks indices and read values back from fixed sub-item columns. When the form closes, running
 * tasks are stopped and the window size is written back to Settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Solnozo.BD;

namespace Solnozo_gui.forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Built in Init; handlers read TempDir, SaveDir, Cookie, Accept and the saved window size
        /// from it.
        /// </summary>
        public Settings Settings;
        /// <summary>
        /// Assigned last in the constructor, after Init, so it refers to a fully set-up form.
        /// </summary>
        public static MainForm Instance;

        /// <summary>
        /// True from the moment a task thread is started until its OnDone reaches the UI thread.
        /// </summary>
        bool Working = false;

        /// <summary>
        /// Its order is the row order of listViewTasks: RefreshList writes row i from Tasks[i], and
        /// CancelSelected uses selected row indices directly as indices into this list.
        /// </summary>
        List<DocumentTask> Tasks = new List<DocumentTask>();

        /// <summary>
        /// Fallback save folder, used by Work, btnFolder and menuDownloadDir when Settings.SaveDir
        /// is null.
        /// </summary>
        string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        string SettingFile;
        public MainForm()
        {
            // Must run before Init, which sets the icon, title and size of the form built here.
            InitializeComponent();
            Init();
            Instance = this;
        }

        /// <summary>
        /// Deletes the temp folder recursively and ignores any failure, such as a file still in
        /// use, so startup is never interrupted. Called at the end of MainForm_Shown.
        /// </summary>
        private void DeleteCache()
        {
            try
            {
                if (Directory.Exists(Settings.TempDir))
                {
                    Directory.Delete(Settings.TempDir, true);
                }
            }
            catch (Exception)
            {
            }
        }

        public void Init()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "solnozo-gui");
            // The folder is created first so Settings can use settings.ini inside it.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            SettingFile = Path.Combine(path, "settings.ini");
            Settings = new Settings(SettingFile);
            
            this.Icon = Properties.Resources.solnozo_app;
            this.Text = this.ProductName + " - " + this.ProductVersion;
            // The cross-thread check is off; OnStep and OnDone still hand the list to the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Restores the size saved by MainForm_FormClosed.
            this.Height = Settings.Height;
            this.Width = Settings.Width;
        }

        /// <summary>
        /// Starts at most one task at a time: the first Inline task in list order. It does nothing
        /// while Working is set, and OnDone calls it again to pick up the next one.
        /// </summary>
        private void Work()
        {
            if (Working)
            {
                return;
            }
            // Scans in list order, so the earliest-added waiting task is started first.
            foreach (DocumentTask task in Tasks)
            {
                if (task.TaskStatus == TaskStatuses.Inline)
                {
                    task.Progress = "下载中";
                    // The status becomes Generate before the thread starts, so a second call cannot
                    // pick the same task.
                    task.TaskStatus = TaskStatuses.Generate;
                    System.Threading.Thread thread = new System.Threading.Thread(() =>
                    {
                        // Each run gets its own subfolder, named by a new GUID, under TempDir or
                        // the system temp path. Settings are read when the thread starts, not when
                        // the task is queued.
                        string basedir = Path.Combine((Settings.TempDir == null) ? Path.GetTempPath() : Settings.TempDir, System.Guid.NewGuid().ToString());
                        string saveDir = (Settings.SaveDir == null) ? desktop : Settings.SaveDir;
                        task.Start(basedir, saveDir);
                    });
                    task.Thread = thread;
                    thread.Start();
                    // Set only after the thread has started; OnDone clears it on the UI thread.
                    Working = true;
                    RefreshList();
                    // Stops after one task, so each call starts at most one thread.
                    break;
                }
            }
        }

        /// <summary>
        /// Only tasks in Generate are stopped; waiting Inline tasks stay as they are and are not
        /// started once the form is closing.
        /// </summary>
        private void StopAll()
        {
            foreach (DocumentTask task in Tasks)
            {
                if (task.TaskStatus == TaskStatuses.Generate)
                {
                    task.Stop();
                }
            }
        }

        /// <summary>
        /// Acts on the first selected row only. Column 4 holds the output file path, and
        /// Process.Start with a file path opens it with the program associated with its type.
        /// </summary>
        void OpenDocument()
        {
            if (listViewTasks.SelectedItems.Count == 0)
            {
                return;
            }
            string path = listViewTasks.SelectedItems[0].SubItems[4].Text;
            if (path.Length == 0)
            {
                return;
            }
            if (File.Exists(path))
            {
                Process.Start(path);
            }
            else
            {
                MessageBox.Show("文件已被删除或移走", "文件不存在", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Callback handed to AddSingleForm. The new task first appears as waiting, then Work
        /// starts it if no other task is running.
        /// </summary>
        void OnAddSingle(Document document)
        {
            DocumentTask task = new DocumentTask(document, OnStep, OnDone);
            Tasks.Add(task);
            RefreshList();
            Work();
        }

        void OnStep(DocumentTask task, int cur, int total, string detail)
        {
            // cur == -1 marks detail as a plain status text. Otherwise cur=3, total=10 and detail
            // "x" give "正在生成第3/10页：x".
            if (cur == -1)
            {
                task.Progress = detail;
            }
            else
            {
                task.Progress = $"正在生成第{cur}/{total}页：{detail}";
            }
            // Called on the task thread: the list is refreshed on the UI thread, and not once the
            // window is gone.
            if (IsHandleCreated)
            {
                // BeginInvoke queues the refresh without blocking the task thread.
                BeginInvoke((Action)RefreshList);
            }
        }
        /// <summary>
        /// Clears Working before calling Work, or the queue would stop after the first task. Called on
        /// the task thread, so Tasks and Working are touched on the UI thread only.
        /// </summary>
        void OnDone(DocumentTask task)
        {
            if (IsHandleCreated)
            {
                BeginInvoke((Action)(() =>
                {
                    RefreshList();
                    Working = false;
                    Work();
                }));
            }
        }

        private void OnAddSingleClick()
        {
            // Modal, so the dialog's callback runs before this method returns.
            AddSingleForm form = new AddSingleForm(OnAddSingle);
            form.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation, then stops every selected task whatever its status. Tasks are
        /// collected first and removed in a second loop, because removing while iterating
        /// SelectedIndices would shift Tasks: with rows 1 and 2 selected, removing Tasks[1] first
        /// would make index 2 point at the task from old row 3.
        /// </summary>
        void CancelSelected()
        {
            if (MessageBox.Show("取消所选任务？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<DocumentTask> stopTasks = new List<DocumentTask>();
                foreach (int i in listViewTasks.SelectedIndices)
                {
                    Tasks[i].Stop();
                    stopTasks.Add(Tasks[i]);
                }
                foreach (DocumentTask task in stopTasks)
                {
                    Tasks.Remove(task);
                }
                // RefreshList trims the now-surplus rows from the end, so rows line up with Tasks
                // again.
                RefreshList();
            }
        }

        void OnAddQueue(List<Document> documents)
        {

        }

        private void 获取更新UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the HomeUrl from the application settings with the default handler;
            // btnUpdate_Click does the same.
            Process.Start(Solnozo_gui.Properties.Settings.Default.HomeUrl);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Process.Start(Solnozo_gui.Properties.Settings.Default.HomeUrl);
        }

        /// <summary>
        /// Runs once the window is visible. Until the statement is accepted the form closes, and
        /// the return skips the login prompt and cache cleanup. A missing cookie only leads to an
        /// offer to open OptionsForm.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (!Settings.Accept)
            {
                StatementForm form = new StatementForm();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Settings.Accept = true;
                }
                else
                {
                    Close();
                    return;
                }
            }
            if (Settings.Cookie == null)
            {
                if (MessageBox.Show("未登录账号仅能获取到部分页面。是否现在登录？", "登录", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    OptionsForm form = new OptionsForm();
                    form.ShowDialog();
                }
            }
            DeleteCache();
        }

        private void toolStripLabelSaveCookie_Click(object sender, EventArgs e)
        {
            // The label is hidden in the designer (Visible = false); when clicked it writes
            // cookie.txt to the desktop.
            string cookieFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "cookie.txt");
            using (StreamWriter stream = new StreamWriter(File.Open(cookieFile, FileMode.Create)))
            {
                // Writes one cookie pair per line and overwrites any existing file. With no cookie the
                // file is empty.
                stream.Write(Settings.Cookie?.Replace("; ", "\n"));
            }
        }
        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddSingle_Click(object sender, EventArgs e)
        {
            OnAddSingleClick();
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Environment.Version.ToString());
        }

        /// <summary>
        /// Runs on every selection change. The cancel button and the context menu are available
        /// only while at least one row is selected, so right-clicking with nothing selected shows
        /// no menu.
        /// </summary>
        private void listViewTasks_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            bool enable = listViewTasks.SelectedIndices.Count != 0;
            btnCancelSelected.Enabled = enable;
            listViewTasks.ContextMenuStrip = enable ? contextMenuStripListView : null;
        }

        private void btnCancelSelected_Click(object sender, EventArgs e)
        {
            CancelSelected();
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            // Same folder fallback that Work uses for saving.
            Process.Start("explorer.exe", Settings.SaveDir ?? desktop);
        }

        private void btnOption_Click(object sender, EventArgs e)
        {
            OptionsForm form = new OptionsForm();
            form.ShowDialog();
        }

        private void menuAddSingle_Click(object sender, EventArgs e)
        {
            OnAddSingleClick();
        }

        private void menuCancelSelected_Click(object sender, EventArgs e)
        {
            CancelSelected();
        }

        private void menuDownloadDir_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", Settings.SaveDir ?? desktop);
        }

        private void menuOption_Click(object sender, EventArgs e)
        {
            OptionsForm form = new OptionsForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Stops running tasks and records the current size in Settings for the next start's Init.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopAll();
            Settings.Height = Height;
            Settings.Width = Width;
        }

        private void contextMenuCopyTitle_Click(object sender, EventArgs e)
        {
            if (listViewTasks.SelectedItems.Count == 0)
            {
                return;
            }
            // Column 0 is the title; the other copy handlers read column 1 (status), 4 (file) and
            // 5 (URL).
            Clipboard.SetText(listViewTasks.SelectedItems[0].SubItems[0].Text);
        }

        private void contextMenuCopyStatus_Click(object sender, EventArgs e)
        {
            if (listViewTasks.SelectedItems.Count == 0)
            {
                return;
            }
            Clipboard.SetText(listViewTasks.SelectedItems[0].SubItems[1].Text);
        }

        private void contextMenuCopyFilename_Click(object sender, EventArgs e)
        {
            if (listViewTasks.SelectedItems.Count == 0)
            {
                return;
            }
            Clipboard.SetText(listViewTasks.SelectedItems[0].SubItems[4].Text);
        }

        private void contextMenuCopyURL_Click(object sender, EventArgs e)
        {
            if (listViewTasks.SelectedItems.Count == 0)
            {
                return;
            }
            Clipboard.SetText(listViewTasks.SelectedItems[0].SubItems[5].Text);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {

        }

        private void listViewTasks_DoubleClick(object sender, EventArgs e)
        {
            OpenDocument();
        }

        private void contextMenuOpen_Click(object sender, EventArgs e)
        {
            OpenDocument();
        }

        private void contextMenuCancelSelected_Click(object sender, EventArgs e)
        {
            CancelSelected();
        }

        /// <summary>
        /// Like OpenDocument, this uses the first selected row and returns quietly on an empty file
        /// cell.
        /// </summary>
        private void contextMenuOpenExplorer_Click(object sender, EventArgs e)
        {
            if (listViewTasks.SelectedItems.Count == 0)
            {
                return;
            }
            string path = listViewTasks.SelectedItems[0].SubItems[4].Text;
            if (path.Length == 0)
            {
                return;
            }
            if (!File.Exists(path))
            {
                MessageBox.Show("文件已被删除或移走", "文件不存在", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ProcessStartInfo info = new ProcessStartInfo("explorer.exe");
            // The /e,/select switch opens Explorer with the file highlighted in its folder; the
            // quotes keep a path with spaces as one argument.
            info.Arguments = $"/e,/select,\"{path}\"";
            Process.Start(info);
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Updates the rows in place instead of rebuilding the list. It appends a row when index i
        /// reaches the end of Items, writes only cells whose text changed, and finally drops rows
        /// beyond Tasks.Count. An empty Tasks clears every row.
        /// </summary>
        void RefreshList()
        {
            if (Tasks.Count == 0)
            {
                listViewTasks.Items.Clear();
                return;
            }
            for (int i = 0; i < Tasks.Count; i++)
            {
                DocumentTask task = Tasks[i];
                string title = task.Doc.Title;
                string status = "";
                if (task.TaskStatus == TaskStatuses.Inline)
                {
                    status = "等待中";
                }
                else if (task.TaskStatus == TaskStatuses.Generated)
                {
                    status = "已完成";
                }
                else if (task.TaskStatus == TaskStatuses.Error)
                {
                    // Shown as "message：detail" from the task's Result.
                    status = $"{task.Result.Message}：{ task.Result.Detail}";
                }
                else if (task.TaskStatus == TaskStatuses.Generate)
                {
                    status = task.Progress;
                }
                // Text documents show no page count; for others, "" + Count turns the number into
                // a string.
                string count = task.Doc.ViewType == Document.ViewTypes.Text ? "" : "" + task.Doc.Pages.Count;
                string type = task.Doc.ViewType == Document.ViewTypes.Text ? "txt" : "pdf";
                // The file cell stays empty until the task is Generated and successful. The open,
                // reveal and copy actions treat an empty cell as nothing to act on.
                string file = (task.TaskStatus == TaskStatuses.Generated && task.Result.Success) ? task.Result.FileName : "";
                string url = task.Doc.URL;
                ListViewItem item;
                // Rows are always added in order, so a missing row i means Items.Count equals i
                // exactly.
                if (listViewTasks.Items.Count == i)
                {
                    item = listViewTasks.Items.Add(title);
                    item.SubItems.Add(status);
                    item.SubItems.Add(count);
                    item.SubItems.Add(type);
                    item.SubItems.Add(file);
                    item.SubItems.Add(url);
                }
                else
                {
                    item = listViewTasks.Items[i];
                    if (!item.SubItems[0].Text.Equals(title))
                    {
                        item.SubItems[0].Text = title;
                    }
                    if (!item.SubItems[1].Text.Equals(status))
                    {
                        item.SubItems[1].Text = status;
                    }
                    if (!item.SubItems[2].Text.Equals(count))
                    {
                        item.SubItems[2].Text = count;
                    }
                    if (!item.SubItems[3].Text.Equals(type))
                    {
                        item.SubItems[3].Text = type;
                    }
                    if (!item.SubItems[4].Text.Equals(file))
                    {
                        item.SubItems[4].Text = file;
                    }
                    if (!item.SubItems[5].Text.Equals(url))
                    {
                        item.SubItems[5].Text = url;
                    }
                }

            }
            if (listViewTasks.Items.Count > Tasks.Count)
            {
                // Removes from the last row backwards, so the rows still to be removed keep their
                // indices.
                for (int i = listViewTasks.Items.Count - 1; i >= Tasks.Count; i--)
                {
                    listViewTasks.Items.Remove(listViewTasks.Items[i]);
                }
            }
        }
    }
}
