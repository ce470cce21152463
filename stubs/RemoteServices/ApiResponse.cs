// Stand-in (not the real services): the answer of a handler of the stand-in server.
using Newtonsoft.Json;

namespace RemoteServices
{
    public sealed class ApiResponse
    {
        public ApiResponse()
        {
            StatusCode = 404;
            ContentType = "application/json";
            Body = string.Empty;
        }

        public int StatusCode { get; set; }

        public string ContentType { get; set; }

        public string Body { get; set; }

        public void Json(int statusCode, object value)
        {
            StatusCode = statusCode;
            ContentType = "application/json";
            Body = JsonConvert.SerializeObject(value);
        }

        public void Text(int statusCode, string contentType, string body)
        {
            StatusCode = statusCode;
            ContentType = contentType;
            Body = body ?? string.Empty;
        }
    }
}
