/*
 * Drives the word list page and the word view page through a `Phone` host. `Start` launches the
 * app with query arguments and returns a text dump of the screen, and `Run` sends one command
 * (tap, select, swipe, type, appbar or back) and returns the next dump. In the dump, each element
 * sits on its own line as "name: …". List items and group headers follow their list's line,
 * indented by two spaces, which `Line` and `Items` rely on. The class fixture's server is shared
 * by the tests, and some tests stop it around a single command to see offline behaviour,
 * restarting it in `finally` so later tests still reach it.
 */
using System.Linq;
using System.Net;
using System.Windows;
using EvvaRo.WordBook;
using EvvaRo.WordBook.SelvevanRemote.WordBook;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using PhoneHost;
using Xunit;

namespace PelreRen.Tests
{
    /// <summary>The two pages, started and driven as the phone host does it.</summary>
    public class PageTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Start arguments for list 1 of book wb1. It is internal so other test classes in the
        /// assembly can reuse it.
        /// </summary>
        internal static readonly string[] List1 = { "user=u1", "wordbook=wb1", "dict=4", "phase=0", "list=1" };
        /// <summary>
        /// List 2 of the same book; the tests that change server data (notes, familiarity) use it,
        /// so list 1's expected screens stay as seeded.
        /// </summary>
        private static readonly string[] List2 = { "user=u1", "wordbook=wb1", "dict=4", "phase=0", "list=2" };
        /// <summary>
        /// The "[i]" index runs across the whole pivot and skips the "-- " headers, so "[5]
        /// abandon" is the sixth item even though it sits under the third header.
        /// </summary>
        private static readonly string[] List1Familiarity = { "-- 不认识", "[0] ability", "[1] banish", "[2] candid", "[3] cater", "-- 生疏", "[4] absorb", "-- 模糊", "[5] abandon", "-- 熟悉", "[6] bachelor" };
        private readonly ServerFixture server;
        /// <summary>
        /// Each test gets its own `Phone`, since xUnit builds a new instance of the class for every
        /// test.
        /// </summary>
        private readonly Phone phone = new Phone();

        public PageTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>The line that describes the named element.</summary>
        internal static string Line(string screen, string name)
        {
            // `Single` requires exactly one matching line, so a missing or repeated element
            // throws. The ": " in the prefix keeps "f1" from matching a longer name. `TrimEnd`
            // drops the carriage return left when the dump uses CRLF.
            return screen.Split('\n').Single(l => l.StartsWith(name + ": ")).TrimEnd('\r');
        }

        /// <summary>The items and group headers of the named list.</summary>
        internal static string[] Items(string screen, string list)
        {
            // The list's own line is skipped, and indented lines are taken until the first
            // unindented one. For example, "  [0] abandon" under "originalSelector: …" yields "[0]
            // abandon". A list absent from the screen gives an empty array.
            return screen.Split('\n').SkipWhile(l => !l.StartsWith(list + ": ")).Skip(1)
                .TakeWhile(l => l.StartsWith("  ")).Select(l => l.Trim()).ToArray();
        }

        /// <summary>
        /// The panorama line is checked with `StartsWith` because it goes on to name the panes
        /// after the title.
        /// </summary>
        private static void AssertOpened(string screen, string sort, string location, string word)
        {
            Assert.Equal("lblCurrSort: \"" + sort + "\"", Line(screen, "lblCurrSort"));
            Assert.Equal("lblCurrLoc: \"" + location + "\"", Line(screen, "lblCurrLoc"));
            Assert.StartsWith("wordDetailView: panorama \"" + word + "\"", Line(screen, "wordDetailView"));
        }

        /// <summary>
        /// Swipes the word view to the pane and presses the app bar button before the pane's reply
        /// comes, as a user can; the host's commands wait for every reply.
        /// </summary>
        private static void SwipeThenMoveBeforeTheReply(int pane, int button)
        {
            // The live page is reached through `RootFrame` rather than through `Run`, so the pane
            // change and the button press happen back to back without waiting. Callers then swipe
            // away and back to check that the pane shows the new word's content, not the late
            // reply for the old one.
            var page = (PhoneApplicationPage)((App)Application.Current).RootFrame.Content;
            ((Panorama)page.FindName("wordDetailView")).SelectedIndex = pane;
            ((ApplicationBarIconButton)page.ApplicationBar.Buttons[button]).PerformClick();
        }

        [Fact]
        public void StartOpensTheManifestPageAndTheFrameBecomesTheRootVisual()
        {
            // The dump opens with a "== " header naming the current page's XAML path.
            var screen = phone.Start(List1);
            Assert.StartsWith("== /WordBook/WordList.xaml", screen);
            var app = (App)Application.Current;
            // The frame is expected to be both the root frame and the root visual, and the phone
            // service the only lifetime object.
            Assert.Same(app.RootFrame, app.RootVisual);
            Assert.Same(PhoneApplicationService.Current, app.ApplicationLifetimeObjects.Cast<object>().Single());
        }

        [Fact]
        public void WordListShowsThreePivotsAndBackRebindsWithoutAFetch()
        {
            var screen = phone.Start(List1);
            Assert.Equal("listNum: \"TOEFL词汇书   List  1\"", Line(screen, "listNum"));
            Assert.Equal(new[] { "[0] abandon", "[1] ability", "[2] absorb", "[3] bachelor", "[4] banish", "[5] candid", "[6] cater" }, Items(screen, "originalSelector"));
            // The first-letter pivot keeps the same running indices as the original order, with a
            // header before each letter.
            Assert.Equal(new[] { "-- A", "[0] abandon", "[1] ability", "[2] absorb", "-- B", "[3] bachelor", "[4] banish", "-- C", "[5] candid", "[6] cater" }, Items(screen, "firstLetterSelector"));
            Assert.Equal(List1Familiarity, Items(screen, "familiaritySelector"));

            // Opening a word and then stopping the server means the back navigation cannot
            // refetch. The server is restarted in `finally` before the asserts, so a failure here
            // still leaves it running for later tests.
            phone.Run("tap originalSelector 0");
            server.Stop();
            try
            {
                screen = phone.Run("back");
            }
            finally
            {
                server.Start();
            }
            // No error message and the same familiarity grouping show that the list is rebound
            // from what was already fetched.
            Assert.DoesNotContain("[message]", screen);
            Assert.Equal(List1Familiarity, Items(screen, "familiaritySelector"));
        }

        [Fact]
        public void EachPivotOpensTheTappedOrSelectedWordWithinItsGroup()
        {
            phone.Start(List1);
            AssertOpened(phone.Run("tap originalSelector 2"), "按原单词顺序查看所有单词: ", "3 / 7", "absorb");
            phone.Run("back");
            // The second select of the same index, after coming back, checks that the list lets
            // the same item be selected again.
            AssertOpened(phone.Run("select originalSelector 2"), "按原单词顺序查看所有单词: ", "3 / 7", "absorb");
            phone.Run("back");
            AssertOpened(phone.Run("select originalSelector 2"), "按原单词顺序查看所有单词: ", "3 / 7", "absorb");
            phone.Run("back");

            phone.Run("swipe pivot 1");
            // Index 4 is banish, the second of the two B words, hence "2 / 2". Index 5, candid, is
            // the first of the two C words.
            AssertOpened(phone.Run("tap firstLetterSelector 4"), "查看以字母B开头的单词: ", "2 / 2", "banish");
            phone.Run("back");
            AssertOpened(phone.Run("select firstLetterSelector 5"), "查看以字母C开头的单词: ", "1 / 2", "candid");
            phone.Run("back");

            phone.Run("swipe pivot 2");
            // Index 2 is candid, third of the four items in the first familiarity group, hence "3
            // / 4". Index 6, bachelor, is alone in the last group, hence "1 / 1".
            AssertOpened(phone.Run("tap familiaritySelector 2"), "查看熟练度为[不认识]的单词: ", "3 / 4", "candid");
            phone.Run("back");
            AssertOpened(phone.Run("select familiaritySelector 6"), "查看熟练度为[熟悉]的单词: ", "1 / 1", "bachelor");
        }

        [Fact]
        public void WordViewShowsTheWordItsPhoneticMeaningAndFamiliarity()
        {
            phone.Start(List1);
            var screen = phone.Run("tap originalSelector 0");
            // The bracketed pane name marks the selected pane of the three.
            Assert.Equal("wordDetailView: panorama \"abandon\" [基本] 例句 英文解释", Line(screen, "wordDetailView"));
            // The phonetic text reaches the web view as HTML numeric character entities.
            Assert.Equal("wordSpeech: web page \"&#601;&#712;b&#230;nd&#601;n\"", Line(screen, "wordSpeech"));
            Assert.Equal("wordCNMean: \"v. 放弃；抛弃\"", Line(screen, "wordCNMean"));
            // `Substring(f.Length + 8)` strips the name, ": " and "image ". For "f1", that is 2 +
            // 8 = 10 characters of "f1: image ", leaving the file name.
            Assert.Equal(new[] { "fullstar.png", "fullstar.png", "fullstar.png", "emptystar.png", "emptystar.png" },
                new[] { "f1", "f2", "f3", "f4", "f5" }.Select(f => Line(screen, f).Substring(f.Length + 8)));
            Assert.Equal("txtFamiliarityName: \"模糊\"", Line(screen, "txtFamiliarityName"));
            // The example pane starts collapsed and shows loading text until it is swiped to.
            Assert.Equal("exampleSentence: web page \"载入中...\" (collapsed)", Line(screen, "exampleSentence"));
        }

        [Fact]
        public void PreviousAndNextStopAtTheEndsOfTheGroup()
        {
            phone.Start(List1);
            phone.Run("swipe pivot 1");
            // Index 3, bachelor, is the first B word, so the previous button starts disabled.
            var screen = phone.Run("tap firstLetterSelector 3");
            Assert.Equal("appbar: [0] 上一个 (disabled)  [1] 下一个", Line(screen, "appbar"));
            screen = phone.Run("appbar 1");
            AssertOpened(screen, "查看以字母B开头的单词: ", "2 / 2", "banish");
            Assert.Equal("wordSpeech: web page \"&#712;b&#230;n&#618;&#643;\"", Line(screen, "wordSpeech"));
            Assert.Equal("appbar: [0] 上一个  [1] 下一个 (disabled)", Line(screen, "appbar"));
            // Pressing next on the last word of the group leaves the view on that word, and
            // previous then steps back.
            AssertOpened(phone.Run("appbar 1"), "查看以字母B开头的单词: ", "2 / 2", "banish");
            AssertOpened(phone.Run("appbar 0"), "查看以字母B开头的单词: ", "1 / 2", "bachelor");
        }

        [Fact]
        public void ExampleSentencesAreNumberedAndEncodedOrSayThereAreNone()
        {
            phone.Start(List1);
            phone.Run("tap originalSelector 0");
            var shown = Line(phone.Run("swipe wordDetailView 1"), "exampleSentence");
            // Each sentence is a numbered paragraph followed by its HTML-encoded translation in an
            // indented paragraph.
            Assert.StartsWith("exampleSentence: web page \"<p>1. They had to abandon the car in the snow.</p><p style='padding-left: 30px;'>" + WebUtility.HtmlEncode("他们"), shown);
            // An apostrophe and angle brackets in a sentence come out encoded.
            Assert.Contains("<p>2. Don&#39;t abandon hope &lt;yet&gt;.</p>", shown);

            Assert.StartsWith("wordDetailView: panorama \"ability\" [基本]", Line(phone.Run("appbar 1"), "wordDetailView"));
            // Two steps of next from abandon reach absorb, the third word, which has exactly three
            // sentences.
            phone.Run("appbar 1");
            shown = Line(phone.Run("swipe wordDetailView 1"), "exampleSentence");
            Assert.Contains("<p>3. The towel absorbed the spilt milk.</p>", shown);
            Assert.DoesNotContain("<p>4.", shown);

            // Two more steps of next reach banish, which has no sentences.
            phone.Run("appbar 1");
            phone.Run("appbar 1");
            Assert.Equal("exampleSentence: web page \"(此单词暂无例句)\"", Line(phone.Run("swipe wordDetailView 1"), "exampleSentence"));

            phone.Run("appbar 0");
            // Going back one word, then swiping to the sentence pane and pressing next before the
            // reply, leaves banish on screen. Its pane must still say there are no sentences
            // rather than show the previous word's late reply.
            SwipeThenMoveBeforeTheReply(1, 1);
            phone.Run("swipe wordDetailView 0");
            Assert.Equal("exampleSentence: web page \"(此单词暂无例句)\"", Line(phone.Run("swipe wordDetailView 1"), "exampleSentence"));
        }

        [Fact]
        public void EnglishExplanationsComeByWordOrByWordIdForNewGreOrSayThereAreNone()
        {
            phone.Start(List1);
            phone.Run("tap originalSelector 5");
            // candid, index 5 of book wb1, gets its explanation looked up by the word itself.
            Assert.Equal("englishExp: web page \"<p>1. (adj)saying what you think openly and honestly</p>\"", Line(phone.Run("swipe wordDetailView 2"), "englishExp"));
            phone.Run("appbar 0");
            Assert.Equal("englishExp: web page \"(此单词暂无英文解释)\"", Line(phone.Run("swipe wordDetailView 2"), "englishExp"));
            // Returning to candid, then pressing previous before the explanation reply arrives,
            // must leave banish's "none" text in place.
            phone.Run("appbar 1");
            SwipeThenMoveBeforeTheReply(2, 0);
            phone.Run("swipe wordDetailView 0");
            Assert.Equal("englishExp: web page \"(此单词暂无英文解释)\"", Line(phone.Run("swipe wordDetailView 2"), "englishExp"));

            // A separate phone opens book wb2 with dict 12, which is the new GRE path that the
            // test name says fetches by word ID.
            var newGre = new Phone();
            newGre.Start("user=u1", "wordbook=wb2", "dict=12", "phase=0", "list=1");
            newGre.Run("tap originalSelector 3");
            Assert.Equal("englishExp: web page \"<p>1. (adj)free from prejudice; impartial</p>\"", Line(newGre.Run("swipe wordDetailView 2"), "englishExp"));
        }

        [Fact]
        public void NoteIsSavedUpToThirtyCharactersAndRefusedBeyond()
        {
            phone.Start(List2);
            phone.Run("tap originalSelector 1");
            // Thirty-one characters is one over the limit, so the save is refused with a message
            // that gives both lengths.
            phone.Run("type newWordNote " + new string('长', 31));
            var screen = phone.Run("tap btnSaveNote");
            Assert.Contains("[message] 注释长度(31超过了限定长度30", screen);
            // The save button gets its label back after the refusal.
            Assert.Equal("btnSaveNote: button \"保存注释\"", Line(screen, "btnSaveNote"));
            var c = new WS_MobileWordBookSoapClient();
            // Reading list 2 straight from the server shows the refused note was never stored for
            // the word at index 1.
            Assert.Null(ServerFixture.Call<ListWordsCompletedEventArgs>(h => c.ListWordsCompleted += h, () => c.ListWordsAsync("wb1", 0, 2, 4, 4, 4, "u1")).Result[1].UN);

            // Three characters ("注释 ") plus 27 is exactly the 30 allowed.
            var note = "注释 " + new string('x', 27);
            phone.Run("type newWordNote " + note);
            Assert.Contains("[message] 已成功更新单词注释", phone.Run("tap btnSaveNote"));
            // A fresh phone reloads from the server, so the note it shows is the stored one.
            var again = new Phone();
            again.Start(List2);
            Assert.Equal("newWordNote: text box \"" + note + "\"", Line(again.Run("tap originalSelector 1"), "newWordNote"));

            again.Run("type newWordNote 未保存");
            // The server is stopped for this one save and restarted in `finally`, as in the
            // back-navigation test.
            server.Stop();
            try
            {
                screen = again.Run("tap btnSaveNote");
            }
            finally
            {
                server.Start();
            }
            // The connection message comes before the "== " page header; the carriage returns are
            // removed so the check holds with either line ending.
            Assert.StartsWith("[message] 无法连接到服务器，请检查你的网络连接\n== ", screen.Replace("\r", ""));
            Assert.Equal("btnSaveNote: button \"保存注释\"", Line(screen, "btnSaveNote"));
            // Stepping away and back reloads the word, which shows the last saved note rather than
            // the unsaved text.
            again.Run("appbar 0");
            Assert.Equal("newWordNote: text box \"" + note + "\"", Line(again.Run("appbar 1"), "newWordNote"));
        }

        [Fact]
        public void TappingAStarSetsTheFamiliarityThatTheServerKeeps()
        {
            phone.Start(List2);
            Assert.Equal("txtFamiliarityName: \"不认识\"", Line(phone.Run("tap originalSelector 0"), "txtFamiliarityName"));
            // The fourth star fills stars one to four, leaves the fifth empty and names the new
            // familiarity.
            var screen = phone.Run("tap f4");
            Assert.Equal("f4: image fullstar.png", Line(screen, "f4"));
            Assert.Equal("f5: image emptystar.png", Line(screen, "f5"));
            Assert.Equal("txtFamiliarityName: \"熟悉\"", Line(screen, "txtFamiliarityName"));
            var grouped = new[] { "-- 不认识", "[0] eloquent", "-- 熟悉", "[1] dwell" };
            // Both the page reached by back and a fresh phone show dwell moved into the other
            // group, so the change was kept by the server and not only on screen.
            Assert.Equal(grouped, Items(phone.Run("back"), "familiaritySelector"));
            Assert.Equal(grouped, Items(new Phone().Start(List2), "familiaritySelector"));
        }

        [Fact]
        public void PlayButtonPlaysTheVoiceOfTheWord()
        {
            phone.Start(List1);
            phone.Run("tap originalSelector 3");
            // The media element's source path is built from the word's first letter and the word
            // itself, and playback has started.
            Assert.Equal("meMain: media http://www.selvevan.com/voice/b/bachelor.mp3 playing", Line(phone.Run("tap btnPlayVoice"), "meMain"));
        }
    }
}
