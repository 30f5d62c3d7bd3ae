/*
 * Tests the app's lifetime in two ways. Tombstoning runs the built host as a separate process,
 * while the error cases run an in-process Phone. All tests share one ServerFixture. Tests that
 * stop it restart it in finally, so later tests still find a server running.
 */
using System.Diagnostics;
using System.IO;
using PhoneHost;
using Xunit;

namespace PelreRen.Tests
{
    /// <summary>Tombstoning, and the errors that the app handles or that end it.</summary>
    public class LifetimeTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture server;

        public LifetimeTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>The built host in a process of its own, as the phone runs the app.</summary>
        private static string RunHost(string commands, params string[] args)
        {
            var host = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PhoneHost.exe");
            // Commands are written to the host's standard input, which is then closed so the host
            // reaches the end of its input. All output is read before WaitForExit so a full pipe
            // cannot block the child. A nonzero exit code fails the test, with the output as the
            // message.
            var start = new ProcessStartInfo("mono", "\"" + host + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8,
            };
            using (var process = Process.Start(start))
            {
                process.StandardInput.Write(commands);
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }

        [Fact]
        public void TombstonedAppComesBackFromItsStateOnTheSamePage()
        {
            var file = Path.GetTempFileName();
            // The swipe, tap and app-bar commands move the app onto a word page before the
            // tombstone command saves its state to the file.
            var saved = RunHost("swipe pivot 1\ntap firstLetterSelector 3\nappbar 1\ntombstone " + file + "\n", PageTests.List1);
            Assert.EndsWith("The app is tombstoned in " + file + ".\n", saved);

            // With the server stopped, the resumed pages can only come from the saved state, and
            // the absence of "[message]" shows that no network call failed.
            server.Stop();
            try
            {
                var resumed = RunHost("back\n", "resume=" + file);
                // Each page shown begins with "== " and its path. pages[0] is the restored word
                // page, and pages[1] is the word list reached by "back".
                var pages = resumed.Split(new[] { "== " }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.StartsWith("/WordBook/ViewWord.xaml?type=1&extra=B", pages[0]);
                Assert.Equal("lblCurrLoc: \"2 / 2\"", PageTests.Line(pages[0], "lblCurrLoc"));
                Assert.Equal("wordSpeech: web page \"&#712;b&#230;n&#618;&#643;\"", PageTests.Line(pages[0], "wordSpeech"));
                Assert.StartsWith("/WordBook/WordList.xaml", pages[1]);
                Assert.Equal("[6] cater", PageTests.Items(pages[1], "originalSelector")[6]);
                Assert.DoesNotContain("[message]", resumed);
            }
            finally
            {
                server.Start();
            }

            // A tombstone taken right after starting on a list, without navigating, resumes on the
            // WordList page.
            RunHost("tombstone " + file + "\n", "wordbook=wb1", "dict=4", "phase=0", "list=1");
            Assert.StartsWith("== /WordBook/WordList.xaml", RunHost("show\n", "resume=" + file));
        }

        [Fact]
        public void AnUnreachableServerShowsTheNetworkMessageAndTheAppKeepsRunning()
        {
            server.Stop();
            try
            {
                // The Phone runs in-process against the stopped server. The network message comes
                // first, Ended stays false, and the list header is still shown.
                var phone = new Phone();
                var screen = phone.Start(PageTests.List1);
                Assert.StartsWith("[message] 无法连接到服务器，请检查你的网络连接", screen);
                Assert.False(phone.Ended);
                Assert.Equal("listNum: \"TOEFL词汇书   List  1\"", PageTests.Line(phone.Run("show"), "listNum"));
            }
            finally
            {
                server.Start();
            }
        }

        [Fact]
        public void AnyOtherErrorEndsTheApp()
        {
            var phone = new Phone();
            // Resuming from a file that does not exist throws FileNotFoundException, which is not
            // handled as a network error: the app ends with exit code 1.
            Assert.StartsWith("The app has ended: System.IO.FileNotFoundException", phone.Start("resume=" + Path.Combine(Path.GetTempPath(), "no-such-tombstone.xml")));
            Assert.True(phone.Ended);
            Assert.Equal(1, phone.ExitCode);
        }
    }
}
