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
        private readonly DataStore m_data;

        public BasicService(DataStore data)
        {
            m_data = data;
        }

        public void Dispose()
        {
        }

        public void Heartbeat()
        {
        }

        public string GetAppServerCurrentVersion()
        {
            return m_data.ServerVersion;
        }

        public DateTime GetAppServerConcurrentTime()
        {
            return DateTime.Now;
        }

        public int GetAppServerCurrentVersion(out string appServerCurrentVersion)
        {
            appServerCurrentVersion = m_data.ServerVersion;
            return 200;
        }

        public int GetAppServerConcurrentTime(out DateTime? appServerConcurrentTime)
        {
            appServerConcurrentTime = DateTime.Now;
            return 200;
        }
    }
}
