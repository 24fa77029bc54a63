// Stand-in for UnityEngine.Networking: UnityWebRequest does a real HTTP GET on this machine (other hosts answer as an
// unreachable network); a downloaded texture is a blank Texture2D.
using System;
using System.Net.Http;

namespace UnityEngine.Networking
{
    public class DownloadHandlerTexture
    {
        public static Texture2D GetContent(UnityWebRequest r) => new Texture2D(2, 2) { name = r.url };
    }
    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        public string url { get; set; }
        public string error { get; private set; }
        public long responseCode { get; private set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }
        public UnityWebRequest(string url) { this.url = url; }
        public void Dispose() { }
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation();
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || !uri.IsLoopback)
            {   // runs reach this machine only: any other host answers as an unreachable network does
                isNetworkError = true; error = "Cannot resolve destination host"; op.isDone = true;
                return op;
            }
            client.GetAsync(url).ContinueWith(t =>
            {
                try
                {
                    var res = t.Result;
                    responseCode = (long)res.StatusCode;
                    if (!res.IsSuccessStatusCode) { isHttpError = true; error = "HTTP/1.1 " + responseCode; }
                }
                catch (Exception e) { isNetworkError = true; error = e.GetBaseException().Message; }
                op.isDone = true;
            });
            return op;
        }
    }

    public static class UnityWebRequestTexture
    {
        public static UnityWebRequest GetTexture(string url) => new UnityWebRequest(url);
    }
}
