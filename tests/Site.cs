using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// The tests share one started site and its counts: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace webUygulamasi.Tests
{
    // The started site as a browser sees it: cookies kept, redirects followed, pages HTML-decoded.
    public class Site
    {
        /// <summary>
        /// Public so tests can check whether the login cookie was set.
        /// </summary>
        public readonly CookieContainer Cookies = new CookieContainer();
        readonly HttpClient client;

        public Site()
        {
            // The site must already be running at this address; the tests do not start it.
            client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies }) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        }

        /// <summary>
        /// Eight hex digits of a new GUID, e.g. "Araç3f9a1c2b", so rows from earlier runs never
        /// match.
        /// </summary>
        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

        public Task<HttpResponseMessage> Get(string url) => client.GetAsync(url);

        /// <summary>
        /// Decoded so Turkish letters compare as typed; GetStringAsync throws on a non-success
        /// status.
        /// </summary>
        public async Task<string> Page(string url) => WebUtility.HtmlDecode(await client.GetStringAsync(url));

        public async Task<string> Post(string url, params (string Name, string Value)[] fields)
        {
            var response = await client.PostAsync(url, new FormUrlEncodedContent(
                fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value))));
            // Unlike Page, returns the body whatever the status, so rejected forms can be
            // inspected.
            return WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync());
        }

        // The id in the first link to the action that follows the text on the page.
        public static string IdAfter(string page, string text, string action) =>
            Regex.Match(page, Regex.Escape(text) + @"[\s\S]*?" + action + @"/(\d+)").Groups[1].Value;

        // Posts the first form after the text on the page with its anti-forgery token, as its button does.
        public Task<string> Submit(string page, string text)
        {
            // Lazy matches take the first form after the text and the first value after its
            // action, taken as the token.
            var form = Regex.Match(page, Regex.Escape(text) + @"[\s\S]*?action=""/(\S+)""[\s\S]*?value=""(\S+)""");
            return Post(form.Groups[1].Value, ("__RequestVerificationToken", form.Groups[2].Value));
        }
    }
}
