using System;
using System.Windows.Forms;
namespace HTMLEditor
{
    public partial class frmFindAndReplace : Form
    {
        public frmFindAndReplace()
        {
            InitializeComponent();
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            // replacecontent throws on an empty find string, so an empty find box replaces nothing.
            if (textFind.Text == "")
            {
                return;
            }
            ((frmMain)Owner).replacecontent(textFind.Text, textReplace.Text);
        }
    }
}
