/*
 * Shows the main form, waits until its WB box holds the body Alex Sample, then checks the two
 * texts that follow btn_ShowHtml: that body alone first, then a document holding it in a
 * contentEditable body.
 */
using JalveLor.Windows.Forms;
using Xunit;

namespace EditorTests
{
    public class HtmlEditorTests
    {
        [Fact]
        public void AtFirstDisplayShowHtmlShowsTheSampleBodyAndTheDocumentHoldingIt()
        {
            using (HtmlEditor.frmMain main = new HtmlEditor.frmMain())
            {
                main.Show();
                HtmlEditorBox box = Ui.Field<HtmlEditorBox>(main, "WB");
                Ui.WaitFor(() => box.Document != null && box.Document.Body.InnerHtml == "Alex Sample");
                string body = null, document = null;
                Ui.WithWindows(() => Ui.Click(main, "btn_ShowHtml"),
                    first => { body = Ui.MessageText(first); first.Close(); },
                    second => { document = Ui.MessageText(second); second.Close(); });
                Assert.Equal("Alex Sample", body);
                // Ignoring case accepts the body tag and attribute in either case.
                Assert.Contains("contentEditable=true>Alex Sample</BODY>", document, System.StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
