/*
 * Checks the static ApplicationVariables helpers and ViewWord's two HTML encoders by setting their
 * inputs directly and asserting on the values that come back, with no server involved.
 */
using System.Collections.ObjectModel;
using EvvaRo.WordBook;
using EvvaRo.WordBook.SelvevanRemote.WordBook;
using Xunit;

namespace PelreRen.Tests
{
    /// <summary>The session helpers and the HTML encoding the word view rests on.</summary>
    public class ApplicationVariablesTests
    {
        [Fact]
        public void SetIconFileSetsTheIconOfDictTypesZeroToThirteenOnly()
        {
            // Dictionary types 0 and 13 both get the CET-4 icon and 12 gets the GRE 3 icon, while
            // 14 leaves a preset Icon untouched, which shows that only types 0 to 13 are assigned.
            foreach (var dictType in new[] { 0, 13 })
            {
                var info = new SimpleWordBookInfo { DictType = dictType };
                ApplicationVariables.SetIconFile(info);
                Assert.Equal("/PelreRen;component/Images/ico_book_cet4.png", info.Icon);
            }
            var newGre = new SimpleWordBookInfo { DictType = 12 };
            ApplicationVariables.SetIconFile(newGre);
            Assert.Equal("/PelreRen;component/Images/ico_books_gre_3.png", newGre.Icon);
            var other = new SimpleWordBookInfo { DictType = 14, Icon = "kept" };
            ApplicationVariables.SetIconFile(other);
            Assert.Equal("kept", other.Icon);
        }

        [Fact]
        public void CurrentWordBookIsPaidByItsLastEntryOnlyWhenIsPaidIsOne()
        {
            // There are two entries for wb1, so the last one decides: first it has IsPaid 1,
            // giving true. After Move(1, 0) the last one has IsPaid 0, giving false. wb2's IsPaid
            // 2 is false because only 1 counts, and an id with no entry is false.
            ApplicationVariables.WordBookList = new ObservableCollection<SimpleWordBookInfo>
            {
                new SimpleWordBookInfo { WordBookID = "wb1", IsPaid = 0 },
                new SimpleWordBookInfo { WordBookID = "wb1", IsPaid = 1 },
                new SimpleWordBookInfo { WordBookID = "wb2", IsPaid = 2 },
            };
            ApplicationVariables.CurrWordBookID = "wb1";
            Assert.True(ApplicationVariables.GetCurrWbPaid());
            ApplicationVariables.WordBookList.Move(1, 0);
            Assert.False(ApplicationVariables.GetCurrWbPaid());
            ApplicationVariables.CurrWordBookID = "wb2";
            Assert.False(ApplicationVariables.GetCurrWbPaid());
            ApplicationVariables.CurrWordBookID = "none";
            Assert.False(ApplicationVariables.GetCurrWbPaid());
        }

        [Fact]
        public void CreatableDictionariesAreNamedAsTheWordListHeaderNamesThemAndComeAnewEachCall()
        {
            // Clearing the returned list leaves the next call at nine again, so each call builds a
            // new list. Type 14 has the empty name.
            var list = ApplicationVariables.GetCanCreateDictList();
            Assert.Equal(9, list.Count);
            Assert.All(list, info => Assert.Equal(info.DictTypeName, ConstDefine.GetDictTypeByID(info.DictType)));
            list.Clear();
            Assert.Equal(9, ApplicationVariables.GetCanCreateDictList().Count);
            Assert.Equal("", ConstDefine.GetDictTypeByID(14));
        }

        [Fact]
        public void OnlyCharactersAboveAsciiBecomeNumericEntities()
        {
            // Only characters above 127 become decimal entities: ə (U+0259) becomes &#601; and 你
            // (U+4F60) becomes &#20320;. The ASCII '<' is left as it is, and both encoders give
            // the same text.
            Assert.Equal("a&#601;<&#20320;~", ViewWord.Unicode2HTML("aə<你~"));
            Assert.Equal("a&#601;<&#20320;~", ViewWord.ConvertExtendedASCII("aə<你~"));
        }
    }
}
