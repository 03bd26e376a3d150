using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The windows live on the test's thread and each test pumps its messages, so no two run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EditorTests
{
    static class Ui
    {
        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string menuItem)
        {
            Field<ToolStripItem>(owner, menuItem).PerformClick();
        }

        // Runs the action; each window that it opens, a modal dialog or a message box, is handed in
        // turn to the next step. A step may open a window of its own; the next step gets that one.
        public static void WithWindows(Action action, params Action<Form>[] steps)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Exception failure = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
                    if (window == null) return;
                    seen.Add(window);
                    // Run outside the tick: Mono's timer does not tick again until its handler returns.
                    window.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            if (next == steps.Length) throw new InvalidOperationException("unexpected window " + window.Text);
                            steps[next++](window);
                        }
                        catch (Exception e)
                        {
                            failure = failure ?? e;
                            window.Close();
                        }
                    });
                };
                timer.Start();
                action();
            }
            if (failure != null) throw new Exception("a step failed", failure);
            Assert.Equal(steps.Length, next);
        }

        public static void Type(Form dialog, string box, string text)
        {
            dialog.Controls.Find(box, true)[0].Text = text;
        }

        public static void Press(Form dialog, string button)
        {
            dialog.Controls.OfType<Button>().First(b => b.Name == button || b.Text == button).PerformClick();
        }

        // Mono's message box keeps the text it shows in this field.
        public static string MessageText(Form box)
        {
            return Field<string>(box, "msgbox_text");
        }
    }

    // A web server on 127.0.0.1 that answers every request with Body.
    sealed class LocalServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public string Body;

        public static string FreeAddress()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        public LocalServer(string prefix, string body)
        {
            Body = body;
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(Answer, null);
        }

        void Answer(IAsyncResult request)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(request);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (HttpListenerException)
            {
                return;
            }
            listener.BeginGetContext(Answer, null);
            byte[] bytes = Encoding.UTF8.GetBytes(Body);
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
