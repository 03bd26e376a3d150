/*
 * Drives the editor's main window through its folder tree, page buttons, menus and dialogs, then
 * checks the files it writes and the HTML in its composition frame. xUnit builds a new instance
 * for each test, so every test gets a fresh window and a fresh temporary folder, and Dispose
 * removes both. Helpers find a path's tree node by expanding from the root, raise double clicks
 * and page-button clicks, and pass each dialog that an action opens to a step lambda through
 * Ui.WithWindows. Network tests are answered by a LocalServer on loopback.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HTMLEditor;
using Xunit;

namespace EditorTests
{
    public class WebEditorTests : IDisposable
    {
        readonly HTMLEditor.frmMain main = new HTMLEditor.frmMain();
        /// <summary>
        /// Every file a test writes, renames or saves goes under this folder, and Dispose deletes
        /// it recursively.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public WebEditorTests()
        {
            Directory.CreateDirectory(folder);
            main.Show();
            // The editor and the page buttons live in the browser's document, which loads only
            // after Show, so Editor and PressPageButton need this wait. WaitFor fails the test
            // after 20 seconds.
            Ui.WaitFor(() => main.webBrowser1.Document != null);
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(folder, true);
        }

        HtmlElement Editor
        {
            // The editable body inside the frame named Composition. Tests set and check the
            // editor's content through its InnerHtml.
            get { return main.webBrowser1.Document.Window.Frames["Composition"].Document.Body; }
        }

        TreeView Tree
        {
            // The field is read by reflection because Ui.Field finds instance fields whether they
            // are public or not.
            get { return Ui.Field<TreeView>(main, "treeViewDirectory"); }
        }

        TextBox NameBox
        {
            get { return Ui.Field<TextBox>(main, "textFileName"); }
        }

        void PressPageButton(string name)
        {
            // The buttons are elements of the loaded page, not WinForms controls. Clicking one
            // means raising onclick on the first element with that name.
            main.webBrowser1.Document.All.GetElementsByName(name)[0].RaiseEvent("onclick");
        }

        // Opens the tree from the root drive down to the path, as a user expands each folder.
        TreeNode Reveal(string path)
        {
            // The first root node is the computer. Its child tagged "/" is the filesystem root,
            // and each path segment below it is matched by node text. For "/tmp/x/page.html" it
            // expands the root, "/", "tmp" and "x", then returns the page.html node. Each node is
            // expanded before its children are searched because the tree fills levels only on
            // expansion.
            TreeNode node = Tree.Nodes[0];
            node.Expand();
            node = node.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "/");
            foreach (string name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == name);
            }
            return node;
        }

        void DoubleClick(TreeNode node)
        {
            Tree.SelectedNode = node;
            // OnDoubleClick is protected, so it is invoked by reflection. The node is selected
            // first so the form's handler sees which node was double-clicked.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tree, new object[] { EventArgs.Empty });
        }

        // Mono's file dialog: types the path into its file name box and presses Open or Save.
        static void Choose(Form dialog, string path)
        {
            // The file name box is taken to be the dialog's only drop-down combo box. Single
            // throws if there are none or several.
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void TheTreeListsTheDrivesAndExpandingAFolderFillsTheLevelBelowIt()
        {
            Directory.CreateDirectory(Path.Combine(folder, "sub", "inner"));
            Write("sub/inner/page.html", "");
            Assert.Equal("我的电脑", Tree.Nodes[0].Text);
            // Reveal stops at sub without expanding it, yet sub already lists inner because
            // expanding its parent filled that level. Inner stays empty until sub itself is
            // expanded below.
            TreeNode sub = Reveal(Path.Combine(folder, "sub"));
            TreeNode inner = sub.Nodes.Cast<TreeNode>().Single();
            Assert.Empty(inner.Nodes);
            sub.Expand();
            Assert.Equal("page.html", inner.Nodes.Cast<TreeNode>().Single().Text);
        }

        [Fact]
        public void AFileOpenedFromTheTreeIsSavedAndRenamedFromTheNameBox()
        {
            string page = Write("page.html", "<p>hello</p>");
            Directory.CreateDirectory(Path.Combine(folder, "empty"));
            TreeNode node = Reveal(page);
            // The parent is the node for the temporary folder, which holds both the page and the
            // empty folder.
            TreeNode empty = node.Parent.Nodes.Cast<TreeNode>().First(n => n.Text == "empty");
            DoubleClick(node);
            Assert.Equal("<p>hello</p>", Editor.InnerHtml);
            Assert.Equal("page", NameBox.Text);

            Editor.InnerHtml = "<p>edited</p>";
            NameBox.Text = "renamed";
            PressPageButton("btnsave");
            // Saving after the name box changed renames the file. The old file is gone, the new
            // one is the box text plus ".html", and the open node's text follows.
            Assert.False(File.Exists(page));
            Assert.Equal("<p>edited</p>", File.ReadAllText(Path.Combine(folder, "renamed.html")));
            Assert.Equal("renamed.html", node.Text);

            // An empty folder does not become the save target.
            DoubleClick(empty);
            Editor.InnerHtml = "<p>kept</p>";
            PressPageButton("btnsave");
            Assert.Equal("<p>kept</p>", File.ReadAllText(Path.Combine(folder, "renamed.html")));

            // Save as under a new name leaves the open file and its tree node as they were.
            Editor.InnerHtml = "<p>copy</p>";
            // Choose is the step for the save dialog that the mSaveOther menu item opens.
            Ui.WithWindows(() => Ui.Click(main, "mSaveOther"), dialog => Choose(dialog, Path.Combine(folder, "copy.html")));
            Assert.Equal("<p>copy</p>", File.ReadAllText(Path.Combine(folder, "copy.html")));
            Assert.Equal("<p>kept</p>", File.ReadAllText(Path.Combine(folder, "renamed.html")));
            Assert.Equal("renamed.html", node.Text);
        }

        [Fact]
        public void SwitchingFilesWithUnsavedChangesAsksToSaveThemFirst()
        {
            string first = Write("first.html", "<p>first</p>");
            TreeNode second = Reveal(Write("second.html", "<p>second</p>"));
            DoubleClick(Reveal(first));
            Editor.InnerHtml = "<p>changed</p>";
            string question = null;
            Ui.WithWindows(() => DoubleClick(second),
                box => { question = Ui.MessageText(box); Ui.Press(box, "OK"); });
            Assert.Equal("编辑器内容已经修改，是否保存？", question);
            Assert.Equal("<p>changed</p>", File.ReadAllText(first));
            Assert.Equal("<p>second</p>", Editor.InnerHtml);

            string third = Write("third.html", "<p>third</p>");
            Editor.InnerHtml = "<p>changed again</p>";
            // Two windows open in order: the file dialog, then the confirmation box once a file is
            // chosen. WithWindows passes them to the steps in that same order.
            Ui.WithWindows(() => Ui.Click(main, "mQuickOpenFile"),
                dialog => Choose(dialog, third),
                box => { question = Ui.MessageText(box); Ui.Press(box, "OK"); });
            Assert.Equal("编辑器内容已经修改，是否保存？", question);
            Assert.Equal("<p>changed again</p>", File.ReadAllText(Path.Combine(folder, "second.html")));
            Assert.Equal("<p>third</p>", Editor.InnerHtml);
        }

        [Fact]
        public void FindAndReplaceReplacesInTheEditorAndAnEmptyFindReplacesNothing()
        {
            Editor.InnerHtml = "<p>one two one</p>";
            // The replace dialog is modal, so the action returns only after the step closes the
            // dialog.
            Ui.WithWindows(() => PressPageButton("btnreplace"), dialog =>
            {
                Ui.Type(dialog, "textFind", "one");
                Ui.Type(dialog, "textReplace", "1");
                Ui.Press(dialog, "btnReplace");
                dialog.Close();
            });
            Assert.Equal("<p>1 two 1</p>", Editor.InnerHtml);

            // Only the replace box is filled this time, so the find box is empty.
            Ui.WithWindows(() => Ui.Click(main, "mReplace"), dialog =>
            {
                Ui.Type(dialog, "textReplace", "x");
                Ui.Press(dialog, "btnReplace");
                dialog.Close();
            });
            Assert.Equal("<p>1 two 1</p>", Editor.InnerHtml);
        }

        [Fact]
        public void OpenUrlPutsThePageInTheEditorAndAnUnreachableAddressLeavesItAsItWas()
        {
            DoubleClick(Reveal(Write("page.html", "<p>file</p>")));
            string address = LocalServer.FreeAddress();
            // The server is disposed before the asserts, which is enough because the page has
            // already been loaded into the editor.
            using (new LocalServer(address, "<p>from the web</p>"))
            {
                Ui.WithWindows(() => PressPageButton("btnopenurl"), dialog =>
                {
                    Ui.Type(dialog, "textURL", address);
                    Ui.Press(dialog, "btnGet");
                });
            }
            Assert.Equal("<p>from the web</p>", Editor.InnerHtml);
            // Loading from a URL clears the selected file path and the remembered node. This is
            // why the next save opens a file dialog instead of writing page.html.
            Assert.Equal("", main.selectedfilepath);
            Assert.Null(main.oldselectednode);

            // The page is saved under the name chosen in the dialog, not the one left in the name box.
            Ui.WithWindows(() => PressPageButton("btnsave"), dialog => Choose(dialog, Path.Combine(folder, "web.html")));
            Assert.Equal("<p>from the web</p>", File.ReadAllText(Path.Combine(folder, "web.html")));
            Assert.Equal("<p>file</p>", File.ReadAllText(Path.Combine(folder, "page.html")));
            Assert.Equal("web", NameBox.Text);

            // The server is closed by now, so Get fails. The third window is the error box, which
            // is closed, and the editor keeps the page it had.
            Ui.WithWindows(() => Ui.Click(main, "mOpenUrl"),
                dialog =>
                {
                    Ui.Type(dialog, "textURL", address);
                    Ui.Press(dialog, "btnGet");
                    dialog.Close();
                },
                error => error.Close());
            Assert.Equal("<p>from the web</p>", Editor.InnerHtml);
        }

        [Fact]
        public void NewVersionNamesOnlyANewerVersionAndNothingWhenTheServerIsAway()
        {
            Uri update = new Uri(ConfigurationManager.AppSettings["UpdateUrl"]);
            // The server listens on the scheme, host and port of the configured update URL and
            // answers any path there. With the body "1.2\n", newversion returns "1.2". When the
            // body equals main.version it returns empty, and once the listener is closed it also
            // returns empty.
            using (LocalServer server = new LocalServer(update.GetLeftPart(UriPartial.Authority) + "/", "1.2\n"))
            {
                Assert.Equal("1.2", BaseFunction.newversion());
                server.Body = main.version;
                Assert.Equal("", BaseFunction.newversion());
            }
            Assert.Equal("", BaseFunction.newversion());
        }

        [Fact]
        public void HidingTheSideBarGivesItsWidthToTheEditorAndShowingItTakesItBack()
        {
            int width = main.webBrowser1.Width;
            Ui.Click(main, "mHide");
            Assert.False(Tree.Visible);
            Assert.Equal(0, main.webBrowser1.Left);
            // Hiding the tree moves the browser's left edge from 189 to 0 and widens it by the
            // same 189. Clicking mHide a second time restores both.
            Assert.Equal(width + 189, main.webBrowser1.Width);
            Ui.Click(main, "mHide");
            Assert.True(Tree.Visible);
            Assert.Equal(189, main.webBrowser1.Left);
            Assert.Equal(width, main.webBrowser1.Width);
        }
    }
}
