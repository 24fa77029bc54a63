/*
 * Runs one HTTP GET or POST with a new HttpClient and a millisecond timeout, then reports through
 * an HttpCallback. The callback gets status 0 with the body, 1 with the message of an
 * HttpRequestException, or 2 with the message of a TaskCanceledException, which is what a timeout
 * raises.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

 class HttpAsyncHelper
{
    /// <summary>
    /// Because the method is async void, callers cannot await it, so the callback is the only
    /// completion signal. Exceptions of other types are not caught here.
    /// </summary>
    public static async void HttpGet(string url,int timeout, HttpCallback callback)
    {
        using (HttpClient client = new HttpClient())
        {
            try
            {
                client.Timeout = TimeSpan.FromMilliseconds(timeout);
                string res = await client.GetStringAsync(url);
                callback(0,res);
            }
            catch (HttpRequestException e)
            {
                UnityEngine.Debug.Log("\nException Caught!");
                callback(1, e.Message);
            }            
            catch (TaskCanceledException e)
            {
                UnityEngine.Debug.Log("\nException Caught!");
                callback(2, e.Message);
            }
        
        }
        
    }

    public static async void HttpPost(string url, int timeout, string postContend, HttpCallback callback)
    {
        using (HttpClient client = new HttpClient())
        {
            try
            {  
                client.Timeout = TimeSpan.FromMilliseconds(timeout);
                HttpResponseMessage res = await client.PostAsync(new Uri(url), new StringContent(postContend));
                // Turns a non-2xx status into HttpRequestException, so the callback gets code 1
                // instead of the body.
                res.EnsureSuccessStatusCode();
                string data  = await res.Content.ReadAsStringAsync();
                callback(0, data);
            }
            catch (HttpRequestException e)
            {
                UnityEngine.Debug.Log("\nException Caught!");
                callback(1, e.Message);
            }
            catch (TaskCanceledException e)
            {
                UnityEngine.Debug.Log("\nException Caught!");
                callback(2, e.Message);
            }

        }
    }
}
