/*
 * A WebClient that puts the millisecond timeout given to its constructor on every request it
 * creates.
 */
namespace evverel
{
    using System;
    using System.Net;
    using System.Runtime.CompilerServices;

    public class TimeOutWebClient : WebClient
    {
        private int _timeout;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TimeOutWebClient(int timeOutVal)
        {
            this._timeout = 0x4e20;
            this._timeout = timeOutVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override WebRequest GetWebRequest(Uri uri)
        {
            // The base class builds the request, and only its Timeout is changed.
            WebRequest request = base.GetWebRequest(uri);
            request.Timeout = this._timeout;
            return request;
        }
    }
}
