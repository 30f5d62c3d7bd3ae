/*
 * Calls each operation of the two generated SOAP clients against the fixture's server, through
 * `ServerFixture.Call`, which starts the …Async method and waits for its …Completed event away
 * from any phone dispatcher. The tests also change server state (familiarity, a note, a new user
 * and a new word book) and read it back. Several checks compare two users' books, to show that a
 * change made under one user and book does not show under the other.
 */
using System.ComponentModel;
using System.Linq;
using EvvaRo.WordBook.SelvevanRemote.Utils;
using EvvaRo.WordBook.SelvevanRemote.WordBook;
using Xunit;

namespace PelreRen.Tests
{
    /// <summary>The two generated clients against the stand-in services, as the app calls them.</summary>
    public class ServiceClientTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Returns the words of one list in one book for one user, with the same fixed arguments
        /// that the page tests use.
        /// </summary>
        private static SWI[] ListWords(string userID, string wordBookID, int listID)
        {
            var c = new WS_MobileWordBookSoapClient();
            return ServerFixture.Call<ListWordsCompletedEventArgs>(h => c.ListWordsCompleted += h,
                () => c.ListWordsAsync(wordBookID, 0, listID, 4, 4, 4, userID)).Result;
        }

        [Fact]
        public void WordBookClientDoesEveryOperation()
        {
            var c = new WS_MobileWordBookSoapClient();
            var books = ServerFixture.Call<ListWordBookCompletedEventArgs>(h => c.ListWordBookCompleted += h, () => c.ListWordBookAsync("u1")).Result;
            // Each book is shown as its ID and dict type, so the check also pins the order in
            // which u1's books are listed.
            Assert.Equal(new[] { "wb1:4", "wb2:12" }, books.Select(b => b.WordBookID + ":" + b.DictType));

            var words = ListWords("u1", "wb1", 1);
            Assert.Equal(new[] { "abandon", "ability", "absorb", "bachelor", "banish", "candid", "cater" }, words.Select(w => w.W));
            // The phonetic arrives as plain Unicode text; the page tests see it as HTML entities
            // only after the app renders it.
            Assert.Equal("əˈbændən", words[0].S);
            Assert.Equal(Enum_WordFamilarity.Vague, words[0].F);
            // Only the counts are checked for the schedule and for the extended word list.
            Assert.Equal(2, ServerFixture.Call<ListScheduleCompletedEventArgs>(h => c.ListScheduleCompleted += h, () => c.ListScheduleAsync("wb1", 0, "u1")).Result.Length);
            Assert.Equal(2, ServerFixture.Call<ListWordsExCompletedEventArgs>(h => c.ListWordsExCompleted += h, () => c.ListWordsExAsync("wb1", 0, 2, 4, 4, 4, "u1")).Result.Length);

            // A successful one-way call is detected by a null `Error`, since these events carry no
            // result.
            Assert.Null(ServerFixture.Call<AsyncCompletedEventArgs>(h => c.ChangeFamiliarityCompleted += h, () => c.ChangeFamiliarityAsync("r2", "wb1", 4, 3)).Error);
            Assert.Equal(Enum_WordFamilarity.Familiar, ListWords("u1", "wb1", 1)[1].F);
            // The same position in u2's book wb3 keeps its old familiarity, so the change applied
            // only to u1's wb1.
            Assert.Equal(Enum_WordFamilarity.Unknown, ListWords("u2", "wb3", 1)[1].F);

            // `SaveNoteEx` echoes the stored note, which then appears on the word at index 2 for
            // u1 only.
            Assert.Equal("记住", ServerFixture.Call<SaveNoteExCompletedEventArgs>(h => c.SaveNoteExCompleted += h, () => c.SaveNoteExAsync("u1", "r3", "记住", "wb1", 0, 4)).Result);
            Assert.Equal("记住", ListWords("u1", "wb1", 1)[2].UN);
            Assert.Null(ListWords("u2", "wb3", 1)[2].UN);

            var sentences = ServerFixture.Call<GetExpSentenceByWordCompletedEventArgs>(h => c.GetExpSentenceByWordCompleted += h, () => c.GetExpSentenceByWordAsync("r3", 4, 3)).Result;
            Assert.Equal(new[] { "Plants absorb water through their roots.", "It took me a while to absorb the news.", "The towel absorbed the spilt milk." }, sentences.Select(s => s.ESentence));
            Assert.Equal("植物通过根吸收水分。", sentences[0].CSentence);
            // A word without sentences yields an empty array, not an error.
            Assert.Empty(ServerFixture.Call<GetExpSentenceByWordCompletedEventArgs>(h => c.GetExpSentenceByWordCompleted += h, () => c.GetExpSentenceByWordAsync("r5", 4, 3)).Result);

            // The first lookup takes the word's text; the second takes a word ID plus the dict
            // type.
            var byWord = ServerFixture.Call<GetEngExpByWordCompletedEventArgs>(h => c.GetEngExpByWordCompleted += h, () => c.GetEngExpByWordAsync("candid")).Result;
            Assert.Equal("saying what you think openly and honestly", byWord.Single().Explaination);
            var byId = ServerFixture.Call<GetEngExpByWordExCompletedEventArgs>(h => c.GetEngExpByWordExCompleted += h, () => c.GetEngExpByWordExAsync("w5004", 12)).Result;
            Assert.Equal("adj:free from prejudice; impartial", byId.Single().WordSpeech + ":" + byId.Single().Explaination);
            // An ID with no explanation likewise returns an empty array.
            Assert.Empty(ServerFixture.Call<GetEngExpByWordExCompletedEventArgs>(h => c.GetEngExpByWordExCompleted += h, () => c.GetEngExpByWordExAsync("w5003", 12)).Result);

            Assert.Null(ServerFixture.Call<AsyncCompletedEventArgs>(h => c.MarkListStudyCompletedCompleted += h, () => c.MarkListStudyCompletedAsync(0, 1, true, "wb1", 0, "u1")).Error);
            Assert.NotNull(ServerFixture.Call<GetPhaseStatisticsCompletedEventArgs>(h => c.GetPhaseStatisticsCompleted += h, () => c.GetPhaseStatisticsAsync("wb1", 0, "u1")).Result);

            var u = new WS_MobileUtilsSoapClient();
            // Logging in as u2 comes first, because `CreateWordBook` takes no user ID, yet the new
            // book is then expected under u2.
            Assert.Equal("u2", ServerFixture.Call<UserLoginCompletedEventArgs>(h => u.UserLoginCompleted += h, () => u.UserLoginAsync("wang@example.com", "secret2", "wp")).Result);
            var created = ServerFixture.Call<CreateWordBookCompletedEventArgs>(h => c.CreateWordBookCompleted += h, () => c.CreateWordBookAsync(12, 4, 1, "2026-12-14")).Result;
            books = ServerFixture.Call<ListWordBookCompletedEventArgs>(h => c.ListWordBookCompleted += h, () => c.ListWordBookAsync("u2")).Result;
            // The created book is listed after u2's existing one, under the ID that creation
            // returned.
            Assert.Equal(new[] { "wb3:4", created + ":12" }, books.Select(b => b.WordBookID + ":" + b.DictType));
            // The new book's first list already holds four words.
            Assert.Equal(4, ListWords("u2", created, 1).Length);
        }

        [Fact]
        public void AccountClientRegistersSignsInAndListsProducts()
        {
            var u = new WS_MobileUtilsSoapClient();
            // The first registration gets the next free ID after the seeded users.
            var id = ServerFixture.Call<UserRegisterCompletedEventArgs>(h => u.UserRegisterCompleted += h, () => u.UserRegisterAsync("zhao@example.com", "pw", "Zhao", "f", "")).Result;
            Assert.Equal("u3", id);
            // Registering the same email again returns an empty string instead of an ID.
            Assert.Equal("", ServerFixture.Call<UserRegisterCompletedEventArgs>(h => u.UserRegisterCompleted += h, () => u.UserRegisterAsync("zhao@example.com", "other", "Zhao", "f", "")).Result);

            Assert.Equal(id, ServerFixture.Call<UserLoginCompletedEventArgs>(h => u.UserLoginCompleted += h, () => u.UserLoginAsync("zhao@example.com", "pw", "wp")).Result);
            // A wrong password likewise yields an empty string, while the right one returns the
            // registered ID.
            Assert.Equal("", ServerFixture.Call<UserLoginCompletedEventArgs>(h => u.UserLoginCompleted += h, () => u.UserLoginAsync("zhao@example.com", "other", "wp")).Result);
            Assert.Equal("u1", ServerFixture.Call<UserLoginByWordBookCompletedEventArgs>(h => u.UserLoginByWordBookCompleted += h, () => u.UserLoginByWordBookAsync("lin@example.com", "secret1", "wp")).Result);
            // Both alternative login operations use the same convention: a user ID on success and
            // an empty string for an unknown account.
            Assert.Equal("", ServerFixture.Call<UserLoginByQACompletedEventArgs>(h => u.UserLoginByQACompleted += h, () => u.UserLoginByQAAsync("nobody@example.com", "secret1", "wp")).Result);

            var products = ServerFixture.Call<ListWordbookProductCompletedEventArgs>(h => u.ListWordbookProductCompleted += h, () => u.ListWordbookProductAsync()).Result;
            // The product list is checked as ID and display name, in order.
            Assert.Equal(new[] { "p4:TOEFL 词汇书", "p12:新GRE 词汇书" }, products.Select(p => p.ProductID + ":" + p.DisplayName));
            // This receipt is expected to fail verification, so the call returns false.
            Assert.False(ServerFixture.Call<VerifyReceiptCompletedEventArgs>(h => u.VerifyReceiptCompleted += h, () => u.VerifyReceiptAsync("4", id, "p4", "receipt", 1)).Result);
        }
    }
}
