// Stand-in for the phone runtime: the UI thread's dispatcher. Posted callbacks wait in a queue
// and run, one at a time, when the host pumps; async operations (service calls) are counted, so
// the host can pump until nothing is queued or under way. A callback's exception goes to
// Application.UnhandledException, and one the app leaves unhandled ends the app.
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace System.Windows.Threading
{
    public class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly Queue<KeyValuePair<SendOrPostCallback, object>> queue = new Queue<KeyValuePair<SendOrPostCallback, object>>();
        private int outstanding;

        public DispatcherSynchronizationContext()
        {
            ServiceCompletionMarshal.Install();
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (queue)
            {
                queue.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
                Monitor.PulseAll(queue);
            }
        }

        public override void OperationStarted()
        {
            lock (queue)
                outstanding++;
        }

        public override void OperationCompleted()
        {
            lock (queue)
            {
                outstanding--;
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>
        /// Runs queued callbacks until none is queued and no operation is under way. Throws the
        /// exception that the app did not handle, or TimeoutException when an operation does not
        /// finish in time.
        /// </summary>
        internal void Pump(TimeSpan timeout)
        {
            while (true)
            {
                KeyValuePair<SendOrPostCallback, object> item;
                lock (queue)
                {
                    while (queue.Count == 0)
                    {
                        if (outstanding == 0)
                            return;
                        if (!Monitor.Wait(queue, timeout))
                            throw new TimeoutException("An operation did not finish in " + timeout);
                    }
                    item = queue.Dequeue();
                }
                try
                {
                    item.Key(item.Value);
                }
                catch (Exception e)
                {
                    if (!Application.Current.HandleException(e))
                        ExceptionDispatchInfo.Capture(e).Throw();
                }
            }
        }
    }
}
