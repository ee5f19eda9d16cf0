// Stand-in browser engine for Mono's System.Windows.Forms.WebBrowser, which has no engine on these
// machines. Mono loads it when MONO_BROWSER_ENGINE=webkit. It reads a page (file:// from disk,
// http:// with a web request) and hands on its URL and the text of its body; it draws nothing and
// runs no scripts. Members that the program's path never calls throw NotSupportedException.
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        Page page = new Page("about:blank", "");

        internal static System.Exception No() => new NotSupportedException();

        public bool Load(IntPtr handle, int width, int height) => true;
        public void Resize(int width, int height) { }
        public void Activate() { }
        public void Deactivate() { }
        public void FocusOut() { }
        public void Shutdown() { }
        // WinForms refreshes the control when its form is enabled or disabled, as a modal box does.
        public void Reload(ReloadOption option) => Go(page.Url);
        public IDocument Document => page;
        public INavigation Navigation => this;

        /// <summary>
        /// Reads the page off the UI thread, then raises LoadCommited and LoadFinished back on the
        /// thread that called Go, after Go has returned. A page that can't be read is empty.
        /// </summary>
        public void Go(string url)
        {
            string uri = new UriBuilder(url).Uri.ToString();
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(uri, null));
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            Task.Run(() =>
            {
                string html;
                try
                {
                    html = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(uri);
                }
                catch (System.Exception)
                {
                    html = "";
                }
                context.Post(state =>
                {
                    page = new Page(uri, html);
                    LoadCommited?.Invoke(this, new LoadCommitedEventArgs(uri));
                    LoadFinished?.Invoke(this, new LoadFinishedEventArgs(uri));
                }, null);
            });
        }

#pragma warning disable 67
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
#pragma warning restore 67

        public bool Initialized => true;
        public bool Offline { get => throw No(); set => throw No(); }
        public IWindow Window => throw No();
        public void ExecuteScript(string script) => throw No();
        public void FocusIn(FocusOption focus) => throw No();
        public void Render(byte[] data) => throw No();
        public void Render(string html) => throw No();
        public void Render(string html, string uri, string contentType) => throw No();

        public bool CanGoBack => throw No();
        public bool CanGoForward => throw No();
        public int HistoryCount => throw No();
        public bool Back() => throw No();
        public bool Forward() => throw No();
        public void Go(int index) => throw No();
        public void Go(int index, bool relative) => throw No();
        public void Go(string url, LoadFlags flags) => throw No();
        public void Home() => throw No();
        public void Reload() => throw No();
        public void Stop() => throw No();
    }
}
