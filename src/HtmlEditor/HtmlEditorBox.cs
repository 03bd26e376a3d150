namespace JalveLor.Windows.Forms {
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A WebBrowser whose document body is edited in place. Commands run on the document's selection.
    /// </summary>
    public class HtmlEditorBox : WebBrowser {
        /// <summary>
        /// The browser's editing command identifiers; each name is passed as it is to ExecCommand.
        /// </summary>
        public enum Command {
            Bold, Italic, Underline, StrikeThrough, Subscript, Superscript,
            JustifyLeft, JustifyCenter, JustifyRight, Indent, Outdent,
            Cut, Copy, Paste, ForeColor, BackColor, FontName, FontSize
        }

        /// <summary>
        /// The document loads asynchronously; a body set before it is ready waits here for
        /// DocumentCompleted.
        /// </summary>
        private string pendingBodyHtml;

        public string BodyHtml {
            get {
                if (this.pendingBodyHtml != null) return this.pendingBodyHtml;
                return this.Document.Body.InnerHtml;
            }
            set {
                if (this.Document == null) this.pendingBodyHtml = value;
                else this.Document.Body.InnerHtml = value;
            }
        }

        protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e) {
            if (this.pendingBodyHtml != null) {
                this.Document.Body.InnerHtml = this.pendingBodyHtml;
                this.pendingBodyHtml = null;
            }
            base.OnDocumentCompleted(e);
        }

        public void ExecCommand(Command command) {
            this.ExecCommand(command, null);
        }

        /// <summary>
        /// A Color goes as an HTML colour (#rrggbb), a Font as its family name, other values as they are.
        /// </summary>
        public void ExecCommand(Command command, object value) {
            if (value is Color) {
                Color color = (Color)value;
                value = string.Format("#{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B);
            } else if (value is Font) {
                value = ((Font)value).FontFamily.Name;
            }
            this.Document.ExecCommand(command.ToString(), false, value);
        }
    }
}
