/*
 * Sends a request object as a JSON POST body to a URL and reads the reply body back as JSON into
 * the response type, blocking until the reply arrives or the timeout ends.
 */
using System.Net;
using System.Runtime.Serialization.Json;

namespace AT.Helpers
{
    public static class WebAPIUtils
    {
        public static TResponse QueryServer<TRequest, TResponse>(string url, TRequest request, int timeout)
        {
            var webRequest = WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/json";
            webRequest.Timeout = timeout;
            // The body must be written and its stream closed before GetResponse is called.
            using (var stream = webRequest.GetRequestStream())
            {
                new DataContractJsonSerializer(typeof(TRequest)).WriteObject(stream, request);
            }
            using (var response = webRequest.GetResponse())
            {
                return (TResponse)new DataContractJsonSerializer(typeof(TResponse)).ReadObject(response.GetResponseStream());
            }
        }
    }
}
