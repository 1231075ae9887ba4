// Stand-in for HttpCodeLib: a plain GET with HttpWebRequest, which takes its proxy from
// http_proxy under Mono. An error status comes back as a result, not as an exception.
using System.IO;
using System.Net;

namespace HttpCodeLib
{
    public class HttpResults
    {
        public string Html { get; set; }
        public HttpStatusCode StatusCode { get; set; }
    }

    public class XJHTTP
    {
        public HttpResults GetHtml(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return new HttpResults { Html = reader.ReadToEnd(), StatusCode = response.StatusCode };
            }
        }
    }
}
