/*
 * Connects the toolbar buttons to editing commands on the HTML editor control and runs those
 * commands on click. Each plain formatting button carries its command in its Tag, so one shared
 * handler serves all of them. The color and font buttons first ask the user through a modal dialog
 * and skip the command if the dialog is cancelled. The font size box sends a command whenever its
 * text parses as an integer.
 */
namespace HtmlEditor {
    using System.Drawing;
    using System.Windows.Forms;
    using JalveLor.Windows.Forms;


    public partial class frmMain : System.Windows.Forms.Form {
        public frmMain() {
            // The Tags are set after InitializeComponent because the buttons only exist once it
            // has run.
            this.InitializeComponent();
            // Every button wired to the shared click handler needs a Tag here, since that handler
            // casts Tag straight to a command.
            this.btn_Bold.Tag = HtmlEditorBox.Command.Bold;
            this.btn_Center.Tag = HtmlEditorBox.Command.JustifyCenter;
            this.btn_Italic.Tag = HtmlEditorBox.Command.Italic;
            this.btn_Left.Tag = HtmlEditorBox.Command.JustifyLeft;
            this.btn_Right.Tag = HtmlEditorBox.Command.JustifyRight;
            this.btn_StrikeThrough.Tag = HtmlEditorBox.Command.StrikeThrough;
            this.btn_Underline.Tag = HtmlEditorBox.Command.Underline;
            this.btn_Cut.Tag = HtmlEditorBox.Command.Cut;
            this.btn_Copy.Tag = HtmlEditorBox.Command.Copy;
            this.btn_Paste.Tag = HtmlEditorBox.Command.Paste;
            this.btn_Indent.Tag = HtmlEditorBox.Command.Indent;
            this.btn_Outdent.Tag = HtmlEditorBox.Command.Outdent;
            this.btn_Subscript.Tag = HtmlEditorBox.Command.Subscript;
            this.btn_Superscript.Tag = HtmlEditorBox.Command.Superscript;
        }

        protected override void OnShown(System.EventArgs e) {
            base.OnShown(e);
            this.WB.BodyHtml = "Alex Sample";
        }

        private void btn_Global_Click(object sender, System.EventArgs e) {
            var item = sender as System.Windows.Forms.ToolStripItem;
            if (item == null) return;
            this.WB.ExecCommand((HtmlEditorBox.Command)item.Tag);
        }

        private void btn_ForeColor_Click(object sender, System.EventArgs e) {
            var color = this.GetColorDialog();
            if (color != null) this.WB.ExecCommand(HtmlEditorBox.Command.ForeColor, color);
        }

        private void btn_BackColor_Click(object sender, System.EventArgs e) {
            var color = this.GetColorDialog();
            if (color != null) this.WB.ExecCommand(HtmlEditorBox.Command.BackColor, color);
        }

        private void btn_Font_Click(object sender, System.EventArgs e) {
            var font = this.GetFontDialog();
            if (font != null) this.WB.ExecCommand(HtmlEditorBox.Command.FontName, font);
        }

        private void cmbFontSize_TextChanged(object sender, System.EventArgs e) {
            int size;
            // Runs on every text change, including typed input. Text that is not an integer, such
            // as an empty box, sends nothing, while picking "5" sends FontSize 5.
            if (int.TryParse(this.cmbFontSize.Text, out size))
                this.WB.ExecCommand(HtmlEditorBox.Command.FontSize, size);

        }

        private void btn_ShowHtml_Click(object sender, System.EventArgs e) {
            // Shows the body markup first, then the whole document text in a second box.
            System.Windows.Forms.MessageBox.Show(this, this.WB.BodyHtml, "BodyHtml");
            System.Windows.Forms.MessageBox.Show(this, this.WB.DocumentText, "DocumentText");
        }
        //------------------------------------------------------
        private Color? GetColorDialog() {
            using (System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog()) {
                // Returns null on cancel so callers can tell a cancelled dialog apart from a
                // chosen color.
                if (dialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return null;
                return dialog.Color;
            }

        }
        private Font GetFontDialog() {
            using (System.Windows.Forms.FontDialog dialog = new System.Windows.Forms.FontDialog()) {
                if (dialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return null;
                return dialog.Font;
            }
        }
    }
}
