using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin
{
    public static class FrmUtility
    {
        /// <summary>Blocks every request to <paramref name="urls"/> (WebView2 URL patterns) of the given kind.</summary>
        public static void InitFilterUrl(this WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
        {
            var core = browser.CoreWebView2;
            foreach (var url in urls) core.AddWebResourceRequestedFilter(url, context);
            core.WebResourceRequested += (sender, e) =>
                e.Response = core.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }
    }
}
