using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using evverel;
using Xunit;

namespace Evverel.Tests
{
    /// <summary>
    /// The stand-in server in this process, once for every class of the "Server" collection, and the
    /// client's MessageService that reaches it through ServiceFactory.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerFixture : ICollectionFixture<ServerFixture>, IDisposable
    {
        public ServerFixture()
        {
            // The client's requests (MessageService) and the server's calls share this process's thread
            // pool here; without spare threads a screen's burst of requests starves the server for seconds.
            ThreadPool.SetMinThreads(32, 32);
            StubServer.Server.Start(8781, 8782);
            StaticDatas.EvveRelLog = log4net.LogManager.GetLogger(typeof(ServerFixture));
            StaticDatas.MainHost = StaticDatas.WebHost = "127.0.0.1";
            StaticDatas.WebPort = "8782";
            MessageService.GetInstant().Start();
        }

        public void Dispose()
        {
            StubServer.Server.Stop();
        }

        /// <summary>A screen's stand-in: the reply the dispatcher posts to it.</summary>
        public class Receiver : Control, IMessageControl
        {
            public CMessage Reply;

            public Receiver()
            {
                this.CreateHandle();
            }

            public void HandleRecievedMsg(CMessage msg)
            {
                this.Reply = msg;
            }
        }

        public static Receiver Send(EnumUIDataType type, object contactObj)
        {
            Receiver receiver = new Receiver();
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, receiver, contactObj));
            return receiver;
        }

        /// <summary>Sends the request and pumps the window messages until its reply arrives.</summary>
        public static CMessage Dispatch(EnumUIDataType type, object contactObj)
        {
            Receiver receiver = Send(type, contactObj);
            WaitFor(() => receiver.Reply != null);
            Assert.NotNull(receiver.Reply);
            return receiver.Reply;
        }

        /// <summary>The out value at index of a reply that carries several.</summary>
        public static object Out(CMessage reply, int index)
        {
            return ((object[])reply.ContactObj)[index];
        }

        /// <summary>A field of the owner, private ones of its base classes included.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)Member(owner.GetType(), t => t.GetField(name, Members)).GetValue(owner);
        }

        /// <summary>Calls a method of the owner, private ones of its base classes included.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return Member(owner.GetType(), t => t.GetMethod(name, Members)).Invoke(owner, args);
        }

        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static M Member<M>(Type type, Func<Type, M> find) where M : class
        {
            M member = null;
            for (; member == null && type != null; type = type.BaseType)
                member = find(type);
            return member;
        }

        public static void WaitFor(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
