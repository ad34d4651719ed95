namespace Solnozo_gui.forms
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStripMainForm = new System.Windows.Forms.MenuStrip();
            this.menuTask = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddQueue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCancelSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDownloadDir = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripControls = new System.Windows.Forms.ToolStrip();
            this.btnAddSingle = new System.Windows.Forms.ToolStripButton();
            this.btnAddQueue = new System.Windows.Forms.ToolStripButton();
            this.btnCancelSelected = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFolder = new System.Windows.Forms.ToolStripButton();
            this.btnOption = new System.Windows.Forms.ToolStripButton();
            this.btnAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelSaveCookie = new System.Windows.Forms.ToolStripLabel();
            this.listViewTasks = new System.Windows.Forms.ListView();
            this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSave = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUrl = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuOpenExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuCancelSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuCopyTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCopyStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCopyFilename = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCopyURL = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.获取更新UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStripMainForm.SuspendLayout();
            this.toolStripControls.SuspendLayout();
            this.contextMenuStripListView.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMainForm
            // 
            this.menuStripMainForm.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripMainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTask,
            this.menuDownload,
            this.menuHelp});
            this.menuStripMainForm.Location = new System.Drawing.Point(0, 0);
            this.menuStripMainForm.Name = "menuStripMainForm";
            this.menuStripMainForm.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStripMainForm.Size = new System.Drawing.Size(925, 28);
            this.menuStripMainForm.TabIndex = 0;
            this.menuStripMainForm.Text = "menuStrip1";
            // 
            // menuTask
            // 
            this.menuTask.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddSingle,
            this.menuAddQueue,
            this.toolStripMenuItem4,
            this.menuCancelSelected,
            this.toolStripMenuItem1,
            this.menuExit});
            this.menuTask.Name = "menuTask";
            this.menuTask.Size = new System.Drawing.Size(70, 24);
            this.menuTask.Text = "任务(T)";
            // 
            // menuAddSingle
            // 
            this.menuAddSingle.Name = "menuAddSingle";
            this.menuAddSingle.Size = new System.Drawing.Size(208, 26);
            this.menuAddSingle.Text = "添加单个任务(&A)...";
            this.menuAddSingle.Click += new System.EventHandler(this.menuAddSingle_Click);
            // 
            // menuAddQueue
            // 
            this.menuAddQueue.Enabled = false;
            this.menuAddQueue.Name = "menuAddQueue";
            this.menuAddQueue.Size = new System.Drawing.Size(208, 26);
            this.menuAddQueue.Text = "添加多个任务(&Q)...";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(205, 6);
            // 
            // menuCancelSelected
            // 
            this.menuCancelSelected.Name = "menuCancelSelected";
            this.menuCancelSelected.Size = new System.Drawing.Size(208, 26);
            this.menuCancelSelected.Text = "取消任务(&C)";
            this.menuCancelSelected.Click += new System.EventHandler(this.menuCancelSelected_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(205, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(208, 26);
            this.menuExit.Text = "退出(&E)";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuDownload
            // 
            this.menuDownload.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDownloadDir,
            this.menuOption});
            this.menuDownload.Name = "menuDownload";
            this.menuDownload.Size = new System.Drawing.Size(72, 24);
            this.menuDownload.Text = "下载(&D)";
            // 
            // menuDownloadDir
            // 
            this.menuDownloadDir.Name = "menuDownloadDir";
            this.menuDownloadDir.Size = new System.Drawing.Size(219, 26);
            this.menuDownloadDir.Text = "打开下载文件夹(F)...";
            this.menuDownloadDir.Click += new System.EventHandler(this.menuDownloadDir_Click);
            // 
            // menuOption
            // 
            this.menuOption.Name = "menuOption";
            this.menuOption.Size = new System.Drawing.Size(219, 26);
            this.menuOption.Text = "选项(&O)...";
            this.menuOption.Click += new System.EventHandler(this.menuOption_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.获取更新UToolStripMenuItem,
            this.toolStripMenuItem3,
            this.menuAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(73, 24);
            this.menuHelp.Text = "帮助(&H)";
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(216, 26);
            this.menuAbout.Text = "关于 Solnozo(&A)...";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // toolStripControls
            // 
            this.toolStripControls.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSingle,
            this.btnAddQueue,
            this.btnCancelSelected,
            this.toolStripSeparator2,
            this.btnFolder,
            this.btnOption,
            this.btnUpdate,
            this.btnAbout,
            this.toolStripLabelSaveCookie});
            this.toolStripControls.Location = new System.Drawing.Point(0, 28);
            this.toolStripControls.Name = "toolStripControls";
            this.toolStripControls.Size = new System.Drawing.Size(925, 63);
            this.toolStripControls.TabIndex = 1;
            this.toolStripControls.Text = "toolStrip1";
            // 
            // btnAddSingle
            // 
            this.btnAddSingle.Image = global::Solnozo_gui.Properties.Resources.add_single;
            this.btnAddSingle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddSingle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSingle.Name = "btnAddSingle";
            this.btnAddSingle.Size = new System.Drawing.Size(73, 60);
            this.btnAddSingle.Text = "单个任务";
            this.btnAddSingle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddSingle.Click += new System.EventHandler(this.btnAddSingle_Click);
            // 
            // btnAddQueue
            // 
            this.btnAddQueue.Enabled = false;
            this.btnAddQueue.Image = global::Solnozo_gui.Properties.Resources.add_queue;
            this.btnAddQueue.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddQueue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddQueue.Name = "btnAddQueue";
            this.btnAddQueue.Size = new System.Drawing.Size(73, 60);
            this.btnAddQueue.Text = "多个任务";
            this.btnAddQueue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddQueue.ToolTipText = "将在下个版本开放";
            // 
            // btnCancelSelected
            // 
            this.btnCancelSelected.Enabled = false;
            this.btnCancelSelected.Image = global::Solnozo_gui.Properties.Resources.cancel;
            this.btnCancelSelected.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancelSelected.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelSelected.Name = "btnCancelSelected";
            this.btnCancelSelected.Size = new System.Drawing.Size(73, 60);
            this.btnCancelSelected.Text = "取消任务";
            this.btnCancelSelected.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancelSelected.Click += new System.EventHandler(this.btnCancelSelected_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // btnFolder
            // 
            this.btnFolder.Image = global::Solnozo_gui.Properties.Resources.folder;
            this.btnFolder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(73, 60);
            this.btnFolder.Text = "下载位置";
            this.btnFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // btnOption
            // 
            this.btnOption.Image = global::Solnozo_gui.Properties.Resources.option;
            this.btnOption.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(75, 60);
            this.btnOption.Text = "    选项    ";
            this.btnOption.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Image = global::Solnozo_gui.Properties.Resources.about;
            this.btnAbout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 60);
            this.btnAbout.Text = "    关于    ";
            this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // toolStripLabelSaveCookie
            // 
            this.toolStripLabelSaveCookie.Name = "toolStripLabelSaveCookie";
            this.toolStripLabelSaveCookie.Size = new System.Drawing.Size(94, 60);
            this.toolStripLabelSaveCookie.Text = "SaveCookie";
            this.toolStripLabelSaveCookie.Visible = false;
            this.toolStripLabelSaveCookie.Click += new System.EventHandler(this.toolStripLabelSaveCookie_Click);
            // 
            // listViewTasks
            // 
            this.listViewTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTitle,
            this.columnHeaderStatus,
            this.columnHeaderCount,
            this.columnHeaderType,
            this.columnHeaderSave,
            this.columnHeaderUrl});
            this.listViewTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewTasks.FullRowSelect = true;
            this.listViewTasks.HideSelection = false;
            this.listViewTasks.Location = new System.Drawing.Point(0, 91);
            this.listViewTasks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listViewTasks.Name = "listViewTasks";
            this.listViewTasks.Size = new System.Drawing.Size(925, 458);
            this.listViewTasks.TabIndex = 3;
            this.listViewTasks.UseCompatibleStateImageBehavior = false;
            this.listViewTasks.View = System.Windows.Forms.View.Details;
            this.listViewTasks.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewTasks_ItemSelectionChanged);
            this.listViewTasks.DoubleClick += new System.EventHandler(this.listViewTasks_DoubleClick);
            // 
            // columnHeaderTitle
            // 
            this.columnHeaderTitle.Text = "文档标题";
            this.columnHeaderTitle.Width = 260;
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "状态";
            this.columnHeaderStatus.Width = 200;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "页数";
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "输出格式";
            this.columnHeaderType.Width = 100;
            // 
            // columnHeaderSave
            // 
            this.columnHeaderSave.Text = "文件位置";
            this.columnHeaderSave.Width = 200;
            // 
            // columnHeaderUrl
            // 
            this.columnHeaderUrl.Text = "文档链接";
            this.columnHeaderUrl.Width = 250;
            // 
            // contextMenuStripListView
            // 
            this.contextMenuStripListView.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuOpen,
            this.contextMenuOpenExplorer,
            this.toolStripMenuItem2,
            this.contextMenuCancelSelected,
            this.toolStripMenuItem5,
            this.contextMenuCopyTitle,
            this.contextMenuCopyStatus,
            this.contextMenuCopyFilename,
            this.contextMenuCopyURL});
            this.contextMenuStripListView.Name = "contextMenuStripListView";
            this.contextMenuStripListView.Size = new System.Drawing.Size(240, 184);
            // 
            // contextMenuOpen
            // 
            this.contextMenuOpen.Name = "contextMenuOpen";
            this.contextMenuOpen.Size = new System.Drawing.Size(239, 24);
            this.contextMenuOpen.Text = "打开(&O)";
            this.contextMenuOpen.Click += new System.EventHandler(this.contextMenuOpen_Click);
            // 
            // contextMenuOpenExplorer
            // 
            this.contextMenuOpenExplorer.Name = "contextMenuOpenExplorer";
            this.contextMenuOpenExplorer.Size = new System.Drawing.Size(239, 24);
            this.contextMenuOpenExplorer.Text = "在 资源管理器 中显示(&E)";
            this.contextMenuOpenExplorer.Click += new System.EventHandler(this.contextMenuOpenExplorer_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(236, 6);
            // 
            // contextMenuCancelSelected
            // 
            this.contextMenuCancelSelected.Name = "contextMenuCancelSelected";
            this.contextMenuCancelSelected.Size = new System.Drawing.Size(239, 24);
            this.contextMenuCancelSelected.Text = "取消任务(&C)";
            this.contextMenuCancelSelected.Click += new System.EventHandler(this.contextMenuCancelSelected_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(236, 6);
            // 
            // contextMenuCopyTitle
            // 
            this.contextMenuCopyTitle.Name = "contextMenuCopyTitle";
            this.contextMenuCopyTitle.Size = new System.Drawing.Size(239, 24);
            this.contextMenuCopyTitle.Text = "复制标题(&T)";
            this.contextMenuCopyTitle.Click += new System.EventHandler(this.contextMenuCopyTitle_Click);
            // 
            // contextMenuCopyStatus
            // 
            this.contextMenuCopyStatus.Name = "contextMenuCopyStatus";
            this.contextMenuCopyStatus.Size = new System.Drawing.Size(239, 24);
            this.contextMenuCopyStatus.Text = "复制状态(&S)";
            this.contextMenuCopyStatus.Click += new System.EventHandler(this.contextMenuCopyStatus_Click);
            // 
            // contextMenuCopyFilename
            // 
            this.contextMenuCopyFilename.Name = "contextMenuCopyFilename";
            this.contextMenuCopyFilename.Size = new System.Drawing.Size(239, 24);
            this.contextMenuCopyFilename.Text = "复制文件位置(&P)";
            this.contextMenuCopyFilename.Click += new System.EventHandler(this.contextMenuCopyFilename_Click);
            // 
            // contextMenuCopyURL
            // 
            this.contextMenuCopyURL.Name = "contextMenuCopyURL";
            this.contextMenuCopyURL.Size = new System.Drawing.Size(239, 24);
            this.contextMenuCopyURL.Text = "复制文档链接(&U)";
            this.contextMenuCopyURL.Click += new System.EventHandler(this.contextMenuCopyURL_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::Solnozo_gui.Properties.Resources.update;
            this.btnUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(81, 60);
            this.btnUpdate.Text = "获取更新  ";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // 获取更新UToolStripMenuItem
            // 
            this.获取更新UToolStripMenuItem.Name = "获取更新UToolStripMenuItem";
            this.获取更新UToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.获取更新UToolStripMenuItem.Text = "获取更新(&U)...";
            this.获取更新UToolStripMenuItem.Click += new System.EventHandler(this.获取更新UToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(213, 6);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 549);
            this.Controls.Add(this.listViewTasks);
            this.Controls.Add(this.toolStripControls);
            this.Controls.Add(this.menuStripMainForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMainForm;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.menuStripMainForm.ResumeLayout(false);
            this.menuStripMainForm.PerformLayout();
            this.toolStripControls.ResumeLayout(false);
            this.toolStripControls.PerformLayout();
            this.contextMenuStripListView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMainForm;
        private System.Windows.Forms.ToolStripMenuItem menuTask;
        private System.Windows.Forms.ToolStripMenuItem menuAddSingle;
        private System.Windows.Forms.ToolStripMenuItem menuAddQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuDownload;
        private System.Windows.Forms.ToolStripMenuItem menuOption;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem menuDownloadDir;
        private System.Windows.Forms.ToolStrip toolStripControls;
        private System.Windows.Forms.ToolStripButton btnAddSingle;
        private System.Windows.Forms.ToolStripButton btnAddQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnOption;
        private System.Windows.Forms.ToolStripButton btnAbout;
        private System.Windows.Forms.ListView listViewTasks;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuCancelSelected;
        private System.Windows.Forms.ToolStripButton btnCancelSelected;
        private System.Windows.Forms.ToolStripButton btnFolder;
        private System.Windows.Forms.ColumnHeader columnHeaderTitle;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderSave;
        private System.Windows.Forms.ColumnHeader columnHeaderUrl;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripListView;
        private System.Windows.Forms.ToolStripMenuItem contextMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem contextMenuOpenExplorer;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem contextMenuCancelSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem contextMenuCopyTitle;
        private System.Windows.Forms.ToolStripMenuItem contextMenuCopyStatus;
        private System.Windows.Forms.ToolStripMenuItem contextMenuCopyFilename;
        private System.Windows.Forms.ToolStripMenuItem contextMenuCopyURL;
        private System.Windows.Forms.ToolStripLabel toolStripLabelSaveCookie;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripMenuItem 获取更新UToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    }
}
