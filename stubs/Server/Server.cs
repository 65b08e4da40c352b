// Stands in for the company's server: hosts its services on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using EvveRel.DistributedServices.MainBoundedContextServices;

namespace StubServer
{
    /// <summary>
    /// 替身服务器：每个服务一个地址 http://127.0.0.1:端口/服务名（BasicHttpBinding），另有Web文本
    /// </summary>
    public static class Server
    {
        private static readonly List<ServiceHost> s_hosts = new List<ServiceHost>();
        private static WebHost s_webHost;

        /// <summary>
        /// 当前运行的数据
        /// </summary>
        public static DataStore Data { get; private set; }

        /// <summary>
        /// 读入种子文件（默认本程序所在目录下的 seed.xml）并开始服务
        /// </summary>
        public static void Start(int port, int webPort, string seedPath = null)
        {
            // Mono 的WCF宿主每个服务都占着线程池线程等请求；线程池小时首个请求要等十秒上下
            ThreadPool.SetMinThreads(64, 64);
            Data = DataStore.Load(seedPath ?? Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "seed.xml"));
            Uri baseAddress = new Uri(string.Format("http://127.0.0.1:{0}/", port));
            Host(new BasicService(), typeof(IBasicService), baseAddress);
            Host(new RegisterCenterService(Data), typeof(IRegisterCenterService), baseAddress);
            Host(new QueryService(Data), typeof(IQueryService), baseAddress);
            Host(new NoteService(Data), typeof(INoteService), baseAddress);
            Host(new FinancialOperationService(Data), typeof(IFinancialOperationService), baseAddress);
            Host(new VehicleService(Data), typeof(IVehicleService), baseAddress);
            s_webHost = new WebHost(Data, webPort);
        }

        public static void Stop()
        {
            foreach (ServiceHost host in s_hosts)
            {
                host.Close(TimeSpan.FromSeconds(1));
            }
            s_hosts.Clear();
            if (s_webHost != null)
            {
                s_webHost.Stop();
                s_webHost = null;
            }
        }

        private static void Host(object service, Type contract, Uri baseAddress)
        {
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            // 每个服务自己的地址（Mono 的同一地址只容一个宿主）
            ServiceHost host = new ServiceHost(service, new Uri(baseAddress, contract.Name.Substring(1)));
            host.AddServiceEndpoint(contract, binding, string.Empty);
            host.Open();
            s_hosts.Add(host);
        }
    }
}
