namespace HTMLEditor
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.treeViewDirectory = new System.Windows.Forms.TreeView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mOpenDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.mQuickOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mOpenUrl = new System.Windows.Forms.ToolStripMenuItem();
            this.mSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mSaveOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mHide = new System.Windows.Forms.ToolStripMenuItem();
            this.mQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mUseHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mVisitHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.mMoreTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mCheckLink = new System.Windows.Forms.ToolStripMenuItem();
            this.mWebIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.mBeian = new System.Windows.Forms.ToolStripMenuItem();
            this.mPR = new System.Windows.Forms.ToolStripMenuItem();
            this.mKeywordRank = new System.Windows.Forms.ToolStripMenuItem();
            this.mInlink = new System.Windows.Forms.ToolStripMenuItem();
            this.mWhois = new System.Windows.Forms.ToolStripMenuItem();
            this.mLinks = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewCode = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.textFileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewDirectory
            // 
            this.treeViewDirectory.Location = new System.Drawing.Point(0, 21);
            this.treeViewDirectory.Name = "treeViewDirectory";
            this.treeViewDirectory.Size = new System.Drawing.Size(183, 546);
            this.treeViewDirectory.TabIndex = 0;
            this.treeViewDirectory.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDirectory_BeforeExpand);
            this.treeViewDirectory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDirectory_AfterSelect);
            this.treeViewDirectory.DoubleClick += new System.EventHandler(this.treeViewDirectory_DoubleClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mEdit,
            this.mHelp,
            this.mMoreTools});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(983, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mOpenDirectory,
            this.mQuickOpenFile,
            this.mOpenUrl,
            this.mSaveFile,
            this.mSaveOther,
            this.mHide,
            this.mQuit});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(43, 20);
            this.mFile.Text = "文件";
            // 
            // mOpenDirectory
            // 
            this.mOpenDirectory.Name = "mOpenDirectory";
            this.mOpenDirectory.Size = new System.Drawing.Size(146, 22);
            this.mOpenDirectory.Text = "打开目录";
            this.mOpenDirectory.Click += new System.EventHandler(this.mOpenDirectory_Click);
            // 
            // mQuickOpenFile
            // 
            this.mQuickOpenFile.Name = "mQuickOpenFile";
            this.mQuickOpenFile.Size = new System.Drawing.Size(146, 22);
            this.mQuickOpenFile.Text = "快速打开文件";
            this.mQuickOpenFile.Click += new System.EventHandler(this.mQuickOpenFile_Click);
            // 
            // mOpenUrl
            // 
            this.mOpenUrl.Name = "mOpenUrl";
            this.mOpenUrl.Size = new System.Drawing.Size(146, 22);
            this.mOpenUrl.Text = "打开网址";
            this.mOpenUrl.Click += new System.EventHandler(this.mOpenUrl_Click);
            // 
            // mSaveFile
            // 
            this.mSaveFile.Name = "mSaveFile";
            this.mSaveFile.Size = new System.Drawing.Size(146, 22);
            this.mSaveFile.Text = "保存文件";
            this.mSaveFile.Click += new System.EventHandler(this.mSaveFile_Click);
            // 
            // mSaveOther
            // 
            this.mSaveOther.Name = "mSaveOther";
            this.mSaveOther.Size = new System.Drawing.Size(146, 22);
            this.mSaveOther.Text = "文件另存为";
            this.mSaveOther.Click += new System.EventHandler(this.mSaveOther_Click);
            // 
            // mHide
            // 
            this.mHide.Name = "mHide";
            this.mHide.Size = new System.Drawing.Size(146, 22);
            this.mHide.Text = "隐藏侧边栏";
            this.mHide.Click += new System.EventHandler(this.mHide_Click);
            // 
            // mQuit
            // 
            this.mQuit.Name = "mQuit";
            this.mQuit.Size = new System.Drawing.Size(146, 22);
            this.mQuit.Text = "退出";
            this.mQuit.Click += new System.EventHandler(this.mQuit_Click);
            // 
            // mEdit
            // 
            this.mEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mReplace});
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new System.Drawing.Size(43, 20);
            this.mEdit.Text = "编辑";
            // 
            // mReplace
            // 
            this.mReplace.Name = "mReplace";
            this.mReplace.Size = new System.Drawing.Size(122, 22);
            this.mReplace.Text = "查找替换";
            this.mReplace.Click += new System.EventHandler(this.mReplace_Click);
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mAbout,
            this.mCheckUpdate,
            this.mUseHelp,
            this.mVisitHomePage});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(43, 20);
            this.mHelp.Text = "帮助";
            // 
            // mAbout
            // 
            this.mAbout.Name = "mAbout";
            this.mAbout.Size = new System.Drawing.Size(152, 22);
            this.mAbout.Text = "关于";
            this.mAbout.Click += new System.EventHandler(this.mAbout_Click);
            // 
            // mUseHelp
            // 
            this.mUseHelp.Name = "mUseHelp";
            this.mUseHelp.Size = new System.Drawing.Size(152, 22);
            this.mUseHelp.Text = "使用帮助";
            this.mUseHelp.Click += new System.EventHandler(this.mUseHelp_Click);
            // 
            // mVisitHomePage
            // 
            this.mVisitHomePage.Name = "mVisitHomePage";
            this.mVisitHomePage.Size = new System.Drawing.Size(152, 22);
            this.mVisitHomePage.Text = "访问主页";
            this.mVisitHomePage.Click += new System.EventHandler(this.mVisitHomePage_Click);
            // 
            // mMoreTools
            // 
            this.mMoreTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCheckLink,
            this.mWebIndex,
            this.mBeian,
            this.mPR,
            this.mKeywordRank,
            this.mInlink,
            this.mWhois,
            this.mLinks,
            this.mViewCode});
            this.mMoreTools.Name = "mMoreTools";
            this.mMoreTools.Size = new System.Drawing.Size(67, 20);
            this.mMoreTools.Text = "更多工具";
            // 
            // mCheckLink
            // 
            this.mCheckLink.Name = "mCheckLink";
            this.mCheckLink.Size = new System.Drawing.Size(182, 22);
            this.mCheckLink.Text = "友情链接检查工具";
            this.mCheckLink.Click += new System.EventHandler(this.mCheckLink_Click);
            // 
            // mWebIndex
            // 
            this.mWebIndex.Name = "mWebIndex";
            this.mWebIndex.Size = new System.Drawing.Size(182, 22);
            this.mWebIndex.Text = "收录查询工具";
            this.mWebIndex.Click += new System.EventHandler(this.mWebIndex_Click);
            // 
            // mBeian
            // 
            this.mBeian.Name = "mBeian";
            this.mBeian.Size = new System.Drawing.Size(182, 22);
            this.mBeian.Text = "备案批量查询工具";
            this.mBeian.Click += new System.EventHandler(this.mBeian_Click);
            // 
            // mPR
            // 
            this.mPR.Name = "mPR";
            this.mPR.Size = new System.Drawing.Size(182, 22);
            this.mPR.Text = "PR真假查询工具";
            this.mPR.Click += new System.EventHandler(this.mPR_Click);
            // 
            // mKeywordRank
            // 
            this.mKeywordRank.Name = "mKeywordRank";
            this.mKeywordRank.Size = new System.Drawing.Size(182, 22);
            this.mKeywordRank.Text = "关键字排名查询工具";
            this.mKeywordRank.Click += new System.EventHandler(this.mKeywordRank_Click);
            // 
            // mInlink
            // 
            this.mInlink.Name = "mInlink";
            this.mInlink.Size = new System.Drawing.Size(182, 22);
            this.mInlink.Text = "外链分析工具";
            this.mInlink.Click += new System.EventHandler(this.mInlink_Click);
            // 
            // mWhois
            // 
            this.mWhois.Name = "mWhois";
            this.mWhois.Size = new System.Drawing.Size(182, 22);
            this.mWhois.Text = "whois查询工具";
            this.mWhois.Click += new System.EventHandler(this.mWhois_Click);
            // 
            // mLinks
            // 
            this.mLinks.Name = "mLinks";
            this.mLinks.Size = new System.Drawing.Size(182, 22);
            this.mLinks.Text = "链接发布平台";
            this.mLinks.Click += new System.EventHandler(this.mLinks_Click);
            // 
            // mViewCode
            // 
            this.mViewCode.Name = "mViewCode";
            this.mViewCode.Size = new System.Drawing.Size(182, 22);
            this.mViewCode.Text = "源代码查看器";
            this.mViewCode.Click += new System.EventHandler(this.mViewCode_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(189, 49);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(782, 518);
            this.webBrowser1.TabIndex = 2;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // textFileName
            // 
            this.textFileName.Location = new System.Drawing.Point(242, 22);
            this.textFileName.Name = "textFileName";
            this.textFileName.Size = new System.Drawing.Size(729, 21);
            this.textFileName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(189, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "文件名：";
            // 
            // mCheckUpdate
            // 
            this.mCheckUpdate.Name = "mCheckUpdate";
            this.mCheckUpdate.Size = new System.Drawing.Size(152, 22);
            this.mCheckUpdate.Text = "检查更新";
            this.mCheckUpdate.Click += new System.EventHandler(this.mCheckUpdate_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 572);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textFileName);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.treeViewDirectory);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "超级网络编辑器v1.0_示例工作室出品(www.webtools.example)";
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TreeView treeViewDirectory;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem mQuit;
        private System.Windows.Forms.ToolStripMenuItem mOpenDirectory;
        public System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripMenuItem mQuickOpenFile;
        private System.Windows.Forms.ToolStripMenuItem mSaveFile;
        private System.Windows.Forms.ToolStripMenuItem mSaveOther;
        private System.Windows.Forms.TextBox textFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem mAbout;
        private System.Windows.Forms.ToolStripMenuItem mUseHelp;
        private System.Windows.Forms.ToolStripMenuItem mHide;
        private System.Windows.Forms.ToolStripMenuItem mVisitHomePage;
        private System.Windows.Forms.ToolStripMenuItem mEdit;
        private System.Windows.Forms.ToolStripMenuItem mReplace;
        private System.Windows.Forms.ToolStripMenuItem mMoreTools;
        private System.Windows.Forms.ToolStripMenuItem mCheckLink;
        private System.Windows.Forms.ToolStripMenuItem mWebIndex;
        private System.Windows.Forms.ToolStripMenuItem mBeian;
        private System.Windows.Forms.ToolStripMenuItem mPR;
        private System.Windows.Forms.ToolStripMenuItem mKeywordRank;
        private System.Windows.Forms.ToolStripMenuItem mInlink;
        private System.Windows.Forms.ToolStripMenuItem mWhois;
        private System.Windows.Forms.ToolStripMenuItem mLinks;
        private System.Windows.Forms.ToolStripMenuItem mViewCode;
        private System.Windows.Forms.ToolStripMenuItem mOpenUrl;
        private System.Windows.Forms.ToolStripMenuItem mCheckUpdate;
        private System.Windows.Forms.Timer timer1;
    }
}
