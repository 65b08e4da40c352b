/*
 * Builds WCF client channels to the main server's services over BasicHttpBinding and caches one
 * shared channel per service interface. Each Get...Instance method names its service and goes
 * through GetChannel, which reuses the cached channel until it faults. The one-argument query
 * overload can instead hand out an uncached channel. All channels share the same binding limits,
 * address pattern and session header behaviour.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ServiceModel;
    using EvveRel.DistributedServices.MainBoundedContextServices;

    /// <summary>
    /// 服务器服务的通道：BasicHttpBinding，地址 http://主服务器:端口/服务名
    /// </summary>
    public static class ServiceFactory
    {
        /// <summary>
        /// Keyed by the service interface type; it is also the lock object that guards the cache.
        /// </summary>
        private static readonly Dictionary<Type, object> channels = new Dictionary<Type, object>();

        /// <summary>
        /// 当前请求的消息ID
        /// </summary>
        public static string MessageID { get; set; }

        public static IQueryService GetQueryServiceInstance()
        {
            return GetChannel<IQueryService>("QueryService");
        }

        /// <summary>
        /// isNewChannel 为 true 时建立一个单独的通道（耗时的查询用），调用者用完后释放
        /// </summary>
        public static IQueryService GetQueryServiceInstance(bool isNewChannel)
        {
            // The separate channel is never stored in the cache, so its lifetime belongs to the
            // caller.
            return isNewChannel ? CreateChannel<IQueryService>("QueryService") : GetQueryServiceInstance();
        }

        public static INoteService GetNoteServiceInstance()
        {
            return GetChannel<INoteService>("NoteService");
        }

        public static IFinancialOperationService GetFinancialOperationServiceInstance()
        {
            return GetChannel<IFinancialOperationService>("FinancialOperationService");
        }

        public static IRegisterCenterService GetRegisterCenterServiceInstance()
        {
            return GetChannel<IRegisterCenterService>("RegisterCenterService");
        }

        public static IVehicleService GetVehicleServiceInstance()
        {
            return GetChannel<IVehicleService>("VehicleService");
        }

        public static IBasicService GetBasicSerivceInstance()
        {
            return GetChannel<IBasicService>("BasicService");
        }

        /// <summary>
        /// 每个服务一个通道；通道出错后重新建立
        /// </summary>
        private static T GetChannel<T>(string serviceName)
        {
            lock (channels)
            {
                object channel;
                // Only a Faulted channel is replaced, and the new one overwrites the dictionary
                // entry for that type.
                if (channels.TryGetValue(typeof(T), out channel) && ((ICommunicationObject)channel).State != CommunicationState.Faulted)
                {
                    return (T)channel;
                }
                T created = CreateChannel<T>(serviceName);
                channels[typeof(T)] = created;
                return created;
            }
        }

        private static T CreateChannel<T>(string serviceName)
        {
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                SendTimeout = TimeSpan.FromMinutes(5),
            };
            // Message size and reader quotas are raised to int.MaxValue so the default limits do
            // not reject large results.
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            string address = string.Format("http://{0}:{1}/{2}", StaticDatas.MainHost, ConfigurationManager.AppSettings["MainPort"], serviceName);
            ChannelFactory<T> factory = new ChannelFactory<T>(binding, new EndpointAddress(address));
            factory.Endpoint.Behaviors.Add(new SessionHeaderBehavior());
            // Mono.Runtime exists only when running on Mono, so the extra formatter is added there
            // alone.
            if (Type.GetType("Mono.Runtime") != null)
            {
                factory.Endpoint.Behaviors.Add(new NullableOutFormatter());
            }

            return factory.CreateChannel();
        }
    }
}
