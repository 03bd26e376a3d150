// Stand-in for the browser engine of Mono's WebBrowser control (see WebBrowser.cs): the document,
// its nodes and the collections WinForms walks, held as HtmlAgilityPack nodes. Members that neither
// program reaches throw NotImplementedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    class Document : Node, IDocument
    {
        readonly Window window;
        internal readonly string url;
        internal HtmlDocument html;
        internal readonly Dictionary<HtmlNode, Node> nodes = new Dictionary<HtmlNode, Node>();

        internal Document(Window window, string url, string text)
        {
            this.window = window;
            this.url = url;
            owner = this;
            Parse(text);
        }

        void Parse(string text)
        {
            html = new HtmlDocument();
            html.LoadHtml(text);
            node = html.DocumentNode;
            nodes.Clear();
        }

        // DocumentText: the whole document is replaced and loads again under the same address.
        internal void Write(string text)
        {
            Parse(text);
            window.browser.RaiseLoad(url);
        }

        // WinForms makes its wrappers anew on every access, so each parsed node keeps one object of
        // ours, and the handlers attached to it with it.
        internal Node Wrap(HtmlNode htmlNode)
        {
            if (htmlNode == null) return null;
            Node wrapper;
            if (!nodes.TryGetValue(htmlNode, out wrapper))
                nodes[htmlNode] = wrapper = new Node { owner = this, node = htmlNode };
            return wrapper;
        }

        /// <summary>
        /// HtmlAgilityPack adds no missing html element, so text without an html tag gives a null
        /// DocumentElement here, while an HTML parser that follows the standard always creates one.
        /// </summary>
        IElement IDocument.DocumentElement { get { return Wrap(html.DocumentNode.Element("html")); } }
        /// <summary>
        /// Likewise text without a body tag gives a null Body in this stub, where a standard HTML
        /// parser always creates a body, so code reading Document.Body.InnerHtml would fail here
        /// and not in a browser.
        /// </summary>
        IElement IDocument.Body { get { return Wrap(html.DocumentNode.Descendants("body").FirstOrDefault()); } }
        string IDocument.Url { get { return url; } }

#pragma warning disable 0067 // a document that never stops loading halfway
        public event EventHandler LoadStopped;
#pragma warning restore 0067

        /// <summary>
        /// Creating, looking up and writing nodes all throw in this stub, where a browser document
        /// creates or finds the element.
        /// </summary>
        IAttribute IDocument.CreateAttribute(string name) { throw new NotImplementedException(); }
        IElement IDocument.CreateElement(string tagName) { throw new NotImplementedException(); }
        IElement IDocument.GetElementById(string id) { throw new NotImplementedException(); }
        IElement IDocument.GetElement(int x, int y) { throw new NotImplementedException(); }
        IElementCollection IDocument.GetElementsByTagName(string id) { throw new NotImplementedException(); }
        void IDocument.Write(string text) { throw new NotImplementedException(); }
        string IDocument.InvokeScript(string script) { throw new NotImplementedException(); }
        IElement IDocument.Active { get { throw new NotImplementedException(); } }
        string IDocument.ActiveLinkColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        IElementCollection IDocument.Anchors { get { throw new NotImplementedException(); } }
        IElementCollection IDocument.Applets { get { throw new NotImplementedException(); } }
        string IDocument.Background { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string IDocument.BackColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string IDocument.Charset { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string IDocument.Cookie { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        IDocumentType IDocument.DocType { get { throw new NotImplementedException(); } }
        string IDocument.Domain { get { throw new NotImplementedException(); } }
        string IDocument.ForeColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        IElementCollection IDocument.Forms { get { throw new NotImplementedException(); } }
        IElementCollection IDocument.Images { get { throw new NotImplementedException(); } }
        IDOMImplementation IDocument.Implementation { get { throw new NotImplementedException(); } }
        string IDocument.LinkColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        IElementCollection IDocument.Links { get { throw new NotImplementedException(); } }
        IStylesheetList IDocument.Stylesheets { get { throw new NotImplementedException(); } }
        string IDocument.Title { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string IDocument.VisitedLinkColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        IWindow IDocument.Window { get { throw new NotImplementedException(); } }
    }

    class Node : IElement
    {
        internal Document owner;
        internal HtmlNode node;

        string IElement.InnerHTML { get { return node.InnerHtml; } set { node.InnerHtml = value; } }

        string IElement.OuterHTML
        {
            get { return node.OuterHtml; }
            set
            {
                if (node.ParentNode != owner.html.DocumentNode) throw new NotImplementedException();
                owner.Write(value);
            }
        }

        IElementCollection IElement.All
        {
            get { return new Items(node.Descendants().Where(n => n.NodeType == HtmlNodeType.Element).Select(owner.Wrap)); }
        }

        bool IElement.HasAttribute(string name) { return node.Attributes.Contains(name); }
        string IElement.GetAttribute(string name) { return node.GetAttributeValue(name, ""); }

        // HtmlElement.RaiseEvent("onclick") presses a page button.
        void INode.FireEvent(string eventName)
        {
            // Only onclick is dispatched, and only to handlers added to Click; any other event
            // name throws, whereas a browser dispatches whatever event is named.
            if (eventName != "onclick") throw new NotImplementedException();
            if (Click != null) Click(this, new NodeEventArgs(this));
        }

        public event NodeEventHandler Click;
#pragma warning disable 0067 // events of a page that takes no input: they keep their handlers, never raised
        public event NodeEventHandler KeyDown, DoubleClick, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave,
            MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
#pragma warning restore 0067

        INode INode.InsertBefore(INode newChild, INode refChild) { throw new NotImplementedException(); }
        INode INode.ReplaceChild(INode newChild, INode oldChild) { throw new NotImplementedException(); }
        INode INode.RemoveChild(INode child) { throw new NotImplementedException(); }
        INode INode.AppendChild(INode child) { throw new NotImplementedException(); }
        void INode.AttachEventHandler(string eventName, EventHandler handler) { throw new NotImplementedException(); }
        void INode.DetachEventHandler(string eventName, EventHandler handler) { throw new NotImplementedException(); }
        void INode.AttachEventHandler(string eventName, Delegate handler) { throw new NotImplementedException(); }
        void INode.DetachEventHandler(string eventName, Delegate handler) { throw new NotImplementedException(); }
        IAttributeCollection INode.Attributes { get { throw new NotImplementedException(); } }
        INodeList INode.ChildNodes { get { throw new NotImplementedException(); } }
        INode INode.FirstChild { get { throw new NotImplementedException(); } }
        INode INode.LastChild { get { throw new NotImplementedException(); } }
        string INode.LocalName { get { throw new NotImplementedException(); } }
        INode INode.Next { get { throw new NotImplementedException(); } }
        IDocument INode.Owner { get { throw new NotImplementedException(); } }
        INode INode.Parent { get { throw new NotImplementedException(); } }
        INode INode.Previous { get { throw new NotImplementedException(); } }
        NodeType INode.Type { get { throw new NotImplementedException(); } }
        string INode.Value { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        IntPtr INode.AccessibleObject { get { throw new NotImplementedException(); } }

        IElement IElement.AppendChild(IElement child) { throw new NotImplementedException(); }
        void IElement.Blur() { throw new NotImplementedException(); }
        void IElement.Focus() { throw new NotImplementedException(); }
        IElementCollection IElement.GetElementsByTagName(string id) { throw new NotImplementedException(); }
        void IElement.ScrollIntoView(bool alignWithTop) { throw new NotImplementedException(); }
        void IElement.SetAttribute(string name, string value) { throw new NotImplementedException(); }
        IElementCollection IElement.Children { get { throw new NotImplementedException(); } }
        int IElement.ClientWidth { get { throw new NotImplementedException(); } }
        int IElement.ClientHeight { get { throw new NotImplementedException(); } }
        int IElement.ScrollHeight { get { throw new NotImplementedException(); } }
        int IElement.ScrollWidth { get { throw new NotImplementedException(); } }
        int IElement.ScrollLeft { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int IElement.ScrollTop { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int IElement.OffsetHeight { get { throw new NotImplementedException(); } }
        int IElement.OffsetWidth { get { throw new NotImplementedException(); } }
        int IElement.OffsetLeft { get { throw new NotImplementedException(); } }
        int IElement.OffsetTop { get { throw new NotImplementedException(); } }
        IElement IElement.OffsetParent { get { throw new NotImplementedException(); } }
        string IElement.InnerText { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string IElement.OuterText { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string IElement.Style { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int IElement.TabIndex { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string IElement.TagName { get { throw new NotImplementedException(); } }
        bool IElement.Disabled { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        Stream IElement.ContentStream { get { throw new NotImplementedException(); } }
    }

    // The element lists and frame lists that WinForms enumerates.
    class Items : ArrayList, IElementCollection, IWindowCollection
    {
        internal Items() { }
        internal Items(IEnumerable<Node> items) { AddRange(items.ToList()); }

        INode INodeList.this[int index] { get { return (INode)this[index]; } set { this[index] = value; } }
        IElement IElementCollection.this[int index] { get { return (IElement)this[index]; } set { this[index] = value; } }
        IWindow IWindowCollection.this[int index] { get { return (IWindow)this[index]; } set { this[index] = value; } }
    }
}
