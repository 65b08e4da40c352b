/*
 * Asks a web server over HTTP for a plain-text client version and a maintenance notice, and shows
 * a small dialog with the local and server versions. IsThereNewVersion stores the server version
 * that the label reads on Load, so it should run before the form is shown. The button sets
 * StaticDatas.IsToUpdate and closes the dialog. GetWebText builds the URL from the StaticDatas
 * host and port, and reports web failures through its status code instead of throwing.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// 版本检查和维护公告（向Web服务器查询），有新版本时提示更新
    /// </summary>
    public class UpdaterFrm : Form
    {
        private int m_updateType;

        public UpdaterFrm(int updateType)
        {
            this.m_updateType = updateType;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(360, 140);
            Label lblVersion = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            // 服务器版本由 IsThereNewVersion 取得（构造之后），显示时再取
            this.Load += (s, e) => lblVersion.Text = StaticDatas.VersionId + " -> " + StaticDatas.ServerVersion;
            Button btnUpdate = new Button { Dock = DockStyle.Bottom, Height = 32, Text = "OK" };
            btnUpdate.Click += (s, e) =>
            {
                StaticDatas.IsToUpdate = true;
                this.Close();
            };
            this.Controls.Add(lblVersion);
            this.Controls.Add(btnUpdate);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The splash is closed only once this dialog is actually on screen.
            SplashLoading.CloseLoading();
        }

        /// <summary>
        /// 取服务器维护公告；statusCode 为HTTP状态，服务器不可达时为404
        /// </summary>
        public static string GetServerMaintainAnnoucement(out int statusCode)
        {
            return GetWebText("maintain", out statusCode);
        }

        /// <summary>
        /// 服务器上的客户端版本比本版本新
        /// </summary>
        public bool IsThereNewVersion()
        {
            int statusCode;
            string version = GetWebText("version", out statusCode);
            long serverVersion, localVersion;
            // A non-200 status, or a server or local version that does not parse as a number,
            // counts as no new version. With server "105" and local "104" the result is true.
            if (statusCode != 200 || !long.TryParse(version, out serverVersion) || !long.TryParse(StaticDatas.VersionId, out localVersion))
            {
                return false;
            }
            // The version is stored only when both versions parse; otherwise the label shows
            // whatever ServerVersion already held.
            StaticDatas.ServerVersion = version;
            return serverVersion > localVersion;
        }

        private static string GetWebText(string path, out int statusCode)
        {
            string url = string.Format("http://{0}:{1}/{2}", StaticDatas.WebHost, StaticDatas.WebPort, path);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 10000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    statusCode = (int)response.StatusCode;
                    // Trimming removes a trailing newline that would otherwise make long.TryParse
                    // fail.
                    return reader.ReadToEnd().Trim();
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                // A WebException with no HTTP response, such as a timeout or an unreachable host,
                // is reported as 404. Other exception types are not caught here.
                statusCode = response != null ? (int)response.StatusCode : 404;
                StaticDatas.EvveRelLog.ErrorFormat("{0}: {1}", url, ex.Message);
                return string.Empty;
            }
        }
    }
}
