namespace HtmlEditor {
    using JalveLor.Windows.Forms;
    using System;
    using System.Windows.Forms;
    

    partial class frmMain {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip ToolStrip_01;
        private ToolStripComboBox cmbFontSize;
        private ToolStripButton btn_Bold;
        private ToolStripButton btn_Italic;
        private ToolStripButton btn_Underline;
        private ToolStripButton btn_StrikeThrough;
        private ToolStripButton btn_Left;
        private ToolStripButton btn_Center;
        private ToolStripButton btn_Right;
        private ToolStripButton btn_BackColor;
        private ToolStripButton btn_ForeColor;
        private HtmlEditorBox WB;
        private ToolStripButton btn_ShowHtml;
        private ToolStrip ToolStrip_02;
        private ToolStripButton btn_Cut;
        private ToolStripButton btn_Copy;
        private ToolStripButton btn_Paste;
        private ToolStripButton btn_Outdent;
        private ToolStripButton btn_Indent;
        private ToolStripButton btn_Font;
        private ToolStripButton btn_Superscript;
        private ToolStripButton btn_Subscript;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.ToolStrip_01 = new System.Windows.Forms.ToolStrip();
            this.cmbFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.btn_Font = new System.Windows.Forms.ToolStripButton();
            this.btn_Bold = new System.Windows.Forms.ToolStripButton();
            this.btn_Italic = new System.Windows.Forms.ToolStripButton();
            this.btn_Underline = new System.Windows.Forms.ToolStripButton();
            this.btn_StrikeThrough = new System.Windows.Forms.ToolStripButton();
            this.btn_Superscript = new System.Windows.Forms.ToolStripButton();
            this.btn_Subscript = new System.Windows.Forms.ToolStripButton();
            this.btn_ShowHtml = new System.Windows.Forms.ToolStripButton();
            this.btn_Left = new System.Windows.Forms.ToolStripButton();
            this.btn_Center = new System.Windows.Forms.ToolStripButton();
            this.btn_Right = new System.Windows.Forms.ToolStripButton();
            this.btn_BackColor = new System.Windows.Forms.ToolStripButton();
            this.btn_ForeColor = new System.Windows.Forms.ToolStripButton();
            this.ToolStrip_02 = new System.Windows.Forms.ToolStrip();
            this.btn_Cut = new System.Windows.Forms.ToolStripButton();
            this.btn_Copy = new System.Windows.Forms.ToolStripButton();
            this.btn_Paste = new System.Windows.Forms.ToolStripButton();
            this.btn_Outdent = new System.Windows.Forms.ToolStripButton();
            this.btn_Indent = new System.Windows.Forms.ToolStripButton();
            this.WB = new JalveLor.Windows.Forms.HtmlEditorBox();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStrip_01.SuspendLayout();
            this.ToolStrip_02.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // ToolStrip_01
            // 
            this.ToolStrip_01.ImageScalingSize = new System.Drawing.Size(23, 22);
            this.ToolStrip_01.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbFontSize,
            this.btn_Font,
            toolStripSeparator6,
            this.btn_Bold,
            this.btn_Italic,
            this.btn_Underline,
            this.btn_StrikeThrough,
            toolStripSeparator3,
            this.btn_Superscript,
            this.btn_Subscript,
            toolStripSeparator1,
            this.btn_ShowHtml});
            this.ToolStrip_01.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip_01.Name = "ToolStrip_01";
            this.ToolStrip_01.Size = new System.Drawing.Size(484, 29);
            this.ToolStrip_01.TabIndex = 3;
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.IntegralHeight = false;
            this.cmbFontSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(75, 29);
            this.cmbFontSize.Text = "3";
            this.cmbFontSize.TextChanged += new System.EventHandler(this.cmbFontSize_TextChanged);
            // 
            // btn_Font
            // 
            this.btn_Font.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Font.Image = global::HtmlEditor.Properties.Resources.btn_font;
            this.btn_Font.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Font.Name = "btn_Font";
            this.btn_Font.Size = new System.Drawing.Size(27, 26);
            this.btn_Font.Text = "Font";
            this.btn_Font.Click += new System.EventHandler(this.btn_Font_Click);
            // 
            // btn_Bold
            // 
            this.btn_Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Bold.Image = global::HtmlEditor.Properties.Resources.btn_bold;
            this.btn_Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Bold.Name = "btn_Bold";
            this.btn_Bold.Size = new System.Drawing.Size(27, 26);
            this.btn_Bold.Text = "Bold";
            this.btn_Bold.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Italic
            // 
            this.btn_Italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Italic.Image = global::HtmlEditor.Properties.Resources.btn_italic;
            this.btn_Italic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Italic.Name = "btn_Italic";
            this.btn_Italic.Size = new System.Drawing.Size(27, 26);
            this.btn_Italic.Text = "Italic";
            this.btn_Italic.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Underline
            // 
            this.btn_Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Underline.Image = global::HtmlEditor.Properties.Resources.btn_underline;
            this.btn_Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Underline.Name = "btn_Underline";
            this.btn_Underline.Size = new System.Drawing.Size(27, 26);
            this.btn_Underline.Text = "Underline";
            this.btn_Underline.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_StrikeThrough
            // 
            this.btn_StrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_StrikeThrough.Image = global::HtmlEditor.Properties.Resources.btn_strikethrough;
            this.btn_StrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_StrikeThrough.Name = "btn_StrikeThrough";
            this.btn_StrikeThrough.Size = new System.Drawing.Size(27, 26);
            this.btn_StrikeThrough.Text = "StrikeThrough";
            this.btn_StrikeThrough.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Superscript
            // 
            this.btn_Superscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Superscript.Image = global::HtmlEditor.Properties.Resources.btn_superscript;
            this.btn_Superscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Superscript.Name = "btn_Superscript";
            this.btn_Superscript.Size = new System.Drawing.Size(27, 26);
            this.btn_Superscript.Text = "Superscript";
            this.btn_Superscript.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Subscript
            // 
            this.btn_Subscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Subscript.Image = global::HtmlEditor.Properties.Resources.btn_subscript;
            this.btn_Subscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Subscript.Name = "btn_Subscript";
            this.btn_Subscript.Size = new System.Drawing.Size(27, 26);
            this.btn_Subscript.Text = "Subscript";
            this.btn_Subscript.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_ShowHtml
            // 
            this.btn_ShowHtml.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_ShowHtml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ShowHtml.Name = "btn_ShowHtml";
            this.btn_ShowHtml.Size = new System.Drawing.Size(70, 26);
            this.btn_ShowHtml.Text = "Show Html";
            this.btn_ShowHtml.Click += new System.EventHandler(this.btn_ShowHtml_Click);
            // 
            // btn_Left
            // 
            this.btn_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Left.Image = global::HtmlEditor.Properties.Resources.btn_leftalign;
            this.btn_Left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(27, 26);
            this.btn_Left.Text = "Align Left";
            this.btn_Left.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Center
            // 
            this.btn_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Center.Image = global::HtmlEditor.Properties.Resources.btn_centeralign;
            this.btn_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Center.Name = "btn_Center";
            this.btn_Center.Size = new System.Drawing.Size(27, 26);
            this.btn_Center.Text = "Align Center";
            this.btn_Center.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Right
            // 
            this.btn_Right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Right.Image = global::HtmlEditor.Properties.Resources.btn_rightalign;
            this.btn_Right.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(27, 26);
            this.btn_Right.Text = "Align Right";
            this.btn_Right.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_BackColor
            // 
            this.btn_BackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_BackColor.Image = global::HtmlEditor.Properties.Resources.btn_backcolor;
            this.btn_BackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_BackColor.Name = "btn_BackColor";
            this.btn_BackColor.Size = new System.Drawing.Size(27, 26);
            this.btn_BackColor.Text = "BackColor";
            this.btn_BackColor.Click += new System.EventHandler(this.btn_BackColor_Click);
            // 
            // btn_ForeColor
            // 
            this.btn_ForeColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_ForeColor.Image = global::HtmlEditor.Properties.Resources.btn_fontcolor;
            this.btn_ForeColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ForeColor.Name = "btn_ForeColor";
            this.btn_ForeColor.Size = new System.Drawing.Size(27, 26);
            this.btn_ForeColor.Text = "ForeColor";
            this.btn_ForeColor.Click += new System.EventHandler(this.btn_ForeColor_Click);
            // 
            // ToolStrip_02
            // 
            this.ToolStrip_02.ImageScalingSize = new System.Drawing.Size(23, 22);
            this.ToolStrip_02.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Cut,
            this.btn_Copy,
            this.btn_Paste,
            toolStripSeparator4,
            this.btn_Outdent,
            this.btn_Indent,
            toolStripSeparator5,
            this.btn_Left,
            this.btn_Center,
            this.btn_Right,
            toolStripSeparator2,
            this.btn_BackColor,
            this.btn_ForeColor});
            this.ToolStrip_02.Location = new System.Drawing.Point(0, 29);
            this.ToolStrip_02.Name = "ToolStrip_02";
            this.ToolStrip_02.Size = new System.Drawing.Size(484, 29);
            this.ToolStrip_02.TabIndex = 5;
            // 
            // btn_Cut
            // 
            this.btn_Cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Cut.Image = global::HtmlEditor.Properties.Resources.btn_cut;
            this.btn_Cut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Cut.Name = "btn_Cut";
            this.btn_Cut.Size = new System.Drawing.Size(27, 26);
            this.btn_Cut.Text = "Cut";
            this.btn_Cut.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Copy
            // 
            this.btn_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Copy.Image = global::HtmlEditor.Properties.Resources.btn_copy;
            this.btn_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(27, 26);
            this.btn_Copy.Text = "Copy";
            this.btn_Copy.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Paste
            // 
            this.btn_Paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Paste.Image = global::HtmlEditor.Properties.Resources.btn_paste;
            this.btn_Paste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Paste.Name = "btn_Paste";
            this.btn_Paste.Size = new System.Drawing.Size(27, 26);
            this.btn_Paste.Text = "Paste";
            this.btn_Paste.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Outdent
            // 
            this.btn_Outdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Outdent.Image = global::HtmlEditor.Properties.Resources.btn_outdent;
            this.btn_Outdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Outdent.Name = "btn_Outdent";
            this.btn_Outdent.Size = new System.Drawing.Size(27, 26);
            this.btn_Outdent.Text = "Outdent";
            this.btn_Outdent.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // btn_Indent
            // 
            this.btn_Indent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Indent.Image = global::HtmlEditor.Properties.Resources.btn_indent;
            this.btn_Indent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Indent.Name = "btn_Indent";
            this.btn_Indent.Size = new System.Drawing.Size(27, 26);
            this.btn_Indent.Text = "Indent";
            this.btn_Indent.Click += new System.EventHandler(this.btn_Global_Click);
            // 
            // WB
            // 
            this.WB.AllowWebBrowserDrop = false;
            this.WB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WB.DocumentText = "<HTML><HEAD><TITLE>HtmlEditor</TITLE>\r\n<META content=\"text/html; charset=utf-8\" " +
    "http-equiv=content-type></HEAD>\r\n<BODY dir=false contentEditable=true>&nbsp; </BO" +
    "DY></HTML>";
            this.WB.IsWebBrowserContextMenuEnabled = false;
            this.WB.Location = new System.Drawing.Point(0, 58);
            this.WB.MinimumSize = new System.Drawing.Size(20, 20);
            this.WB.Name = "WB";
            this.WB.Size = new System.Drawing.Size(484, 206);
            this.WB.TabIndex = 4;
            this.WB.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.WB.WebBrowserShortcutsEnabled = false;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 264);
            this.Controls.Add(this.WB);
            this.Controls.Add(this.ToolStrip_02);
            this.Controls.Add(this.ToolStrip_01);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Html Editor";
            this.ToolStrip_01.ResumeLayout(false);
            this.ToolStrip_01.PerformLayout();
            this.ToolStrip_02.ResumeLayout(false);
            this.ToolStrip_02.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
