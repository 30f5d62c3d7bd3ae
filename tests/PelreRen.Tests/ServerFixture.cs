using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using EvvaRo.WordBook.SelvevanRemote.WordBook;
using Xunit;

// The app keeps its session in statics and the server's port is fixed, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelreRen.Tests
{
    /// <summary>
    /// Starts the built stand-in server, freshly seeded, at the address the app's settings name,
    /// and stops it after.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private Process server;

        public ServerFixture()
        {
            Start();
        }

        public static int Port
        {
            get { return new WS_MobileWordBookSoapClient().Endpoint.Address.Uri.Port; }
        }

        public void Start()
        {
            if (Answers())
                throw new InvalidOperationException("Port " + Port + " is already in use; stop the server that holds it.");
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            var configuration = new DirectoryInfo(bin).Parent.Name;
            var dll = Path.GetFullPath(Path.Combine(bin, "../../../../../stubs/WordBookService/bin", configuration, "net10.0/WordBookService.dll"));
            var start = new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://localhost:" + Port) { UseShellExecute = false };
            start.EnvironmentVariables["Logging__LogLevel__Default"] = "Warning";
            server = Process.Start(start);
            for (var i = 0; i < 120 && !Answers(); i++)
                Thread.Sleep(250);
            Assert.True(Answers(), "The stand-in server did not start");
        }

        public void Stop()
        {
            if (server == null)
                return;
            server.Kill();
            server.WaitForExit();
            server = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private static bool Answers()
        {
            try
            {
                using (new TcpClient("localhost", Port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// One call through a generated client as the app makes it (the …Async method, then its
        /// …Completed event), away from any phone dispatcher; returns the event's arguments.
        /// </summary>
        public static T Call<T>(Action<EventHandler<T>> subscribe, Action start) where T : AsyncCompletedEventArgs
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                var completed = new TaskCompletionSource<T>();
                subscribe((sender, e) => completed.TrySetResult(e));
                start();
                Assert.True(completed.Task.Wait(TimeSpan.FromSeconds(30)), "No " + typeof(T).Name);
                return completed.Task.Result;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }
    }
}
