/*
 * Fetches a URL's body with an HTTP GET and returns it as a string. Any failure is logged to
 * StaticDatas.EvveRelLog and returns "" instead of throwing, so callers cannot tell a failed
 * request from an empty body. The first overload fixes UTF-8 and a 60-second timeout. The second
 * takes the encoding and a timeout in seconds, and disposes the response and reader through using
 * blocks.
 */
namespace evverel
{
    using System;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public static class HttpOperator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DoGet(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(new Uri(url));
                request.Method = "GET";
                // Timeout is in milliseconds, so 60000 means 60 seconds.
                request.Timeout = 60000;
                // GetResponse throws WebException on network errors and on error status codes, so
                // both land in the first catch.
                HttpWebResponse response = (HttpWebResponse) request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("utf-8"));
                string str = reader.ReadToEnd();
                reader.Close();
                reader.Dispose();
                response.Close();
                return str;
            }
            catch (WebException exception)
            {
                StaticDatas.EvveRelLog.ErrorFormat("调用WebService出错，uri：{0}， {1}", url, exception);
                return "";
            }
            catch (Exception exception2)
            {
                StaticDatas.EvveRelLog.Error("调用WebService出错", exception2);
                return "";
            }
        }

        /// <summary>
        /// GET with the given encoding of the body and a timeout in seconds; any failure is logged and gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DoGet(string url, Encoding encoding, int timeout)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(new Uri(url));
                request.Method = "GET";
                // Converts seconds to milliseconds: 30 gives 30000. A negative timeout makes the
                // setter throw, and the catch below logs that and returns "".
                request.Timeout = timeout * 1000;
                using (HttpWebResponse response = (HttpWebResponse) request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception exception)
            {
                StaticDatas.EvveRelLog.ErrorFormat("调用WebService出错，uri：{0}， {1}", url, exception);
                return "";
            }
        }
    }
}
