/*
 * Shows the words of the current list in three pivot views: the whole list, words grouped by
 * FirstLetter, and words grouped by F. On a new navigation it asks the web service for the words
 * using the selection held in ApplicationVariables, stores the result in
 * ApplicationVariables.WordList, then binds the selectors. On any other navigation it rebinds from
 * that cached list. Tapping a word, by button or by selection, fills InViewWordList with the words
 * of the same view or group and sets CurrWordIdx to the tapped word's position there. It then
 * navigates to ViewWord.xaml with the pivot index as type and the group key as extra.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using EvvaRo.WordBook.SelvevanRemote.WordBook;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace EvvaRo.WordBook
{
    public partial class WordList
    {
       #region for page load/close
        /// <summary>
        /// Created once, on the first new navigation, and attached to the system tray. It is
        /// indeterminate while a request is pending.
        /// </summary>
        private ProgressIndicator _progressIndicator;

        public WordList()
        {
            InitializeComponent();
        }
        #endregion

        #region rebind control
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e); 
            
            // Set on every navigation, including back navigation, from the dictionary type name
            // and the list number.
            listNum.Text = ConstDefine.GetDictTypeByID(ApplicationVariables.CurrDictType) + "词汇书   List  " + ApplicationVariables.CurrListID.ToString();

            // Only a new navigation calls the service. Other modes rely on
            // ApplicationVariables.WordList already being filled, because the LINQ queries in
            // RebindControl throw on a null source.
            if (e.NavigationMode == NavigationMode.New)
            {
                if (_progressIndicator == null)
                {
                    _progressIndicator = new ProgressIndicator { IsVisible = true };
                    SystemTray.ProgressIndicator = _progressIndicator;
                }
                _progressIndicator.IsIndeterminate = true;

                // A new client is made per request. The handler is attached before the async call
                // so the completion event is not missed.
                var wbClient = new WS_MobileWordBookSoapClient();
                wbClient.ListWordsCompleted += wbClient_ListWordsCompleted;
                wbClient.ListWordsAsync(ApplicationVariables.CurrWordBookID, ApplicationVariables.CurrPhaseIdx,
                    ApplicationVariables.CurrListID, 4, 4,
                    ApplicationVariables.CurrDictType, ApplicationVariables.CurrUserID);
            }
            else
                RebindControl();
        }

        private void RebindControl()
        {
            originalSelector.ItemsSource = ApplicationVariables.WordList;
            // Groups are ordered by key, while words inside each group keep their WordList order.
            // The query is deferred, so it runs when the selector enumerates it.
            var firstLetterGroup = from wordItem in ApplicationVariables.WordList
                                   group wordItem by wordItem.FirstLetter
                                       into c
                                       orderby c.Key
                                       select new Group<SWI>(c.Key, c);
            firstLetterSelector.ItemsSource = firstLetterGroup;

            var familiarGroup = from wordItem in ApplicationVariables.WordList
                                group wordItem by wordItem.F
                                    into c
                                    orderby c.Key
                                    select new FGroup<SWI>(c.Key, c);
            familiaritySelector.ItemsSource = familiarGroup;
        }
        #endregion

        #region update wordlist
        private void wbClient_ListWordsCompleted(object sender, ListWordsCompletedEventArgs args)
        {
            // Stops the indicator animation, then replaces the shared WordList with the returned
            // words as a List.
            _progressIndicator.IsIndeterminate = false;
            ApplicationVariables.WordList = args.Result.ToList();

            RebindControl();
        }
        #endregion

        #region mouse event handling
        private void btnViewWord_Click(object sender, RoutedEventArgs e)
        {
            // The pivot index picks which set of words the viewer pages through and what the
            // navigation URI carries.
            switch (pivot.SelectedIndex)
            {
                case 0 :
                    // The whole list is copied into the existing InViewWordList, so
                    // WordList.IndexOf gives the same position in both lists.
                    ApplicationVariables.InViewWordList.Clear();
                    ApplicationVariables.InViewWordList.AddRange(ApplicationVariables.WordList);
                    ApplicationVariables.CurrWordIdx = ApplicationVariables.WordList.IndexOf((e.OriginalSource as HyperlinkButton).DataContext as SWI);
                    firstLetterSelector.SelectedItem = null;
                    NavigationService.Navigate(new Uri("/WordBook/ViewWord.xaml?type=" + pivot.SelectedIndex.ToString(), UriKind.Relative));
                    break;
                case 1 :
                    // Walks WordList and keeps only the words with the tapped word's FirstLetter.
                    // CurrWordIdx is taken as Count just before the matching word (same RID) is
                    // added. For example, with WordList apple, bee, ant, tapping ant gives [apple,
                    // ant] and CurrWordIdx 1.
                    var curr = (e.OriginalSource as HyperlinkButton).DataContext as SWI;
                    ApplicationVariables.InViewWordList.Clear();
                    foreach (var wordItem in ApplicationVariables.WordList)
                    {
                        if (wordItem.FirstLetter == curr.FirstLetter)
                        {
                            if (wordItem.RID == curr.RID)
                                ApplicationVariables.CurrWordIdx = ApplicationVariables.InViewWordList.Count;
                            ApplicationVariables.InViewWordList.Add(wordItem);
                        }
                    }
                    NavigationService.Navigate(new Uri("/WordBook/ViewWord.xaml?type=" + pivot.SelectedIndex.ToString() + "&extra=" + curr.FirstLetter, UriKind.Relative));
                    break;
                case 2:
                    // Same as the FirstLetter case, but it groups by F, and the extra value sent
                    // is GetF rather than F.
                    var curr2 = (e.OriginalSource as HyperlinkButton).DataContext as SWI;
                    ApplicationVariables.InViewWordList.Clear();
                    foreach (var wordItem in ApplicationVariables.WordList)
                    {
                        if (wordItem.F == curr2.F)
                        {
                            if (wordItem.RID == curr2.RID)
                                ApplicationVariables.CurrWordIdx = ApplicationVariables.InViewWordList.Count;
                            ApplicationVariables.InViewWordList.Add(wordItem);
                        }
                    }
                    NavigationService.Navigate(new Uri("/WordBook/ViewWord.xaml?type=" + pivot.SelectedIndex.ToString() + "&extra=" + curr2.GetF, UriKind.Relative));
                    break;
            }
        }

        /// <summary>
        /// Builds InViewWordList and CurrWordIdx the same way as the button handler. Each
        /// selector's SelectedItem is then cleared so the same word can be picked again. Clearing
        /// raises this event again with a null selection, which the null checks ignore.
        /// </summary>
        private void selector_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (pivot.SelectedIndex)
            {
                case 0:
                    if (originalSelector.SelectedItem != null)
                    {
                        // This case assigns a new list instead of clearing the old one, so any
                        // reference kept to the previous InViewWordList stays unchanged.
                        ApplicationVariables.InViewWordList = new List<SWI>(ApplicationVariables.WordList);
                        ApplicationVariables.CurrWordIdx = ApplicationVariables.WordList.IndexOf(originalSelector.SelectedItem as SWI);
                        originalSelector.SelectedItem = null;
                        NavigationService.Navigate(new Uri("/WordBook/ViewWord.xaml?type=" + pivot.SelectedIndex.ToString(), UriKind.Relative));
                    }
                    break;
                case 1:
                    if (firstLetterSelector.SelectedItem != null)
                    {
                        // Matching is by FirstLetter for membership and by RID for the position.
                        // If no word's RID matches, CurrWordIdx keeps its earlier value.
                        var curr = firstLetterSelector.SelectedItem as SWI;
                        ApplicationVariables.InViewWordList.Clear();
                        foreach (var wordItem in ApplicationVariables.WordList)
                        {
                            if (wordItem.FirstLetter == curr.FirstLetter)
                            {
                                if (wordItem.RID == curr.RID)
                                    ApplicationVariables.CurrWordIdx = ApplicationVariables.InViewWordList.Count;
                                ApplicationVariables.InViewWordList.Add(wordItem);
                            }
                        }
                        firstLetterSelector.SelectedItem = null;
                        NavigationService.Navigate(new Uri("/WordBook/ViewWord.xaml?type=" + pivot.SelectedIndex.ToString() + "&extra=" + curr.FirstLetter, UriKind.Relative));
                    }
                    break;
                case 2:
                    if (familiaritySelector.SelectedItem != null)
                    {
                        // Members are the words with the selected word's F value, and CurrWordIdx
                        // is the selected word's position among them.
                        var curr = familiaritySelector.SelectedItem as SWI;
                        ApplicationVariables.InViewWordList.Clear();
                        foreach (var wordItem in ApplicationVariables.WordList)
                        {
                            if (wordItem.F == curr.F)
                            {
                                if (wordItem.RID == curr.RID)
                                    ApplicationVariables.CurrWordIdx = ApplicationVariables.InViewWordList.Count;
                                ApplicationVariables.InViewWordList.Add(wordItem);
                            }
                        }
                        familiaritySelector.SelectedItem = null;
                        // Passes GetF as extra, matching the button handler's case 2.
                        NavigationService.Navigate(new Uri("/WordBook/ViewWord.xaml?type=" + pivot.SelectedIndex.ToString() + "&extra=" + curr.GetF, UriKind.Relative));
                    }
                    break;
            }
        }
        #endregion
    }
}
