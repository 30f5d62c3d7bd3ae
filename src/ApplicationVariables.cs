/*
 * Keeps app-wide state in static fields that every page reads and writes: the cookie container,
 * the current user, word book, phase, item, list and word positions, the dictionary type, and
 * cached word book, schedule and word lists. Pages set these fields before navigating, and the
 * target page reads them back; WordList, for example, reads them to request words and writes
 * CurrWordIdx for the word viewer. DoPreserveData copies each field into
 * PhoneApplicationService.Current.State, and DoRestoreData reads them back under the same keys.
 * The helpers map a DictType to an icon path, list the book types that can be created, and look up
 * whether the current word book is paid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using EvvaRo.WordBook.SelvevanRemote.WordBook;
using Microsoft.Phone.Shell;

namespace EvvaRo.WordBook
{
    public class ApplicationVariables
    {
        /// <summary>
        /// Created at load so requests can share it before any restore. DoRestoreData can replace
        /// it with the saved container, or with null if the saved value is not a CookieContainer.
        /// </summary>
        public static CookieContainer Cookies = new CookieContainer();
        /// <summary>
        /// WordList reads CurrDictType, CurrListID, CurrWordBookID, CurrPhaseIdx and CurrUserID to
        /// request and title its words. It sets CurrWordIdx as a position in InViewWordList, not in
        /// WordList.
        /// </summary>
        public static string CurrUserID;
        public static string CurrWordBookID;
        public static int CurrPhaseIdx;
        public static int CurrItemIdx;
        public static int CurrListID;
        public static int CurrWordIdx;
        public static int CurrDictType;

        /// <summary>
        /// Null until assigned. GetCurrWbPaid iterates it, so it must be set before that call, or
        /// the foreach throws NullReferenceException.
        /// </summary>
        public static ObservableCollection<SimpleWordBookInfo> WordBookList;
        public static List<SimpleSI> ScheduleList;
        /// <summary>
        /// Replaced by WordList.wbClient_ListWordsCompleted with the service result. RebindControl
        /// groups it and reads it again after back navigation.
        /// </summary>
        public static List<SWI> WordList;
        /// <summary>
        /// Holds the words the viewer pages through, as a subset of WordList. It starts as an empty
        /// list so that Clear and AddRange work before anything is restored.
        /// </summary>
        public static List<SWI> InViewWordList = new List<SWI>();

        #region Icon Path
        /// <summary>
        /// DictType 0 and 13 share the cet4 icon, and 10 to 12 get the numbered gre icons; for
        /// example, DictType 12 gives ico_books_gre_3.png. Any other value leaves Icon as it was,
        /// which is null on a new object.
        /// </summary>
        public static void SetIconFile(SimpleWordBookInfo info)
        {
            switch (info.DictType) 
            {
                case 0 : case 13:
                info.Icon = "/PelreRen;component/Images/ico_book_cet4.png"; break;
                case 1:
                info.Icon = "/PelreRen;component/Images/ico_book_cet6.png"; break;
                case 2:
                info.Icon = "/PelreRen;component/Images/ico_book_gaokao.png"; break;
                case 3:
                info.Icon = "/PelreRen;component/Images/ico_books_kaoyan.png"; break;
                case 4:
                info.Icon = "/PelreRen;component/Images/ico_books_toefl.png"; break;
                case 5:
                info.Icon = "/PelreRen;component/Images/ico_books_gre.png"; break;
                case 6:
                info.Icon = "/PelreRen;component/Images/ico_books_ielts.png"; break;
                case 7:
                info.Icon = "/PelreRen;component/Images/ico_books_gmat.png"; break;
                case 8:
                info.Icon = "/PelreRen;component/Images/ico_book_business.png"; break;
                case 9:
                info.Icon = "/PelreRen;component/Images/ico_books_sat.png"; break;
                case 10:
                info.Icon = "/PelreRen;component/Images/ico_books_gre_1.png"; break;
                case 11:
                info.Icon = "/PelreRen;component/Images/ico_books_gre_2.png"; break;
                case 12:
                info.Icon = "/PelreRen;component/Images/ico_books_gre_3.png"; break;
            }
        }
        #endregion

        /// <summary>
        /// Scans every entry without stopping, so if several entries share CurrWordBookID the last
        /// one decides. It returns false when no entry matches or when IsPaid is anything other
        /// than 1; for example, IsPaid 2 gives false.
        /// </summary>
        public static bool GetCurrWbPaid()
        {
            var currIsPaid = false;
            foreach (var swbi in WordBookList)
            {
                if (CurrWordBookID == swbi.WordBookID)
                    currIsPaid = (swbi.IsPaid == 1);
            }
            return currIsPaid;
        }

        #region Create New WordBook
        /// <summary>
        /// Returns a fresh list of the nine book types offered for a new word book, in the order
        /// written. The capacity constant equals the entry count, and each DictType here is one
        /// that SetIconFile maps.
        /// </summary>
        public static List<SimpleWordBookInfo> GetCanCreateDictList()
        {
            const int listLength = 9;
            return new List<SimpleWordBookInfo>(listLength)
            {
                new SimpleWordBookInfo() { DictTypeName = "TOEFL", DictType = 4 },
                new SimpleWordBookInfo() { DictTypeName = "新GRE", DictType = 12 },
                new SimpleWordBookInfo() { DictTypeName = "IELTS", DictType = 6 },
                new SimpleWordBookInfo() { DictTypeName = "SAT", DictType = 9 },
                new SimpleWordBookInfo() { DictTypeName = "考研英语", DictType = 3 },
                new SimpleWordBookInfo() { DictTypeName = "英语六级", DictType = 1 },
                new SimpleWordBookInfo() { DictTypeName = "GMAT", DictType = 7 },
                new SimpleWordBookInfo() { DictTypeName = "商务英语", DictType = 8 },
                new SimpleWordBookInfo() { DictTypeName = "高考英语", DictType = 2 },
            };
        }
        #endregion

        #region State save/restore
        /// <summary>
        /// Stores each field under a key equal to its field name. The lists and the cookie
        /// container go in as references, so later changes to those objects also show in the stored
        /// state.
        /// </summary>
        public static void DoPreserveData()
        {
            PhoneApplicationService.Current.State["Cookies"] = Cookies;
            PhoneApplicationService.Current.State["CurrUserID"] = CurrUserID;
            PhoneApplicationService.Current.State["CurrPhaseIdx"] = CurrPhaseIdx;
            PhoneApplicationService.Current.State["CurrDictType"] = CurrDictType;
            PhoneApplicationService.Current.State["CurrItemIdx"] = CurrItemIdx;
            PhoneApplicationService.Current.State["CurrWordIdx"] = CurrWordIdx;
            PhoneApplicationService.Current.State["CurrListID"] = CurrListID;
            PhoneApplicationService.Current.State["CurrWordBookID"] = CurrWordBookID;
            PhoneApplicationService.Current.State["WordBookList"] = WordBookList;
            PhoneApplicationService.Current.State["ScheduleList"] = ScheduleList;
            PhoneApplicationService.Current.State["WordList"] = WordList;
            PhoneApplicationService.Current.State["InViewWordList"] = InViewWordList;
        }

        /// <summary>
        /// Each value is restored only if its key is present, so missing keys leave the current
        /// static values as they are. Keys stored as null are skipped too, before converting.
        /// </summary>
        public static void DoRestoreData()
        {
            // Cookies and the four lists are assigned with "as", so a present key holding null or
            // another type sets the field to null. Only the scalar fields below skip null values.
            object obj;
            if (PhoneApplicationService.Current.State.TryGetValue("Cookies", out obj))
                Cookies = obj as CookieContainer;
            if (PhoneApplicationService.Current.State.TryGetValue("CurrUserID", out obj) && obj != null)
                CurrUserID = obj.ToString();
            // Convert.ToInt32 turns the boxed int that DoPreserveData stored back into an int.
            if (PhoneApplicationService.Current.State.TryGetValue("CurrDictType", out obj) && obj != null)
                CurrDictType = Convert.ToInt32(obj);
            if (PhoneApplicationService.Current.State.TryGetValue("CurrPhaseIdx", out obj) && obj != null)
                CurrPhaseIdx = Convert.ToInt32(obj);
            if (PhoneApplicationService.Current.State.TryGetValue("CurrListID", out obj) && obj != null)
                CurrListID = Convert.ToInt32(obj);
            if (PhoneApplicationService.Current.State.TryGetValue("CurrItemIdx", out obj) && obj != null)
                CurrItemIdx = Convert.ToInt32(obj);
            if (PhoneApplicationService.Current.State.TryGetValue("CurrWordIdx", out obj) && obj != null)
                CurrWordIdx = Convert.ToInt32(obj);
            if (PhoneApplicationService.Current.State.TryGetValue("CurrWordBookID", out obj) && obj != null)
                CurrWordBookID = obj.ToString();
            if (PhoneApplicationService.Current.State.TryGetValue("WordBookList", out obj))
                WordBookList = obj as ObservableCollection<SimpleWordBookInfo>;
            if (PhoneApplicationService.Current.State.TryGetValue("WordList", out obj))
                WordList = obj as List<SWI>;
            if (PhoneApplicationService.Current.State.TryGetValue("InViewWordList", out obj))
                InViewWordList = obj as List<SWI>;
            if (PhoneApplicationService.Current.State.TryGetValue("ScheduleList", out obj))
                ScheduleList = obj as List<SimpleSI>;
        }
        #endregion
    }
}
