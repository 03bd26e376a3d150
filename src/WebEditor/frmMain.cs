/*
 * A file-browser and HTML editor form. A TreeView on the left lists the drives, or one chosen
 * folder, and loads its children one level ahead. A WebBrowser hosts a local editing page whose
 * "Composition" frame body holds the document's HTML. loadfile puts a file's text into that frame
 * and records selectedfilepath, oldcontent and oldfilename; savefile writes the frame back and may
 * rename the file to match the name box. Those three fields are the shared state: comparing them
 * with the live HTML and name box decides whether to offer a save before another file is opened.
 * Page buttons and frame keystrokes are wired to the same handlers once the page loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace HTMLEditor
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds the drive tree inside BeginUpdate/EndUpdate so it repaints once. It then
        /// navigates to the editing page under the startup folder; its DocumentCompleted handler
        /// does the rest of the wiring.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            treeViewDirectory.BeginUpdate(); //装载磁盘驱动器目录
            EnumDrives();
            treeViewDirectory.EndUpdate();
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            webBrowser1.Navigate(Application.StartupPath+"/edit/index.html");
            // An empty selectedfilepath means no current file. savefile then asks for a path, and
            // loadfile adopts the path it loads.
            selectedfilepath = "";
            oldselectednode = null;
        }
        /// <summary>
        /// Full path that the plain save command writes to; "" when no file is current.
        /// </summary>
        public string selectedfilepath;
        /// <summary>
        /// Frame HTML as last loaded or saved, compared with the live HTML to detect edits.
        /// </summary>
        public  string oldcontent;
        /// <summary>
        /// File name without extension as last loaded or saved. A name box that differs from it
        /// also counts as an unsaved change.
        /// </summary>
        public  string oldfilename;
        /// <summary>
        /// Tree node of the file opened by double-click, relabelled when a save renames that file.
        /// It is null when the file came from the open dialog.
        /// </summary>
        public TreeNode oldselectednode;
        public bool bhascheckversion = false;
        public string version = "1.1";
        /// <summary>
        /// Adds one root node, then a child for each drive with its root path in Tag. Each drive's
        /// contents are filled in at once, so the drives already show expand markers.
        /// </summary>
        private void EnumDrives()
        {
            TreeNode tn = new TreeNode();
            tn.Text = "我的电脑";
            treeViewDirectory.Nodes.Add(tn);
            treeViewDirectory.SelectedNode = tn.FirstNode;
            System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
            // An exception anywhere in the loop ends it silently, so drives after the failing one
            // are not listed.
            try
            {
                foreach (DriveInfo drive in drives)//添加第一级节点---驱动器列表
                {

                    TreeNode newtreenode = new TreeNode(drive.Name);
                    newtreenode.Tag = drive.RootDirectory.FullName;
                    treeViewDirectory.Nodes[0].Nodes.Add(newtreenode);
                    ShowDirsAndFiles(newtreenode);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Rebuilds tn's children from the path in its Tag: subdirectories first, then files, each
        /// child holding its full path in Tag. Clearing first keeps repeated calls from adding
        /// duplicates. A file path gives Exists false, so file nodes always stay childless; the
        /// double-click handler relies on this.
        /// </summary>
        private void ShowDirsAndFiles(TreeNode tn)  //添加文件目录
        {
            tn.Nodes.Clear();
            try
            {
                DirectoryInfo di = new DirectoryInfo(tn.Tag.ToString());
                if (!di.Exists)  //目录是否已经存在
                {
                    return;
                }

                DirectoryInfo[] dirs;
                FileInfo[] fis;
                // Both listings are fetched before any node is added. If either fails, for example
                // on access denied, the node is left empty rather than half filled.
                try
                {
                    dirs = di.GetDirectories();  // 取目录
                    fis = di.GetFiles();          // 取文件
                }
                catch (Exception)
                {
                    return;
                }
                foreach (DirectoryInfo dir in dirs)
                {

                    TreeNode newtreenode = new TreeNode(dir.Name);
                    newtreenode.Tag = dir.FullName;
                    tn.Nodes.Add(newtreenode);   //添加目录节点
                }
                foreach (FileInfo fi in fis)
                {
                    TreeNode newtreenode = new TreeNode(fi.Name);
                    newtreenode.Tag = fi.FullName;
                    tn.Nodes.Add(newtreenode);    //添加文件节点
                }

            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// The expanding node's own children were filled earlier; this fills each child's contents,
        /// so they show expand markers one level ahead. Each expand rebuilds those lists from disk,
        /// which also drops any deeper nodes loaded under them before.
        /// </summary>
        private void treeViewDirectory_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            treeViewDirectory.BeginUpdate();
            foreach (TreeNode tn in e.Node.Nodes)
            {
                ShowDirsAndFiles(tn);
            }
            treeViewDirectory.EndUpdate();

            

       }
        private void mQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the whole tree with one root for the chosen folder, with the folder path in
        /// Tag, filled one level deep.
        /// </summary>
        private void mOpenDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string foldPath = dialog.SelectedPath;
                //选择的目录
                treeViewDirectory.Nodes.Clear();


                TreeNode tn = new TreeNode();

                tn.Text = foldPath;
                treeViewDirectory.Nodes.Add(tn);
                treeViewDirectory.SelectedNode = tn.FirstNode;

                tn.Tag = foldPath;
                ShowDirsAndFiles(tn);
                treeViewDirectory.EndUpdate();
            }

        }

        private void mAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "超级网络编辑器v1.0\n开发者：示例工作室\n网址：http://www.webtools.example\n邮箱：support@webtools.example", "关于", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void treeViewDirectory_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Opens the selected leaf node as a file. Nodes with children are ignored. If a file is
        /// current and its HTML or name changed, OK saves it to its current path and Cancel
        /// discards the edits. Choosing the already open file again then does nothing.
        /// </summary>
        private void treeViewDirectory_DoubleClick(object sender, EventArgs e)
        {
            TreeNode treenode = treeViewDirectory.SelectedNode;

            if (treenode == null)
            {
                return;
            }
            if (treenode.Nodes.Count!=0)
            {
                return;
            }
            if (selectedfilepath!="")
            {
                string newcontent = webBrowser1.Document.Window.Frames["Composition"].Document.Body.InnerHtml;
                string newfilename = textFileName.Text;
                if (oldcontent!=newcontent || oldfilename!=newfilename)
                {
                    if (MessageBox.Show("编辑器内容已经修改，是否保存？","提醒",MessageBoxButtons.OKCancel)==DialogResult.OK)
                    {
                        savefile(null, null);
                    }
                }
            }
            if (selectedfilepath == treenode.Tag.ToString())
            {
                return;
            }
            FileInfo fi = new FileInfo(treenode.Tag.ToString());
            // An empty or unreadable folder also has no child nodes, so this directory check is
            // what keeps it from being loaded as a file.
            if ((fi.Attributes & FileAttributes.Directory) != 0)
            {
                return;
            }
            try
            {
                loadfile(treenode.Tag.ToString());
                // The path and node are taken only after the load succeeds, so a failed load leaves
                // the previous file as the save and rename target.
                selectedfilepath = treenode.Tag.ToString();
                oldselectednode = treenode;
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// DocumentCompleted also fires for frames. Comparing the event URL with the browser's
        /// top-level URL runs the wiring only for the main page, when the Composition frame exists.
        /// The page must contain elements with these name attributes.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.ToString()!= webBrowser1.Url.ToString()) return;
            HtmlElement btnsave = webBrowser1.Document.All.GetElementsByName("btnsave")[0];
            btnsave.Click+=new HtmlElementEventHandler(savefile);
            HtmlElement btnopen = this.webBrowser1.Document.All.GetElementsByName("btnopen")[0];
            btnopen.Click += new HtmlElementEventHandler(openfile);
            HtmlElement btnreplace = this.webBrowser1.Document.All.GetElementsByName("btnreplace")[0];
            btnreplace.Click += new HtmlElementEventHandler(showreplacedialog);
            HtmlElement btnopenurl = this.webBrowser1.Document.All.GetElementsByName("btnopenurl")[0];
            btnopenurl.Click += new HtmlElementEventHandler(showurldialog);
        
            // Keys are caught on the Composition frame body, so the shortcuts work only while
            // focus is in the editing area.
            this.webBrowser1.Document.Window.Frames["Composition"].Document.Body.KeyDown += new HtmlElementEventHandler(presskey);     

        }
        /// <summary>
        /// Plain, case-sensitive string replacement over the whole frame HTML, tag markup included.
        /// For example, replacing "a" with "b" also turns &lt;a href&gt; into &lt;b href&gt;. The
        /// result is assigned back, so the browser parses it again.
        /// </summary>
        public void replacecontent(string findstr,string replacestr)
        {
            this.webBrowser1.Document.Window.Frames["Composition"].Document.Body.InnerHtml = this.webBrowser1.Document.Window.Frames["Composition"].Document.Body.InnerHtml.Replace(findstr, replacestr);
           
        }
        /// <summary>
        /// If a form with this name is already open it is only focused. Otherwise a new one opens
        /// modally, owned by this form, and this call blocks until it closes.
        /// </summary>
        private void showurldialog(object sender, HtmlElementEventArgs e)
        {
            System.Windows.Forms.Form frmopen = Application.OpenForms["frmGetContentFromURL"];
            if (frmopen == null)
            {
                frmGetContentFromURL dlg = new frmGetContentFromURL();
                dlg.Owner = this;
                dlg.ShowDialog(this);
            }
            else
            {
                frmopen.Focus();
            }
        }
        private void showreplacedialog(object sender, HtmlElementEventArgs e)
        {
            System.Windows.Forms.Form frmopen = Application.OpenForms["frmFindAndReplace"];
            if (frmopen == null)
            {
                frmFindAndReplace dlg = new frmFindAndReplace();
                dlg.Owner = this;
                dlg.ShowDialog(this);
            }
            else
            { 
                frmopen.Focus();
            }

        }
        /// <summary>
        /// The page's open button and Ctrl+O use the same open-dialog path as the menu.
        /// </summary>
        private void openfile(object sender, HtmlElementEventArgs e)
        {
           mQuickOpenFile_Click(null,null);

        }
        /// <summary>
        /// Saves to the current path, or passes "" so the overload asks for one.
        /// </summary>
        private void savefile(object sender, HtmlElementEventArgs e)
        {
            if (selectedfilepath != "")
            {
                savefile(selectedfilepath);
            }
            else
            {
                savefile("");
 
            }
            
        }
        /// <summary>
        /// "" makes it ask for a path, prefilled with the name box; cancelling returns without
        /// writing. oldcontent is updated after writing so later change checks compare against the
        /// saved text.
        /// </summary>
        private void savefile(string filepath)
        {
            if (filepath == "")
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.FileName = textFileName.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                {

                    filepath = dlg.FileName;
                }
                else
                {
                    return;
                }
            }
            // append false truncates any existing file. Encoding.Default matches loadfile, so a
            // file is written back in the same code page it was read in.
            StreamWriter sw = new StreamWriter(filepath, false, System.Text.Encoding.Default);
            string content = webBrowser1.Document.Window.Frames["Composition"].Document.Body.InnerHtml;

            sw.Write(content);
            oldcontent = content;
            sw.Close();

            string newfilename = System.IO.Path.GetFileNameWithoutExtension(filepath);
            // selectedfilepath is set only when it is empty, and a new document then takes the
            // name chosen in the dialog. After "save as" on an open file, later saves still go to
            // the original path.
            if (selectedfilepath == "")
            {
                selectedfilepath = filepath;
                textFileName.Text = newfilename;
            }
            // An empty name box is filled with the saved file's name. That makes it equal
            // newfilename, so no rename is attempted with an empty name.
            if (textFileName.Text=="")
            {
                
                textFileName.Text = newfilename;
            }
            // If the name box differs from the name of the open file just saved (not a "save as"
            // copy), the file is moved within the same folder and keeps its extension. For
            // example, C:\site\a.html with "b" in the box becomes C:\site\b.html. File.Move throws
            // if that target already exists.
            if (newfilename!=textFileName.Text && filepath == selectedfilepath)
            {
                string newfilepath = System.IO.Path.GetDirectoryName(filepath) + "\\" + textFileName.Text + System.IO.Path.GetExtension(filepath);
                File.Move(filepath, newfilepath);
                this.oldfilename = textFileName.Text;
                selectedfilepath = newfilepath;
                if (oldselectednode!=null)
                {
                    // The node's Name, Tag and Text are all updated. The tree then shows the new
                    // name, and a later double-click on the node matches selectedfilepath.
                    oldselectednode.Name = newfilepath;
                    oldselectednode.Tag = newfilepath;
                    oldselectednode.Text=Path.GetFileName(newfilepath);                        
                }
            }
            // A saved open file that needed no rename already bears the name in the box.
            else if (filepath == selectedfilepath)
            {
                this.oldfilename = textFileName.Text;
            }
            
        }
        private void saveotherfile( )
        {
           
        }



        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sizes come from the form's outer size, leaving room for the title bar, borders, menu and
        /// name row. For a 1000×600 form the tree is 536 high and the browser 507 high; the browser
        /// is 783 wide and the name box 730 wide. With the sidebar hidden both gain 189, the tree
        /// column's width. The menu text is the flag that tells the two states apart.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            this.treeViewDirectory.Height=this.Height-64;
            this.webBrowser1.Height = this.Height - 93;
            if (this.mHide.Text == "隐藏侧边栏")
            {
                this.webBrowser1.Width = this.Width - 217;
                this.textFileName.Width = this.Width - 270;
            }
            else
            {
                webBrowser1.Width = this.Width - 217 + 189;
                this.textFileName.Width = this.Width - 270 + 189;
            }
            
               
        }

        /// <summary>
        /// Same path as the page's save button and Ctrl+S.
        /// </summary>
        private void mSaveFile_Click(object sender, EventArgs e)
        {
            savefile(null, null);
        }

      
        /// <summary>
        /// Cancelling the dialog changes nothing. After a file is picked, a changed current file is
        /// offered for saving first. Clearing selectedfilepath and oldselectednode makes loadfile
        /// adopt the picked path and keeps later renames from touching any tree node.
        /// </summary>
        private void mQuickOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (selectedfilepath!="")
                {
                    string newcontent = webBrowser1.Document.Window.Frames["Composition"].Document.Body.InnerHtml;
                    if (oldcontent!=newcontent || oldfilename!=textFileName.Text)
                    {
                        if (MessageBox.Show("编辑器内容已经修改，是否保存？","提醒",MessageBoxButtons.OKCancel)==DialogResult.OK)
                        {
                            savefile(null, null);
                        }
                    }
                }
                selectedfilepath = "";
                oldselectednode = null;
                loadfile(dlg.FileName);
 
            }
        }
        /// <summary>
        /// Reads the whole file and puts it in the frame. oldcontent is read back from the frame
        /// rather than taken from the file, because the browser reserializes assigned HTML.
        /// Comparing raw file text would flag files as modified. Read exceptions propagate; the
        /// double-click path catches them.
        /// </summary>
        private void loadfile(string filepath)
        {
            StreamReader sr = new StreamReader(filepath, System.Text.Encoding.Default);
            string content = sr.ReadToEnd();
            sr.Close();
            this.webBrowser1.Document.Window.Frames["Composition"].Document.Body.InnerHtml = content;
            this.oldcontent = this.webBrowser1.Document.Window.Frames["Composition"].Document.Body.InnerHtml;
            string filename = System.IO.Path.GetFileNameWithoutExtension(filepath);
            this.oldfilename = filename;
            this.textFileName.Text = filename;

            // The double-click path sets selectedfilepath itself once this returns, so it is not
            // overwritten here.
            if (selectedfilepath == "")
            {
                selectedfilepath = filepath;
            }
            
        }

        /// <summary>
        /// Always asks for a path. When a file is open, the copy's path differs from
        /// selectedfilepath, so no rename happens and oldfilename is left as it was.
        /// </summary>
        private void mSaveOther_Click(object sender, EventArgs e)
        {
            savefile("");
        }

        private void mUseHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "按F5快速格式化\n按Ctrl+O快速打开文件\n按Ctrl+S保存文件\n按Ctrl+R替换内容\n直接在文件名输入框中可以快速修改文件名", "使用帮助", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// F5 triggers the page's format button through its onclick. Ctrl+R, Ctrl+S and Ctrl+O
        /// reuse the menu handlers. Setting ReturnValue to false cancels the keystroke's default
        /// handling in the page.
        /// </summary>
        private void presskey(object sender, HtmlElementEventArgs e)
        {
            if (e.KeyPressedCode == (int)Keys.F5)


                webBrowser1.Document.All.GetElementsByName("formatbutton")[0].InvokeMember("onclick");

            if (e.CtrlKeyPressed && e.KeyPressedCode == (int)Keys.R)
            {
                showreplacedialog(null, null);
                e.ReturnValue = false;
            }
            if (e.CtrlKeyPressed && e.KeyPressedCode == (int)Keys.S)
            {
                savefile(null,null);
                e.ReturnValue = false;
            }
            
            if (e.CtrlKeyPressed && e.KeyPressedCode == (int)Keys.O)
            {
                openfile(null, null);
                e.ReturnValue = false;
            }
         
        }



        /// <summary>
        /// Toggles the tree. The browser, label and name box shift left by the tree's 189 px column
        /// and widen by the same; the other branch reverses this. The new menu text is what
        /// frmMain_Resize reads, so both must keep the same 189 offset.
        /// </summary>
        private void mHide_Click(object sender, EventArgs e)
        {
            if (mHide.Text=="隐藏侧边栏")
            {
                treeViewDirectory.Visible = false;
                mHide.Text = "显示侧边栏";
                this.webBrowser1.Location = new Point(0,49);
                this.webBrowser1.Width = this.webBrowser1.Width+189;
                label1.Location = new Point(0,25);
                this.textFileName.Location = new Point(this.textFileName.Location.X - 189, 25);
                
                this.textFileName.Width=this.textFileName.Width+189;
            }
            else
            {
                treeViewDirectory.Visible = true;
                mHide.Text = "隐藏侧边栏";
                this.webBrowser1.Location = new Point(189,49);
                this.webBrowser1.Width = this.webBrowser1.Width -189;
                label1.Location =new Point(189,25);
                this.textFileName.Location =new Point(this.textFileName.Location.X+189,25);
                this.textFileName.Width=this.textFileName.Width-189;
                
            }
        }

        private void mVisitHomePage_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://www.webtools.example/?HTMLEditor");
        }

        private void mReplace_Click(object sender, EventArgs e)
        {
            showreplacedialog(null, null);
        }

        /// <summary>
        /// Each tool item only opens a web page through BaseFunction.goURL; nothing is computed
        /// locally.
        /// </summary>
        private void mCheckLink_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://www.webtools.example/?HTMLEditor"); 
        }

        private void mWebIndex_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://i.webtools.example/?HTMLEditor");
           
        }

        private void mBeian_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://beian.webtools.example/?HTMLEditor"); 
        }

        private void mPR_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://pr.webtools.example/?HTMLEditor");
        }

        private void mKeywordRank_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://i.webtools.example/searchkeywords.asp?HTMLEditor");
          
        }

        private void mInlink_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://inlink.webtools.example/?HTMLEditor");
        }

        private void mWhois_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://whois.webtools.example/?HTMLEditor");
        }

        private void mLinks_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://lj.webtools.example/?HTMLEditor");
        }

        private void mViewCode_Click(object sender, EventArgs e)
        {
            BaseFunction.goURL("http://i.webtools.example/viewcode.asp?HTMLEditor");
        }

        private void mOpenUrl_Click(object sender, EventArgs e)
        {
            showurldialog(null,null);
        }

        /// <summary>
        /// A non-empty result from BaseFunction.newversion counts as a new version and is shown in
        /// the prompt. Yes opens the download page.
        /// </summary>
        private void mCheckUpdate_Click(object sender, EventArgs e)
        {
            string url = BaseFunction.newversion();
            if (url!="")
            {
                if (MessageBox.Show(this, "有新的版本"+url+"发布，是否需要升级？", "升级提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BaseFunction.goURL("http://soft.webtools.example/HTMLEditor/HTMLEditor.zip");
                }
            }
            else
            {
                MessageBox.Show("没有可升级的新版本！");
            }
        }

        /// <summary>
        /// The designer enables this timer with a 10000 ms interval. Disabling it at the end makes
        /// the handler run once, about ten seconds after the form is created.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string url = "";
            if (url != "")
            {
                if (MessageBox.Show(this, "有新的版本" + url + "发布，是否需要升级？", "升级提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BaseFunction.goURL("http://soft.webtools.example/HTMLEditor/HTMLEditor.zip");
                }
            }
            timer1.Enabled = false;
        }
       
    }
}
