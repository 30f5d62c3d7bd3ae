// Stand-in for the phone runtime: on the phone, a service client's ...Completed event is raised
// on the UI thread. Mono's ClientBase raises it on the worker thread that received the reply, so
// this patch (Lib.Harmony) wraps the callback that Mono's client channel takes when a call begins
// on the dispatcher's thread: the completion is posted to the dispatcher, counted as an async
// operation until then. Elsewhere (another runtime, or no dispatcher) nothing changes.
using System.ComponentModel;
using System.ServiceModel;
using System.Threading;
using HarmonyLib;

namespace System.Windows.Threading
{
    internal static class ServiceCompletionMarshal
    {
        private static bool installed;

        public static void Install()
        {
            if (installed)
                return;
            installed = true;
            var channel = typeof(ClientBase<>).Assembly.GetType("System.ServiceModel.MonoInternal.ClientRuntimeChannel");
            if (channel != null)
                new Harmony("Microsoft.Phone.ServiceCompletionMarshal").Patch(AccessTools.Method(channel, "BeginProcess"),
                    prefix: new HarmonyMethod(typeof(ServiceCompletionMarshal), "BeforeBeginProcess"));
        }

        private static void BeforeBeginProcess(ref AsyncCallback callback)
        {
            if (!(SynchronizationContext.Current is DispatcherSynchronizationContext) || callback == null)
                return;
            var operation = AsyncOperationManager.CreateOperation(null);
            var completed = callback;
            callback = result => operation.PostOperationCompleted(state => completed(result), null);
        }
    }
}
