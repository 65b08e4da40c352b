/*
 * Declares a WCF contract that checks the application server responds and reads its version and
 * time, each offered directly or through an int-returning out-parameter variant.
 */
using System;
using System.ServiceModel;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    [ServiceContract]
    public interface IBasicService : IDisposable
    {
        [OperationContract]
        void Heartbeat();

        /// <summary>
        /// WCF needs a unique operation name for each overload, so these are published with a
        /// trailing 2 while the out-parameter variants keep the method name.
        /// </summary>
        [OperationContract(Name = "GetAppServerCurrentVersion2")]
        string GetAppServerCurrentVersion();

        [OperationContract(Name = "GetAppServerConcurrentTime2")]
        DateTime GetAppServerConcurrentTime();

        [OperationContract]
        int GetAppServerCurrentVersion(out string appServerCurrentVersion);

        [OperationContract]
        int GetAppServerConcurrentTime(out DateTime? appServerConcurrentTime);
    }
}
