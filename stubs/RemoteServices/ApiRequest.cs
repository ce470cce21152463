// Stand-in (not the real services): one request to a handler of the stand-in server.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using Newtonsoft.Json.Linq;

namespace RemoteServices
{
    public sealed class ApiRequest
    {
        public string Method { get; set; }

        /// <summary>The path below the handler's prefix, starting with "/".</summary>
        public string Path { get; set; }

        public NameValueCollection Query { get; set; }

        public NameValueCollection Headers { get; set; }

        public string Body { get; set; }

        /// <summary>The non-empty segments of Path.</summary>
        public string[] Segments
        {
            get { return Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries); }
        }

        public NameValueCollection Form
        {
            get { return HttpUtility.ParseQueryString(Body ?? string.Empty); }
        }

        public JToken Json
        {
            get { return string.IsNullOrWhiteSpace(Body) ? null : JToken.Parse(Body); }
        }

        /// <summary>The token of an "Authorization: Bearer ..." header, or null.</summary>
        public string BearerToken
        {
            get
            {
                string authorization = Headers["Authorization"];
                return authorization != null && authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                    ? authorization.Substring(7).Trim()
                    : null;
            }
        }

        public bool Is(string method, params string[] segments)
        {
            string[] own = Segments;
            return string.Equals(Method, method, StringComparison.OrdinalIgnoreCase)
                   && own.Length == segments.Length
                   && own.Zip(segments, (actual, expected) => expected == "*" || string.Equals(actual, expected, StringComparison.OrdinalIgnoreCase)).All(match => match);
        }
    }
}
