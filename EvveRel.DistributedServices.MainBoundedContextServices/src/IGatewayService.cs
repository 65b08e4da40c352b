using System.Collections.Generic;

using System.ServiceModel;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    /// <summary>
    /// 代理服务接口
    /// </summary>                 
    [ServiceContract]
    public interface IGatewayService
    {
        /// <summary>
        /// 提供应用服务器的地址
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="port">端口</param>
        /// <returns>是否成功</returns>
        [OperationContract]
        bool GetFreeAppServer(out string address, out string port);

        /// <summary>
        /// 提供非排除列表中的应用服务器的地址
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="port">端口</param>
        /// <param name="addressList">排除列表</param>
        /// <returns>是否成功</returns>
        [OperationContract]
        bool GetFreeAppServerExcept(out string address, out string port, List<string> addressList);

        /// <summary>
        /// 修改eeid，address，port信息
        /// </summary>
        /// <returns>是否成功</returns>
        [OperationContract]
        bool ChangeOnlineUserInfo(int eeid, string address, int port);

        /// <summary>
        /// 得到服务器列表
        /// </summary>
        /// <param name="appServerList">服务器列表名称：地址及端口</param>
        /// <returns>是否成功</returns>
        [OperationContract]
        bool GetAppServerList(out Dictionary<string, string> appServerList);
    }
}
