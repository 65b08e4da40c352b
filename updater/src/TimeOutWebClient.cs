/*
 * Extends WebClient so that each request it creates uses a timeout in milliseconds chosen by the
 * caller.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;

namespace updater
{
    public class TimeOutWebClient : WebClient
    {
        /// <summary>
        /// The only constructor replaces this default.
        /// </summary>
        private int time_out = 20000;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TimeOutWebClient(int timeOutVal)
        {
            this.time_out = timeOutVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest webRequest = base.GetWebRequest(uri);
            // Set on every request WebClient builds, since WebClient itself has no timeout
            // property.
            webRequest.Timeout = this.time_out;
            return webRequest;
        }
    }
}
