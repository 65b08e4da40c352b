// Stands in for the company's server: 基础服务（心跳、服务器版本和时间）
using System;
using System.ServiceModel;
using EvveRel.DistributedServices.MainBoundedContextServices;

namespace StubServer
{
    /// <summary>
    /// 基础服务（心跳、服务器版本和时间）
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class BasicService : IBasicService
    {
        public void Dispose()
        {
        }

        public void Heartbeat()
        {
        }

        public string GetAppServerCurrentVersion()
        {
            throw new NotSupportedException();
        }

        public DateTime GetAppServerConcurrentTime()
        {
            throw new NotSupportedException();
        }

        public int GetAppServerCurrentVersion(out string appServerCurrentVersion)
        {
            throw new NotSupportedException();
        }

        public int GetAppServerConcurrentTime(out DateTime? appServerConcurrentTime)
        {
            appServerConcurrentTime = DateTime.Now;
            return 200;
        }
    }
}
