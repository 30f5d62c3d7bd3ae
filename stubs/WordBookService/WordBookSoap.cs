// Stand-in for the word-book SOAP service (WS_MobileWordBook.asmx): the operations the app's
// client calls, with its operation and parameter names, working on the in-memory store.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using EvvaRo.WordBook.SelvevanRemote.WordBook;

namespace WordBookService
{
    /// <summary>
    /// Serves the word-book operations from the shared Store, and each operation that touches the
    /// store locks on the store object, the same object UtilsSoap locks, so calls to both services
    /// take turns. ListsOf takes no lock of its own, so callers hold it. The lists of a phase come
    /// from Book.Phases through ListsOf. Words are matched by the book's dictionary type and list
    /// id. Notes are kept per user and word row, and familiarity per book. CreateWordBook gives the
    /// new book to whoever UtilsSoap last signed in, so a sign-in has to come first or the book's
    /// user is null.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    [XmlSerializerFormat]
    public interface IWordBookSoap
    {
        [OperationContract] SimpleWordBookInfo[] ListWordBook(string userID);
        [OperationContract] SimpleSI[] ListSchedule(string wordBookID, int phaseIdx, string userID);
        [OperationContract] SWI[] ListWords(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID);
        [OperationContract] SWIE[] ListWordsEx(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID);
        [OperationContract] void ChangeFamiliarity(string dbRowID, string wordBookID, int dictType, int targetFamilarity);
        [OperationContract] WordExpSentenceInfo[] GetExpSentenceByWord(string dbRowID, int dictType, int maxRow);
        [OperationContract] WordEnglishExpInfo[] GetEngExpByWord(string wordProto);
        [OperationContract] WordEnglishExpInfo[] GetEngExpByWordEx(string wordID, int dictType);
        [OperationContract] void MarkListStudyCompleted(int scheduleItemIndex, int listID, bool selected, string wordBookID, int subWbIdx, string userID);
        [OperationContract] DictStatistics GetPhaseStatistics(string wordBookID, int phaseIdx, string userID);
        [OperationContract] string SaveNoteEx(string userID, string dbRowID, string note, string wordBookID, int subWbIdx, int dictType);
        [OperationContract] string CreateWordBook(int testType, int sortType, int listCountDaily, string beginDate);
    }

    public class WordBookSoap : IWordBookSoap
    {
        private readonly Store store;

        public WordBookSoap(Store store)
        {
            this.store = store;
        }

        public SimpleWordBookInfo[] ListWordBook(string userID)
        {
            lock (store)
                return store.WordBooks.Where(b => b.User == userID).Select(b => new SimpleWordBookInfo
                {
                    WordBookID = b.Id, DictType = b.DictType, IsPaid = b.IsPaid, SubCount = b.Phases.Count,
                }).ToArray();
        }

        public SimpleSI[] ListSchedule(string wordBookID, int phaseIdx, string userID)
        {
            lock (store)
                return ListsOf(wordBookID, phaseIdx).Select(list => new SimpleSI()).ToArray();
        }

        /// <summary>
        /// The list's words in list order with this user's notes and this book's familiarity,
        /// keeping those of at most the given familiarity. Sort types other than list order are
        /// not known here, so every sort type keeps list order.
        /// </summary>
        public SWI[] ListWords(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID)
        {
            lock (store)
            {
                var book = store.WordBooks.FirstOrDefault(b => b.Id == wordBookID);
                if (book == null || !ListsOf(wordBookID, phaseIdx).Contains(listID))
                    return new SWI[0];
                return store.Words.Where(w => w.Dict == book.DictType && w.List == listID)
                    .Select(w => new SWI
                    {
                        RID = w.Rid, WID = w.Wid, W = w.W, S = w.S, CN = w.Cn,
                        UN = store.Notes.GetValueOrDefault((userID, w.Rid)),
                        F = (Enum_WordFamilarity)book.Familiarity.GetValueOrDefault(w.Rid),
                    })
                    .Where(w => (int)w.F <= familiarity).ToArray();
            }
        }

        public SWIE[] ListWordsEx(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID)
        {
            return ListWords(wordBookID, phaseIdx, listID, familiarity, sortType, dictType, userID).Select(w => new SWIE()).ToArray();
        }

        public void ChangeFamiliarity(string dbRowID, string wordBookID, int dictType, int targetFamilarity)
        {
            lock (store)
            {
                var book = store.WordBooks.FirstOrDefault(b => b.Id == wordBookID);
                if (book != null)
                    book.Familiarity[dbRowID] = targetFamilarity;
            }
        }

        public WordExpSentenceInfo[] GetExpSentenceByWord(string dbRowID, int dictType, int maxRow)
        {
            lock (store)
                return store.Words.Where(w => w.Rid == dbRowID).SelectMany(w => w.Sentences).Take(maxRow)
                    .Select(s => new WordExpSentenceInfo { ESentence = s.E, CSentence = s.C }).ToArray();
        }

        public WordEnglishExpInfo[] GetEngExpByWord(string wordProto)
        {
            lock (store)
                return Explanations(store.Words.FirstOrDefault(w => string.Equals(w.W, wordProto, System.StringComparison.OrdinalIgnoreCase)));
        }

        public WordEnglishExpInfo[] GetEngExpByWordEx(string wordID, int dictType)
        {
            lock (store)
                return Explanations(store.Words.FirstOrDefault(w => w.Wid == wordID && w.Dict == dictType));
        }

        public void MarkListStudyCompleted(int scheduleItemIndex, int listID, bool selected, string wordBookID, int subWbIdx, string userID)
        {
            lock (store)
            {
                if (selected)
                    store.Completed.Add((userID, wordBookID, listID));
                else
                    store.Completed.Remove((userID, wordBookID, listID));
            }
        }

        public DictStatistics GetPhaseStatistics(string wordBookID, int phaseIdx, string userID)
        {
            return new DictStatistics();
        }

        public string SaveNoteEx(string userID, string dbRowID, string note, string wordBookID, int subWbIdx, int dictType)
        {
            lock (store)
                store.Notes[(userID, dbRowID)] = note;
            return note;
        }

        /// <summary>
        /// A new word book of the signed-in user, with one phase that holds every list of the
        /// dictionary type.
        /// </summary>
        public string CreateWordBook(int testType, int sortType, int listCountDaily, string beginDate)
        {
            lock (store)
            {
                var book = new Book
                {
                    Id = "wb" + (store.WordBooks.Count + 1), User = store.SignedIn, DictType = testType,
                    Phases = new List<List<int>> { store.Words.Where(w => w.Dict == testType).Select(w => w.List).Distinct().ToList() },
                };
                store.WordBooks.Add(book);
                return book.Id;
            }
        }

        private int[] ListsOf(string wordBookID, int phaseIdx)
        {
            var book = store.WordBooks.FirstOrDefault(b => b.Id == wordBookID);
            return book != null && phaseIdx >= 0 && phaseIdx < book.Phases.Count ? book.Phases[phaseIdx].ToArray() : new int[0];
        }

        private static WordEnglishExpInfo[] Explanations(Word word)
        {
            return word == null ? new WordEnglishExpInfo[0]
                : word.Explanations.Select(e => new WordEnglishExpInfo { WordSpeech = e.Speech, Explaination = e.Text }).ToArray();
        }
    }
}
