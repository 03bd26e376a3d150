// Stand-in for the browser engine of Mono's WebBrowser control, not a browser. Debian ships no
// engine for it, so Mono loads this one when MONO_BROWSER_ENGINE=webkit is set. It only holds the
// document: it loads local files and their iframes, parses and serializes HTML with HtmlAgilityPack
// and raises the load events. It draws nothing, takes no input and runs no script. Members that
// neither program reaches throw NotImplementedException.
using System;
using System.IO;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        Control control;
        Window window;

        void Raise(string uri)
        {
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(uri, ""));
            if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(uri));
            if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(uri));
        }

        // Load events of a navigation are raised later, on the UI thread: raised inside Go they would
        // come before the program has attached its DocumentCompleted handler.
        internal void RaiseLoad(string uri)
        {
            control.BeginInvoke((MethodInvoker)delegate { Raise(uri); });
        }

        bool IWebBrowser.Load(IntPtr handle, int width, int height)
        {
            control = Control.FromHandle(handle);
            window = new Window(this, "", "about:blank");
            return true;
        }

        void INavigation.Go(string url)
        {
            // The demo's designer sets DocumentText and then Url = about:blank: keep that document.
            if (url != "about:blank" || window.document.url != "about:blank")
                window.Navigate(url);
            RaiseLoad(window.document.url);
        }

        // Mono's WinForms reloads the page each time the form is disabled or enabled, around every
        // modal dialog, and WebBrowser.Document is null until that load finishes. So the page keeps
        // its content and finishes loading at once; as after any reload, its nodes are new, without
        // the handlers of the old ones.
        void INavigation.Reload(ReloadOption option)
        {
            window.Reload();
            Raise(window.document.url);
        }

        IWindow IWebBrowser.Window { get { return window; } }
        IDocument IWebBrowser.Document { get { return window.document; } }
        INavigation IWebBrowser.Navigation { get { return this; } }

        void IWebBrowser.Shutdown() { }
        void IWebBrowser.FocusIn(FocusOption focus) { }
        void IWebBrowser.FocusOut() { }
        void IWebBrowser.Activate() { }
        void IWebBrowser.Deactivate() { }
        void IWebBrowser.Resize(int width, int height) { }

#pragma warning disable 0067 // events of a page that draws nothing and takes no input
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event ProgressChangedEventHandler ProgressChanged;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
#pragma warning restore 0067
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;

        void IWebBrowser.Render(byte[] data) { throw new NotImplementedException(); }
        void IWebBrowser.Render(string html) { throw new NotImplementedException(); }
        void IWebBrowser.Render(string html, string uri, string contentType) { throw new NotImplementedException(); }
        void IWebBrowser.ExecuteScript(string script) { throw new NotImplementedException(); }
        bool IWebBrowser.Initialized { get { throw new NotImplementedException(); } }
        bool IWebBrowser.Offline { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        bool INavigation.Back() { throw new NotImplementedException(); }
        bool INavigation.Forward() { throw new NotImplementedException(); }
        void INavigation.Home() { throw new NotImplementedException(); }
        void INavigation.Reload() { throw new NotImplementedException(); }
        void INavigation.Stop() { throw new NotImplementedException(); }
        void INavigation.Go(int index) { throw new NotImplementedException(); }
        void INavigation.Go(int index, bool relative) { throw new NotImplementedException(); }
        void INavigation.Go(string url, LoadFlags flags) { throw new NotImplementedException(); }
        bool INavigation.CanGoBack { get { throw new NotImplementedException(); } }
        bool INavigation.CanGoForward { get { throw new NotImplementedException(); } }
        int INavigation.HistoryCount { get { throw new NotImplementedException(); } }
    }

    class Window : IWindow
    {
        internal readonly WebBrowser browser;
        readonly string name;
        internal Document document;
        readonly Items frames = new Items();

        internal Window(WebBrowser browser, string name, string url)
        {
            this.browser = browser;
            this.name = name;
            Navigate(url);
        }

        // Loads about:blank or a local file, given as a path or a file: URI, with a child window for
        // each iframe, named by its name attribute and loaded from its src relative to the page.
        internal void Navigate(string url)
        {
            frames.Clear();
            if (url == "about:blank")
            {
                document = new Document(this, url, "<html><head></head><body></body></html>");
                return;
            }
            Uri uri = Path.IsPathRooted(url) ? new Uri(Path.GetFullPath(url)) : new Uri(url);
            document = new Document(this, uri.AbsoluteUri, File.ReadAllText(uri.LocalPath));
            foreach (HtmlAgilityPack.HtmlNode frame in document.html.DocumentNode.Descendants("iframe"))
            {
                string src = frame.GetAttributeValue("src", "");
                frames.Add(new Window(browser, frame.GetAttributeValue("name", ""),
                    src == "" || src == "about:blank" ? "about:blank" : new Uri(uri, src).AbsoluteUri));
            }
        }

        internal void Reload()
        {
            document.nodes.Clear();
            foreach (Window frame in frames) frame.Reload();
        }

        IDocument IWindow.Document { get { return document; } }
        IWindowCollection IWindow.Frames { get { return frames; } }
        string IWindow.Name { get { return name; } set { throw new NotImplementedException(); } }

#pragma warning disable 0067 // a window that is never scrolled, focused or unloaded
        public event EventHandler Load, Unload, OnFocus, OnBlur, Error, Scroll;
#pragma warning restore 0067

        void IWindow.AttachEventHandler(string eventName, EventHandler handler) { throw new NotImplementedException(); }
        void IWindow.DetachEventHandler(string eventName, EventHandler handler) { throw new NotImplementedException(); }
        void IWindow.Focus() { throw new NotImplementedException(); }
        void IWindow.Open(string url) { throw new NotImplementedException(); }
        void IWindow.ScrollTo(int x, int y) { throw new NotImplementedException(); }
        IWindow IWindow.Parent { get { throw new NotImplementedException(); } }
        string IWindow.StatusText { get { throw new NotImplementedException(); } }
        IWindow IWindow.Top { get { throw new NotImplementedException(); } }
        IHistory IWindow.History { get { throw new NotImplementedException(); } }
    }
}
