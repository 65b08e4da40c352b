/*
 * The instance added as an endpoint behavior only wraps formatters. In ApplyClientBehavior it
 * replaces each operation's client formatter with a new instance holding the old formatter and the
 * operation's parameters. Requests pass through to the inner formatter unchanged. Replies are
 * deserialised by the inner formatter first, and then the by-ref nullable values are re-boxed. The
 * dispatch, binding and validation members do nothing.
 */
namespace evverel
{
    using System;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    /// <summary>
    /// Mono 的通道代理把应答里的 out/ref 值写回调用者时，按值装箱后的类型复制字节；可空值（int?、DateTime?）
    /// 装箱后是 int、DateTime，写到 Nullable 的位置上只盖住了 hasValue，调用者得到 0、DateTime.MinValue。
    /// 加在通道上后，应答读出的可空 out/ref 值改按参数本身的 Nullable 类型装箱，写回就对了。
    /// </summary>
    public class NullableOutFormatter : IClientMessageFormatter, IEndpointBehavior
    {
        private readonly IClientMessageFormatter m_inner;
        private readonly ParameterInfo[] m_parameters;

        /// <summary>
        /// This constructor is only for attaching the behavior. It has no inner formatter, so it is
        /// not used as a formatter itself.
        /// </summary>
        public NullableOutFormatter()
        {
        }

        private NullableOutFormatter(IClientMessageFormatter inner, ParameterInfo[] parameters)
        {
            m_inner = inner;
            m_parameters = parameters;
        }

        public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
        {
            return m_inner.SerializeRequest(messageVersion, parameters);
        }

        public object DeserializeReply(Message message, object[] parameters)
        {
            object result = m_inner.DeserializeReply(message, parameters);
            // Each parameter's Position is used as its index into the parameters array.
            foreach (ParameterInfo parameter in m_parameters)
            {
                Type type = parameter.ParameterType.GetElementType();
                // Only by-ref parameters whose element type is Nullable<T> and whose value is not
                // null are rebuilt. A null value is left as null, which means no value.
                if (parameter.ParameterType.IsByRef && parameters[parameter.Position] != null && Nullable.GetUnderlyingType(type) != null)
                {
                    // GetUninitializedObject creates the Nullable instance without a constructor.
                    // Its private value and hasValue fields are then filled by reflection. For
                    // example, out int? holding 5 becomes a boxed int? with value 5 and hasValue
                    // true.
                    object boxed = FormatterServices.GetUninitializedObject(type);
                    type.GetField("value", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(boxed, parameters[parameter.Position]);
                    type.GetField("hasValue", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(boxed, true);
                    parameters[parameter.Position] = boxed;
                }
            }

            return result;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                ClientOperation clientOperation = clientRuntime.Operations[operation.Name];
                // The operation is found by name, and its parameter list comes from the
                // synchronous method signature.
                clientOperation.Formatter = new NullableOutFormatter(clientOperation.Formatter, operation.SyncMethod.GetParameters());
            }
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
