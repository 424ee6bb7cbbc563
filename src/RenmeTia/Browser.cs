using System;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;

namespace Obsalin.RenmeTia
{
    /// <summary>
    /// The embedded browser that opens each lead's page.
    /// </summary>
    public class Browser : WebView2
    {
        /// <summary>
        /// Blocks the given addresses (* as wildcard) as soon as the CoreWebView2 is ready.
        /// </summary>
        public void InitFilterUrl(string[] urls)
        {
            CoreWebView2InitializationCompleted += (sender, e) =>
            {
                foreach (var url in urls)
                    CoreWebView2.AddWebResourceRequestedFilter(url.Trim(), CoreWebView2WebResourceContext.All);

                CoreWebView2.WebResourceRequested += (s, request) =>
                    request.Response = CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
            };
        }

        /// <summary>
        /// Opens the address and gives back the text of its page.
        /// </summary>
        public async Task<string> GetPageText(string url)
        {
            await EnsureCoreWebView2Async();

            var completed = new TaskCompletionSource<bool>();
            EventHandler<CoreWebView2NavigationCompletedEventArgs> onCompleted = (sender, e) => completed.TrySetResult(e.IsSuccess);
            NavigationCompleted += onCompleted;
            try
            {
                CoreWebView2.Navigate(url);
                if (!await completed.Task)
                    throw new InvalidOperationException("The page could not be opened: " + url);
            }
            finally
            {
                NavigationCompleted -= onCompleted;
            }

            return JsonConvert.DeserializeObject<string>(await ExecuteScriptAsync("document.body.innerText"));
        }
    }
}
