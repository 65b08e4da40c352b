/*
 * Runs one background worker thread that drains a bounded, lock-protected queue of CMessage
 * objects and hands each non-stop message to the thread pool. Producers call PutMessage, which
 * enqueues under queueLock and releases the semaphore once per item, so the semaphore count tracks
 * queued items. Start must run before messages are consumed; Stop empties the queue, posts a stop
 * message and joins the worker. threadStatus moves from stopped to running to stopping and back to
 * stopped.
 */
namespace evverel
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Threading;

    public partial class MessageService
    {
        public delegate void MessageHandler(CMessage msg);
        public event MessageHandler OnMessageReceived;

        private Queue<CMessage> messageQueue;
        private readonly int maxQueueSize;
        private object queueLock;
        private Thread workerThread;
        private AutoResetEvent startedEvent;
        private EnumThreadStatus threadStatus;
        private Semaphore queueSemaphore;
        private static readonly MessageService instance;

        public static MessageService GetInstant()
        {
            return instance;
        }

        private MessageService()
        {
            messageQueue = new Queue<CMessage>();
            maxQueueSize = 1024;
            queueLock = new object();
            startedEvent = new AutoResetEvent(false);
            threadStatus = EnumThreadStatus.thread_stopped;
            // The semaphore's maximum equals the queue limit checked in PutMessage, so each
            // Release there stays within range.
            queueSemaphore = new Semaphore(0, maxQueueSize);
      

            OnMessageReceived += new MessageService.MessageHandler(MessageProcess);
        }

        public bool Start()
        {
            lock (queueLock)
            {
                if (threadStatus == EnumThreadStatus.thread_stopped)
                {
                    this.startedEvent.Reset();
                    this.workerThread = new Thread(new ThreadStart(this.WorkerThreadProc));
                    workerThread.Start();
                    // Blocks until the worker has set threadStatus to running, so a Stop called
                    // right after Start sees running rather than stopped.
                    startedEvent.WaitOne();
                    return true;
                }
            }
            return false;
        }
        public void Stop()
        {
            if (threadStatus == EnumThreadStatus.thread_stopped)
            {
                return;
            }
            if (threadStatus == EnumThreadStatus.thread_running)
            {
                lock (queueLock)
                {
                    // Drains pending semaphore counts before clearing the queue, so after the
                    // single Release below the worker's next wait yields exactly the stop message.
                    while (queueSemaphore.WaitOne(0)) { }
                    messageQueue.Clear();
                    CMessage msg = new CMessage(EnumMsgType.m_stopService);
                    messageQueue.Enqueue(msg);
                    queueSemaphore.Release();
                }
            }
            workerThread.Join();
        }

        private void WorkerThreadProc()
        {
            this.threadStatus = EnumThreadStatus.thread_running;

            //signal that the worker thread has successfully started
            startedEvent.Set();

            CMessage msg;
            // The loop ends after the iteration that dequeues the stop message and sets the status
            // to stopping.
            while (this.threadStatus == EnumThreadStatus.thread_running)
            {
                //wait while there is nothing in the queue
                queueSemaphore.WaitOne();

                //obtain the CMessage from the queue
                lock (queueLock)
                {
                    msg = this.messageQueue.Dequeue();
                }

                if (msg.MsgType != EnumMsgType.m_stopService)
                {
                    //process message in thread pool
                    ThreadPool.QueueUserWorkItem(ProcessMessage, msg);
                }
                else
                {
                    threadStatus = EnumThreadStatus.thread_stopping;
                }
            }
            // The final drain under the lock leaves the queue and the semaphore empty, so a later
            // Start begins clean.
            lock (queueLock)
            {
                messageQueue.Clear();
                while (queueSemaphore.WaitOne(0)) { }
                threadStatus = EnumThreadStatus.thread_stopped;
            }
        }

        public bool PutMessage(CMessage msg)
        {
            lock (queueLock)
            {
                // With 1024 items already queued, the next call returns false and the message is
                // dropped.
                if (messageQueue.Count >= maxQueueSize)
                    return false;
                messageQueue.Enqueue(msg);
                queueSemaphore.Release();
                return true;
            }

        }

        static MessageService()
        {
            // The private constructor means this static constructor creates the only instance,
            // which GetInstant returns.
            instance = (MessageService)null;
            if (instance == null)
            {
                instance = new MessageService();
            }
            return;
        }




    }
}
