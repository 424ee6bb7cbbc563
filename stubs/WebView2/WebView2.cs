// Stand-in for the WebView2 browser engine (package Microsoft.Web.WebView2), whose runtime does not
// exist off Windows. It keeps the package's signatures for the members this program calls: it loads an
// address with WebClient (file: and http:), answers addresses that match an added filter with a
// handler's response instead, and runs no script: ExecuteScriptAsync gives back the loaded document's
// text as a JSON string.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All }

    public class CoreWebView2WebResourceResponse
    {
        public Stream Content { get; set; }
        public int StatusCode { get; set; }
    }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream Content, int StatusCode, string ReasonPhrase, string Headers)
        {
            return new CoreWebView2WebResourceResponse { Content = Content, StatusCode = StatusCode };
        }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; }
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs { }

    public class CoreWebView2
    {
        private readonly List<Regex> filters = new List<Regex>();
        internal string DocumentText = "";

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext ResourceContext)
        {
            filters.Add(new Regex("^" + Regex.Escape(uri).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase));
        }

        public async void Navigate(string uri)
        {
            bool success;
            try
            {
                var request = new CoreWebView2WebResourceRequestedEventArgs();
                if (filters.Any(f => f.IsMatch(uri)))
                    WebResourceRequested?.Invoke(this, request);

                if (request.Response != null)
                {
                    DocumentText = request.Response.Content == null ? "" : new StreamReader(request.Response.Content).ReadToEnd();
                    success = request.Response.StatusCode >= 200 && request.Response.StatusCode < 300;
                }
                else
                {
                    using (var client = new WebClient { Encoding = Encoding.UTF8 })
                        DocumentText = await client.DownloadStringTaskAsync(uri);
                    success = true;
                }
            }
            catch (Exception)
            {
                DocumentText = "";
                success = false;
            }
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs { IsSuccess = success });
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }
        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2();
                CoreWebView2.NavigationCompleted += (sender, e) =>
                {
                    Invalidate();
                    NavigationCompleted?.Invoke(this, e);
                };
                CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs());
            }
            return Task.CompletedTask;
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            return Task.FromResult(JsonConvert.SerializeObject(CoreWebView2.DocumentText));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, CoreWebView2?.DocumentText ?? "", Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
