/*
 * Attaches the logged-in session ID to every outgoing request of a WCF client endpoint as a SOAP
 * header. Adding this behavior to an endpoint makes ApplyClientBehavior register the same instance
 * as a message inspector, and BeforeSendRequest then runs once per request. The reply, binding and
 * dispatch members are empty because only the client send path is used.
 */
namespace evverel
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    /// <summary>
    /// 每个请求带上本次登录的会话ID（消息头 SessionId），服务器据此知道调用者的公司
    /// </summary>
    public class SessionHeaderBehavior : IClientMessageInspector, IEndpointBehavior
    {
        /// <summary>
        /// 会话ID消息头的名称和命名空间
        /// </summary>
        public const string HeaderName = "SessionId", HeaderNamespace = "urn:evverel:session";

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // The ID is read from StaticDatas on every send, so a later login is picked up. A null
            // ID becomes an empty string, so the header is present on every request.
            request.Headers.Add(MessageHeader.CreateHeader(HeaderName, HeaderNamespace, StaticDatas.LoginUserSessionId ?? string.Empty));
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Registers this same object as the inspector, which wires BeforeSendRequest into the
            // client pipeline.
            clientRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
