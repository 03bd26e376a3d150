using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
namespace HTMLEditor
{
    public partial class frmGetContentFromURL : Form
    {
        public frmGetContentFromURL()
        {
            InitializeComponent();
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            string content;
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    content = client.DownloadString(textURL.Text);
                }
            }
            catch (Exception ex)
            {
                // An empty or unreachable address leaves the editor as it was.
                MessageBox.Show(this, ex.Message, "打开网址", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmMain main = (frmMain)Owner;
            main.webBrowser1.Document.Window.Frames["Composition"].Document.Body.InnerHtml = content;
            // As with 快速打开文件, no file is open now, so a later save asks where to save.
            main.selectedfilepath = "";
            main.oldselectednode = null;
            Close();
        }
    }
}
