/*
 * Shows one word from the shared list ApplicationVariables.InViewWordList, at the shared index
 * CurrWordIdx, with its meaning, note, pronunciation and familiarity stars. Each navigation
 * reloads three WebBrowser controls with small HTML shells; their ChangeContent script is later
 * called to swap in text, and the pronunciation can only be pushed once wordSpeech reports its
 * load finished. The example-sentence and English-explanation panes are fetched from the SOAP
 * service only when their pivot item is selected, passing the word as user state so late replies
 * for another word are ignored. The previous and next buttons move the shared index and redraw;
 * note and familiarity changes are sent to the service and their errors rethrown.
 */
using System;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using EvvaRo.WordBook.SelvevanRemote.WordBook;
using System.Windows.Media.Imaging;
using System.ComponentModel;


namespace EvvaRo.WordBook
{
    public partial class ViewWord : PhoneApplicationPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ViewWord()
        {
            InitializeComponent();
        }

        #region 成员变量

        /// <summary>
        /// Text each pane's LoadCompleted handler pushes in, in place of the shell's own
        /// placeholder.
        /// </summary>
        const string LoadingMsg = "载入中...";

        /// <summary>
        /// The word on screen; assigned only through WordItem, so the pivot title follows it.
        /// </summary>
        private SWI _wordItem;

        /// <summary>
        /// False from each navigation until wordSpeech finishes loading its shell; until then there
        /// is no ChangeContent function to call, so DisplayCurrWord skips the pronunciation and
        /// wordSpeech_LoadCompleted pushes it instead.
        /// </summary>
        private bool webBrowserLoaded = false;

        /// <summary>
        /// True once the pane holds content for the current word; false makes the selection handler
        /// fetch again. The property setters also show or hide the matching browser.
        /// </summary>
        private bool _englishExpLoaded = false;
        private bool _exampleSentenceLoaded = false;

        //for image
        private BitmapImage fullStar;
        private BitmapImage emptyStar;

        /// <summary>
        /// Created on the first note save and left attached to the system tray.
        /// </summary>
        private ProgressIndicator _progressIndicator;

        #endregion
        #region 属性

        private SWI WordItem
        {
            get { return _wordItem; }
            // The setter reads the new value's W for the title, so a null word cannot be assigned.
            set
            {
                _wordItem = value;
                wordDetailView.Title = WordItem.W;
            }
        }

        public bool EnglishExpLoaded
        {
            get { return _englishExpLoaded; }
            set
            {
                _englishExpLoaded = value;
                if (value)
                    this.englishExp.Visibility = Visibility.Visible;
                else
                    this.englishExp.Visibility = Visibility.Collapsed;
            }
        }

        public bool ExampleSentenceLoaded
        {
            get { return _exampleSentenceLoaded; }
            set
            {
                _exampleSentenceLoaded = value;
                if (value)
                    this.exampleSentence.Visibility = Visibility.Visible;
                else
                    this.exampleSentence.Visibility = Visibility.Collapsed;
            }
        }
        #endregion
        #region 平台虚方法
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            webBrowserLoaded = false;
            // The type parameter picks the heading: 0 for original order, 1 for words starting
            // with the letter in extra, 2 for words at the familiarity level in extra. Any other
            // value leaves the label as it was.
            switch (NavigationContext.QueryString["type"])
            {
                case "0":
                    lblCurrSort.Text = "按原单词顺序查看所有单词: ";
                    break;
                case "1":
                    lblCurrSort.Text = "查看以字母" + NavigationContext.QueryString["extra"] + "开头的单词: ";
                    break;
                case "2":
                    lblCurrSort.Text = "查看熟练度为[" + NavigationContext.QueryString["extra"] + "]的单词: ";
                    break;
            }
            // Position is shown one-based; index 4 in a 20-word list reads "5 / 20".
            lblCurrLoc.Text = string.Format("{0} / {1}", ApplicationVariables.CurrWordIdx + 1, ApplicationVariables.InViewWordList.Count);
            // Reloading the shell means the pronunciation must wait for a new LoadCompleted, which
            // is why webBrowserLoaded was reset just above.
            wordSpeech.NavigateToString(@"
                <html><head></head>
                    <body style='background-color: black'>
                        <span id='wordcont' style='font-size: 30px; color: white; font-family: Lucida Sans Unicode,times new roman'>{0}</span>
                        <script type='text/javascript'>
                            function ChangeContent(content) { document.getElementById('wordcont').innerHTML = content; }
                        </script>
                    </body></html>");
            this.exampleSentence.NavigateToString(@"
                <html><head></head>
                    <body style='background-color: black'>
                        <div id='wordcont' style='font-size: 25px; color: white; line-height:22px'>载入中..</div>
                        <script type='text/javascript'>
                            function ChangeContent(content) { document.getElementById('wordcont').innerHTML = content; }
                        </script>
                    </body></html>");
            this.englishExp.NavigateToString(@"
                <html><head></head>
                    <body style='background-color: black'>
                        <div id='wordcont' style='font-size: 25px; color: white; line-height:22px'>载入中..</div>
                        <script type='text/javascript'>
                            function ChangeContent(content) { document.getElementById('wordcont').innerHTML = content; }
                        </script>
                    </body></html>");
            // Runs as soon as the shells start loading, before any of them has finished.
            DisplayCurrWord();
        }
        #endregion

        /// <summary>
        /// Requires CurrWordIdx to lie within InViewWordList. Resets the pivot to the basic item
        /// and enables previous only above index 0 and next only below the last index; with 3 words
        /// at index 2, next is disabled. Both panes are marked unloaded so the new word's content
        /// is fetched when selected.
        /// </summary>
        private void DisplayCurrWord()
        {
            wordDetailView.DefaultItem = basic;
            (ApplicationBar.Buttons[0] as ApplicationBarIconButton).IsEnabled = ApplicationVariables.CurrWordIdx > 0;
            (ApplicationBar.Buttons[1] as ApplicationBarIconButton).IsEnabled = ApplicationVariables.CurrWordIdx < ApplicationVariables.InViewWordList.Count - 1;
            this.WordItem = ApplicationVariables.InViewWordList[ApplicationVariables.CurrWordIdx];
            if (fullStar == null)
            {
                fullStar = new BitmapImage(new Uri("/PelreRen;component/Images/fullstar.png", UriKind.Relative));
                emptyStar = new BitmapImage(new Uri("/PelreRen;component/Images/emptystar.png", UriKind.Relative));
            }
            // The old word's text stays inside the browsers, hidden, until a new reply replaces
            // it.
            this.EnglishExpLoaded = false;
            this.ExampleSentenceLoaded = false;
            if (webBrowserLoaded)
                wordSpeech.InvokeScript("ChangeContent", Unicode2HTML(HttpUtility.HtmlEncode(WordItem.S)));//Convert the extended ascii to html
            lblCurrLoc.Text = string.Format("{0} / {1}", ApplicationVariables.CurrWordIdx + 1, ApplicationVariables.InViewWordList.Count);
            wordCNMean.Text = WordItem.CN;
            newWordNote.Text = WordItem.UN;
            this.RefreshFamiliarity();
        }

        /// <summary>
        /// Turns every character above 127 into a decimal HTML reference and keeps the rest; the
        /// schwa, code 601, becomes "&amp;#601;". It works per UTF-16 unit, so a character outside
        /// the basic plane becomes two references. Empty input gives an empty string.
        /// </summary>
        public static string Unicode2HTML(string HTML)
        {
            StringBuilder strBuilder = new StringBuilder(10);

            //Iterate through each character in the string
            for (int i = 0; i < HTML.Length; i++)
            {
                char currChar = HTML[i];
                if (Convert.ToInt32(currChar) > 127)
                    strBuilder.Append("&#" + Convert.ToInt32(currChar) + ";");
                else
                    strBuilder.Append(currChar);
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Star k of five is full when F is at least k-1, so F=2 fills f1 to f3 and f1 is full for
        /// any value from 0 up. Depends on the images DisplayCurrWord loads.
        /// </summary>
        private void RefreshFamiliarity()
        {
            //5 familiarity
            f1.Source = (int)WordItem.F >= 0 ? fullStar : emptyStar;
            f2.Source = (int)WordItem.F >= 1 ? fullStar : emptyStar;
            f3.Source = (int)WordItem.F >= 2 ? fullStar : emptyStar;
            f4.Source = (int)WordItem.F >= 3 ? fullStar : emptyStar;
            f5.Source = (int)WordItem.F >= 4 ? fullStar : emptyStar;
            this.txtFamiliarityName.Text = ConstDefine.GetFamiliarityText(this.WordItem.F);
        }

        private void RefreshWordNote()
        {
        }

        #region wordDetailView event handling functions and event broad casting functions
        /// <summary>
        /// Index 0 is the basic item and needs no fetch; 1 is example sentences and 2 the English
        /// explanation. The flag stays false until a reply arrives, so selecting the item again
        /// before then sends another request. Each request uses its own client.
        /// </summary>
        private void wordDetailView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (this.wordDetailView.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    if (false == this.ExampleSentenceLoaded)
                    {
                        WS_MobileWordBookSoapClient wbClient = new WS_MobileWordBookSoapClient();
                        wbClient.GetExpSentenceByWordCompleted += new EventHandler<GetExpSentenceByWordCompletedEventArgs>(wbClient_GetExpSentenceByWordCompleted);
                        // The last argument 3 is passed to the service unchanged. The word goes
                        // along as the user state, so a reply for an earlier word can be told apart.
                        wbClient.GetExpSentenceByWordAsync(this.WordItem.RID, ApplicationVariables.CurrDictType, 3, this.WordItem);
                    }
                    break;
                case 2:
                    if (false == this.EnglishExpLoaded)
                    {
                        WS_MobileWordBookSoapClient wbClient = new WS_MobileWordBookSoapClient();
                        // For these three dictionary types the explanation is looked up by WID
                        // through the Ex call; for all others by the word text W.
                        if (ApplicationVariables.CurrDictType == 10 ||
                            ApplicationVariables.CurrDictType == 11 ||
                            ApplicationVariables.CurrDictType == 12)
                        {
                            wbClient.GetEngExpByWordExCompleted += new EventHandler<GetEngExpByWordExCompletedEventArgs>(wbClient_GetEngExpByWordExCompleted);
                            wbClient.GetEngExpByWordExAsync(this.WordItem.WID, ApplicationVariables.CurrDictType, this.WordItem);
                        }
                        else
                        {
                            wbClient.GetEngExpByWordCompleted += new EventHandler<GetEngExpByWordCompletedEventArgs>(wbClient_GetEngExpByWordCompleted);
                            wbClient.GetEngExpByWordAsync(this.WordItem.W, this.WordItem);
                        }
                    }
                    break;
            }
        }

        private void wbClient_GetExpSentenceByWordCompleted(object sender, GetExpSentenceByWordCompletedEventArgs args)
        {
            // A reply for a word that is no longer shown is dropped, so the pane stays unloaded
            // and fetches again for the current word.
            if (args.UserState != this.WordItem)
                return;
            // On a failed call, reading Result throws, and that exception reaches the app's
            // unhandled-exception handler.
            StringBuilder strSB = new StringBuilder(args.Result.Length * 2);
            for (int i = 0; i <= args.Result.Length - 1; i++)
            {
                WordExpSentenceInfo weiTemp = args.Result[i];
                // Sentences are numbered from 1, English line first, translation indented below;
                // both are HTML-encoded so service text is not read as markup.
                strSB.Append("<p>" + (i + 1).ToString() + ". " + HttpUtility.HtmlEncode(weiTemp.ESentence) + "</p>");
                strSB.Append("<p style='padding-left: 30px;'>" + HttpUtility.HtmlEncode(weiTemp.CSentence) + "</p>");
            }
            // An empty result shows a fixed message instead of an empty pane.
            if (args.Result.Length == 0)
                this.exampleSentence.InvokeScript("ChangeContent", "(此单词暂无例句)");
            else
                this.exampleSentence.InvokeScript("ChangeContent", strSB.ToString());
            // Also makes the pane visible through the property setter.
            this.ExampleSentenceLoaded = true;
        }

        /// <summary>
        /// Shared by both English-explanation handlers. Each entry renders as "n.
        /// (WordSpeech)Explaination", both HTML-encoded; an empty array shows a fixed message.
        /// Setting the flag makes the pane visible.
        /// </summary>
        private void DisplayEnglishExp(WordEnglishExpInfo[] expArr)
        {
            StringBuilder strSB = new StringBuilder(expArr.Length);
            for (int i = 0; i <= expArr.Length - 1; i++)
            {
                WordEnglishExpInfo weiTemp = expArr[i];
                strSB.Append("<p>" + (i + 1).ToString() + ". (" + HttpUtility.HtmlEncode(weiTemp.WordSpeech) + ")" + HttpUtility.HtmlEncode(weiTemp.Explaination) + "</p>");
            }
            if (expArr.Length == 0)
                this.englishExp.InvokeScript("ChangeContent", "(此单词暂无英文解释)");
            else
                this.englishExp.InvokeScript("ChangeContent", strSB.ToString());
            this.EnglishExpLoaded = true;
        }

        private void wbClient_GetEngExpByWordCompleted(object sender, GetEngExpByWordCompletedEventArgs args)
        {
            // As with the sentences, a reply for a word that is no longer shown is dropped.
            if (args.UserState == this.WordItem)
                DisplayEnglishExp(args.Result);
        }

        private void wbClient_GetEngExpByWordExCompleted(object sender, GetEngExpByWordExCompletedEventArgs args)
        {
            if (args.UserState == this.WordItem)
                DisplayEnglishExp(args.Result);
        }

        /// <summary>
        /// Gives the same output as Unicode2HTML for the same input.
        /// </summary>
        public static string ConvertExtendedASCII(string HTML)
        {
            //Prepare our return object
            StringBuilder strBuilder = new StringBuilder();

            //Iterate through each character in the string
            for (int i = 0; i < HTML.Length; i++)
            {
                //Get the character in the current iteration
                char currChar = HTML[i];

                //Test to see if character is over the normal ASCII code range
                if (Convert.ToInt32(currChar) > 127)
                    strBuilder.Append("&#" + Convert.ToInt32(currChar) + ";");
                else //Just send the character to the output
                    strBuilder.Append(currChar);
            }

            //Return the converted html string
            return strBuilder.ToString();
        }


        #endregion
        #region 单击控件的处理事件
        private void btnSaveNote_Click(object sender, RoutedEventArgs e)
        {
            // Notes longer than 30 characters are rejected before any request; 31 characters shows
            // the message and nothing is sent.
            if (this.newWordNote.Text.Length > 30)
            {
                System.Windows.MessageBox.Show("注释长度(" + this.newWordNote.Text.Length + "超过了限定长度30");
                return;
            }
            // Disabled until the reply arrives, so a second save cannot be sent while one is
            // pending.
            this.btnSaveNote.IsEnabled = false;
            if (null == this._progressIndicator)
            {
                this._progressIndicator = new ProgressIndicator();
                this._progressIndicator.IsVisible = true;
                SystemTray.ProgressIndicator = this._progressIndicator;
            }

            WS_MobileWordBookSoapClient wbClient = new WS_MobileWordBookSoapClient();
            wbClient.SaveNoteExCompleted += new EventHandler<SaveNoteExCompletedEventArgs>(wbClient_SaveNoteExCompleted);
            // The note is sent with the user, word book, phase and dictionary type held in
            // ApplicationVariables.
            wbClient.SaveNoteExAsync(
                ApplicationVariables.CurrUserID, this.WordItem.RID, this.newWordNote.Text,
                ApplicationVariables.CurrWordBookID, ApplicationVariables.CurrPhaseIdx, ApplicationVariables.CurrDictType);

        }

        private void wbClient_SaveNoteExCompleted(object sender, SaveNoteExCompletedEventArgs args)
        {
            this._progressIndicator.IsIndeterminate = false;
            // A failed save keeps the cached note and, like a failed read, goes to the app's
            // handler of unhandled exceptions.
            if (args.Error != null)
            {
                this.btnSaveNote.IsEnabled = true;
                throw args.Error;
            }
            // The cached note is updated only after a successful save, so later redraws of this
            // word show what the server holds.
            this.WordItem.UN = this.newWordNote.Text;
            this.btnSaveNote.IsEnabled = true;
            System.Windows.MessageBox.Show("已成功更新单词注释");
        }
        
        private void Image_ManipulationStarted(object sender, ManipulationStartedEventArgs e)
        {
            WS_MobileWordBookSoapClient wbClient = new WS_MobileWordBookSoapClient();
            wbClient.ChangeFamiliarityCompleted += new EventHandler<AsyncCompletedEventArgs>(wbClient_ChangeFamiliarityCompleted);
            // Each star's XAML Tag is its zero-based index, so tapping f3 stores 2. The value is
            // set locally before the request is sent, and the stars redraw only when the request
            // completes. The word and its old value go along, to be put back if the request fails.
            var previous = Tuple.Create(this.WordItem, this.WordItem.F);
            // The Tag set in XAML is converted to an integer.
            this.WordItem.F = (Enum_WordFamilarity)Convert.ToInt32((sender as Image).Tag);
            wbClient.ChangeFamiliarityAsync(this.WordItem.RID, ApplicationVariables.CurrWordBookID, ApplicationVariables.CurrDictType, (int)(this.WordItem.F), previous);
        }

        private void wbClient_ChangeFamiliarityCompleted(object sender, AsyncCompletedEventArgs args)
        {
            // The tuple carries the word that was changed, which may differ from the one now shown
            // if the user has moved on.
            var previous = (Tuple<SWI, Enum_WordFamilarity>)args.UserState;
            if (args.Error != null)
                previous.Item1.F = previous.Item2;
            // Stars are redrawn for the word on screen, whether or not the request failed.
            this.RefreshFamiliarity();
            // Rethrown after the redraw so the restored value is shown before the app's handler
            // runs.
            if (args.Error != null)
                throw args.Error;
        }

        private void btnPlayVoice_Click(object sender, RoutedEventArgs e)
        {
            // The path uses the word's first character as a folder and the word plus .mp3 as the
            // file, so "apple" gives a/apple.mp3. An empty word throws on W[0].
            this.meMain.Source = new Uri("http://www.selvevan.com/voice/" + this.WordItem.W[0] + "/" + this.WordItem.W + ".mp3", UriKind.Absolute);
            this.meMain.Play();
        }

        /// <summary>
        /// Load or playback failures end here with no message, so nothing plays.
        /// </summary>
        private void meMain_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {
        }
        #endregion

        #region ApplicationBarButton的单击响应
        private void ApplicationBarIconButton_Click(object sender, EventArgs e)
        {
            // Buttons are matched by reference to ApplicationBar.Buttons. DisplayCurrWord enables
            // each only when a neighbouring word exists, which keeps the index inside the list.
            if (sender == ApplicationBar.Buttons[0])
            {
                ApplicationVariables.CurrWordIdx--;
                DisplayCurrWord();
            }
            else if (sender == ApplicationBar.Buttons[1])
            {
                ApplicationVariables.CurrWordIdx++;
                DisplayCurrWord();
            }
        }
        #endregion

        #region WebBrowser Html Load event handling

        private void PrepareToLoadHtml(WebBrowser wb)
        {
            wb.Visibility = Visibility.Collapsed;
        }
        
        private void exampleSentence_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // Runs after the shell loads; the pane stays hidden until its flag is set by a reply.
            this.exampleSentence.InvokeScript("ChangeContent", LoadingMsg);
        }

        private void englishExp_LoadCompleted(object sender, NavigationEventArgs e)
        {
            this.englishExp.InvokeScript("ChangeContent", LoadingMsg);
        }

        private void wordSpeech_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // Fires after each shell reload; by then DisplayCurrWord has already set WordItem, so
            // the current pronunciation is available to push.
            webBrowserLoaded = true;
            wordSpeech.InvokeScript("ChangeContent", Unicode2HTML(HttpUtility.HtmlEncode(WordItem.S)));//Convert the extended ascii to html
        }

        #endregion

    }
}
