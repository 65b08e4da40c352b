// Stands in for the company's web host: the maintenance notice and the newest client version.
using System.Net;
using System.Text;
using System.Threading;

namespace StubServer
{
    /// <summary>
    /// Web服务：GET /maintain 返回维护公告（空为未维护），GET /version 返回最新客户端版本
    /// </summary>
    public class WebHost
    {
        private readonly DataStore m_data;
        private readonly HttpListener m_listener = new HttpListener();

        public WebHost(DataStore data, int port)
        {
            m_data = data;
            m_listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            m_listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            m_listener.Close();
        }

        private void Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (System.ObjectDisposedException)
                {
                    return;
                }
                string path = context.Request.Url.AbsolutePath.Trim('/');
                string text = path == "maintain" ? m_data.MaintainNotice : path == "version" ? m_data.ClientVersion : null;
                context.Response.StatusCode = text == null ? 404 : 200;
                byte[] body = Encoding.UTF8.GetBytes(text ?? string.Empty);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
