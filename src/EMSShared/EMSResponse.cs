using System.Net.Http;

namespace EMSShared
{
    /// <summary>
    /// The reply of a web request: the HTTP response and its body as text.
    /// </summary>
    public class EMSResponse
    {
        public HttpResponseMessage Response { get; set; }
        public string Result { get; set; }
    }
}
