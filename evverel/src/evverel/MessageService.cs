/*
 * Runs a singleton message queue. Producers add CMessage objects with PutMessage, and one worker
 * thread hands each one to the thread pool through OnProcessMessage. The queue is guarded by
 * lockqueue, and semProductor counts the queued items so the worker blocks while the queue is
 * empty. Start must run before queued messages are consumed. Stop empties the queue, sends a stop
 * message and waits for the worker to end.
 */
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using galdalor.Client.Communication;
using clientModel;


namespace evverel
{
    /// <summary>
    /// Service For peocessing the Message
    /// </summary>
    public partial class MessageService
    {
        #region[Event Definition]
        public delegate void MessageHandler(object sender, CMessage msg);
        public event MessageHandler OnMessageReceived;
        #endregion //[Event Definition]
      
        
        
        #region[singleton mode]
        static MessageDispatcher   msgDispatcher = null;
        private static readonly MessageService instance = new MessageService();
        public static MessageService GetInstant()
        {
            // The dispatcher is created on the first call to GetInstant and reused on later calls.
            if (msgDispatcher == null)
            {
                msgDispatcher = new MessageDispatcher();
            }
            return instance;
        }

        private MessageService()
        {
            // Starts at zero so that each Release made after an Enqueue lets the worker take
            // exactly one message.
            semProductor = new Semaphore(0, max_queue_size);
            this.OnMessageReceived += new MessageHandler(this.OnReceiveMessage);
        }
        #endregion //[singleton mode]



        #region [Message queue Process on worker thread]
        Queue<CMessage>         messageQueue = new Queue<CMessage>();  //Peocessing Message  queue
        readonly int max_queue_size  = 1024;             
        object                  lockqueue    = new object();           //Queue 
        Thread                  messageThread;                         //The woker thread peocessing the message from the queue
        AutoResetEvent          evtStartService = new AutoResetEvent(false) ;    //for event 
        EnumThreadStatus        thrStatus=EnumThreadStatus.thread_stopped ;    //status of the thread
        Semaphore               semProductor;  //信号灯数量控制，用于设置队列中消息的个数
        
        /// <summary>
        /// Starting service stream
        /// </summary>
        /// <returns>运行结果</returns>
        public bool Start()
        {
            lock (lockqueue)
            {
                if (thrStatus == EnumThreadStatus.thread_stopped)
                {
                    evtStartService.Reset();
                    //Threading for messsage processing
                    messageThread = new Thread(this.ThreadService);
                    messageThread.Start();
                    // Blocks until ThreadService sets thrStatus to running, so a second Start sees
                    // a non-stopped status and returns false.
                    evtStartService.WaitOne();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Stopping Server
        /// </summary>
        public void Stop()
        {
            if (thrStatus == EnumThreadStatus.thread_stopped)
            {
                return;
            }
            if (thrStatus == EnumThreadStatus.thread_running)
            {
                lock (lockqueue)
                {
                    messageQueue.Clear();
                    // Drains the semaphore to zero to match the emptied queue, so the single
                    // Release below wakes the worker for the stop message only.
                    while (semProductor.WaitOne(0)) { }
                    CMessage msg = new CMessage(EnumMsgType.m_stopService);
                    messageQueue.Enqueue(msg);
                    semProductor.Release();
                }

            }
            //等待线程s完全关闭
            messageThread.Join();
        }

 
        /// <summary>
        /// Main of  thread service
        /// </summary>
        private void ThreadService()
        {
            thrStatus = EnumThreadStatus.thread_running;
            evtStartService.Set();
            CMessage msg;

            while (thrStatus == EnumThreadStatus.thread_running)
            {
                //减少一个信号灯，如果信号灯数量为0，则阻塞当前线程，把控制权让其他线程
                semProductor.WaitOne();
                lock (lockqueue)
                {
                    // The semaphore wait ensures at least one item is queued here.
                    msg = messageQueue.Dequeue();
                }
                // Only the stop message ends the loop. Other messages run concurrently on the
                // thread pool, so they may finish in a different order than they were queued.
                if (msg.MsgType == EnumMsgType.m_stopService)
                {
                    thrStatus = EnumThreadStatus.thread_stopping;
                }
                else {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(OnProcessMessage), msg);
                }
            }
            //线程要关闭了，取消所有的队列中的命令进行clear,还要激活所有的地方的信号
            lock (lockqueue)
            {
                // Drops messages put after the stop message and resets the semaphore count, so a
                // later Start begins with an empty queue.
                messageQueue.Clear();
                while (semProductor.WaitOne(0)) { }
                thrStatus = EnumThreadStatus.thread_stopped;
            }
        }


        /// <summary>
        /// 向队列里面添加命令
        /// </summary>
        /// <param name="msg">消息对象</param>
        public bool PutMessage(CMessage msg)
        {
            lock (lockqueue)
            {
                // With 1024 messages already waiting, the call returns false right away and the
                // message is not queued.
                if (messageQueue.Count >= max_queue_size)
                {
                    return false;
                }
                messageQueue.Enqueue(msg);
                semProductor.Release();
                return true;
            }
        }


        /// <summary>
        /// The worker moves from stopped to running at startup, to stopping on the stop message,
        /// and back to stopped after cleanup.
        /// </summary>
        enum EnumThreadStatus
        {
            thread_running,
            thread_stopping,
            thread_stopped
        }
        #endregion
    }
}
