namespace EvvaRo.WordBook.SelvevanRemote.WordBook {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WS_MobileWordBookSoapClient : System.ServiceModel.ClientBase<WS_MobileWordBookSoap>, WS_MobileWordBookSoap {
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginListWordBookDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndListWordBookDelegate;
        
        private System.Threading.SendOrPostCallback onListWordBookCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginListScheduleDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndListScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onListScheduleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginListWordsDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndListWordsDelegate;
        
        private System.Threading.SendOrPostCallback onListWordsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginListWordsExDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndListWordsExDelegate;
        
        private System.Threading.SendOrPostCallback onListWordsExCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginChangeFamiliarityDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndChangeFamiliarityDelegate;
        
        private System.Threading.SendOrPostCallback onChangeFamiliarityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginGetExpSentenceByWordDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndGetExpSentenceByWordDelegate;
        
        private System.Threading.SendOrPostCallback onGetExpSentenceByWordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginGetEngExpByWordDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndGetEngExpByWordDelegate;
        
        private System.Threading.SendOrPostCallback onGetEngExpByWordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginGetEngExpByWordExDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndGetEngExpByWordExDelegate;
        
        private System.Threading.SendOrPostCallback onGetEngExpByWordExCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginMarkListStudyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndMarkListStudyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onMarkListStudyCompletedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginGetPhaseStatisticsDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndGetPhaseStatisticsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPhaseStatisticsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginSaveNoteExDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndSaveNoteExDelegate;
        
        private System.Threading.SendOrPostCallback onSaveNoteExCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginCreateWordBookDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndCreateWordBookDelegate;
        
        private System.Threading.SendOrPostCallback onCreateWordBookCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public WS_MobileWordBookSoapClient() {
        }
        
        /// <remarks/>
        public WS_MobileWordBookSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public WS_MobileWordBookSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public WS_MobileWordBookSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public WS_MobileWordBookSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains " +
                            "an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<ListWordBookCompletedEventArgs> ListWordBookCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListScheduleCompletedEventArgs> ListScheduleCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListWordsCompletedEventArgs> ListWordsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListWordsExCompletedEventArgs> ListWordsExCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeFamiliarityCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetExpSentenceByWordCompletedEventArgs> GetExpSentenceByWordCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEngExpByWordCompletedEventArgs> GetEngExpByWordCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEngExpByWordExCompletedEventArgs> GetEngExpByWordExCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> MarkListStudyCompletedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPhaseStatisticsCompletedEventArgs> GetPhaseStatisticsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveNoteExCompletedEventArgs> SaveNoteExCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CreateWordBookCompletedEventArgs> CreateWordBookCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginListWordBook(string userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListWordBook(userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SimpleWordBookInfo[] WS_MobileWordBookSoap.EndListWordBook(System.IAsyncResult result) {
            return base.Channel.EndListWordBook(result);
        }
        
        private System.IAsyncResult OnBeginListWordBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userID = ((string)(inValues[0]));
            return ((WS_MobileWordBookSoap)(this)).BeginListWordBook(userID, callback, asyncState);
        }
        
        private object[] OnEndListWordBook(System.IAsyncResult result) {
            SimpleWordBookInfo[] retVal = ((WS_MobileWordBookSoap)(this)).EndListWordBook(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListWordBookCompleted(object state) {
            if ((this.ListWordBookCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListWordBookCompleted(this, new ListWordBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListWordBookAsync(string userID) {
            this.ListWordBookAsync(userID, null);
        }
        
        /// <remarks/>
        public void ListWordBookAsync(string userID, object userState) {
            if ((this.onBeginListWordBookDelegate == null)) {
                this.onBeginListWordBookDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginListWordBook);
            }
            if ((this.onEndListWordBookDelegate == null)) {
                this.onEndListWordBookDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndListWordBook);
            }
            if ((this.onListWordBookCompletedDelegate == null)) {
                this.onListWordBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListWordBookCompleted);
            }
            base.InvokeAsync(this.onBeginListWordBookDelegate, new object[] {
                        userID}, this.onEndListWordBookDelegate, this.onListWordBookCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginListSchedule(string wordBookID, int phaseIdx, string userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSchedule(wordBookID, phaseIdx, userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SimpleSI[] WS_MobileWordBookSoap.EndListSchedule(System.IAsyncResult result) {
            return base.Channel.EndListSchedule(result);
        }
        
        private System.IAsyncResult OnBeginListSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string wordBookID = ((string)(inValues[0]));
            int phaseIdx = ((int)(inValues[1]));
            string userID = ((string)(inValues[2]));
            return ((WS_MobileWordBookSoap)(this)).BeginListSchedule(wordBookID, phaseIdx, userID, callback, asyncState);
        }
        
        private object[] OnEndListSchedule(System.IAsyncResult result) {
            SimpleSI[] retVal = ((WS_MobileWordBookSoap)(this)).EndListSchedule(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListScheduleCompleted(object state) {
            if ((this.ListScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListScheduleCompleted(this, new ListScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListScheduleAsync(string wordBookID, int phaseIdx, string userID) {
            this.ListScheduleAsync(wordBookID, phaseIdx, userID, null);
        }
        
        /// <remarks/>
        public void ListScheduleAsync(string wordBookID, int phaseIdx, string userID, object userState) {
            if ((this.onBeginListScheduleDelegate == null)) {
                this.onBeginListScheduleDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginListSchedule);
            }
            if ((this.onEndListScheduleDelegate == null)) {
                this.onEndListScheduleDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndListSchedule);
            }
            if ((this.onListScheduleCompletedDelegate == null)) {
                this.onListScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginListScheduleDelegate, new object[] {
                        wordBookID,
                        phaseIdx,
                        userID}, this.onEndListScheduleDelegate, this.onListScheduleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginListWords(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListWords(wordBookID, phaseIdx, listID, familiarity, sortType, dictType, userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SWI[] WS_MobileWordBookSoap.EndListWords(System.IAsyncResult result) {
            return base.Channel.EndListWords(result);
        }
        
        private System.IAsyncResult OnBeginListWords(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string wordBookID = ((string)(inValues[0]));
            int phaseIdx = ((int)(inValues[1]));
            int listID = ((int)(inValues[2]));
            int familiarity = ((int)(inValues[3]));
            int sortType = ((int)(inValues[4]));
            int dictType = ((int)(inValues[5]));
            string userID = ((string)(inValues[6]));
            return ((WS_MobileWordBookSoap)(this)).BeginListWords(wordBookID, phaseIdx, listID, familiarity, sortType, dictType, userID, callback, asyncState);
        }
        
        private object[] OnEndListWords(System.IAsyncResult result) {
            SWI[] retVal = ((WS_MobileWordBookSoap)(this)).EndListWords(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListWordsCompleted(object state) {
            if ((this.ListWordsCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListWordsCompleted(this, new ListWordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListWordsAsync(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID) {
            this.ListWordsAsync(wordBookID, phaseIdx, listID, familiarity, sortType, dictType, userID, null);
        }
        
        /// <remarks/>
        public void ListWordsAsync(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID, object userState) {
            if ((this.onBeginListWordsDelegate == null)) {
                this.onBeginListWordsDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginListWords);
            }
            if ((this.onEndListWordsDelegate == null)) {
                this.onEndListWordsDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndListWords);
            }
            if ((this.onListWordsCompletedDelegate == null)) {
                this.onListWordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListWordsCompleted);
            }
            base.InvokeAsync(this.onBeginListWordsDelegate, new object[] {
                        wordBookID,
                        phaseIdx,
                        listID,
                        familiarity,
                        sortType,
                        dictType,
                        userID}, this.onEndListWordsDelegate, this.onListWordsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginListWordsEx(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListWordsEx(wordBookID, phaseIdx, listID, familiarity, sortType, dictType, userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SWIE[] WS_MobileWordBookSoap.EndListWordsEx(System.IAsyncResult result) {
            return base.Channel.EndListWordsEx(result);
        }
        
        private System.IAsyncResult OnBeginListWordsEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string wordBookID = ((string)(inValues[0]));
            int phaseIdx = ((int)(inValues[1]));
            int listID = ((int)(inValues[2]));
            int familiarity = ((int)(inValues[3]));
            int sortType = ((int)(inValues[4]));
            int dictType = ((int)(inValues[5]));
            string userID = ((string)(inValues[6]));
            return ((WS_MobileWordBookSoap)(this)).BeginListWordsEx(wordBookID, phaseIdx, listID, familiarity, sortType, dictType, userID, callback, asyncState);
        }
        
        private object[] OnEndListWordsEx(System.IAsyncResult result) {
            SWIE[] retVal = ((WS_MobileWordBookSoap)(this)).EndListWordsEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListWordsExCompleted(object state) {
            if ((this.ListWordsExCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListWordsExCompleted(this, new ListWordsExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListWordsExAsync(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID) {
            this.ListWordsExAsync(wordBookID, phaseIdx, listID, familiarity, sortType, dictType, userID, null);
        }
        
        /// <remarks/>
        public void ListWordsExAsync(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID, object userState) {
            if ((this.onBeginListWordsExDelegate == null)) {
                this.onBeginListWordsExDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginListWordsEx);
            }
            if ((this.onEndListWordsExDelegate == null)) {
                this.onEndListWordsExDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndListWordsEx);
            }
            if ((this.onListWordsExCompletedDelegate == null)) {
                this.onListWordsExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListWordsExCompleted);
            }
            base.InvokeAsync(this.onBeginListWordsExDelegate, new object[] {
                        wordBookID,
                        phaseIdx,
                        listID,
                        familiarity,
                        sortType,
                        dictType,
                        userID}, this.onEndListWordsExDelegate, this.onListWordsExCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginChangeFamiliarity(string dbRowID, string wordBookID, int dictType, int targetFamilarity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeFamiliarity(dbRowID, wordBookID, dictType, targetFamilarity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WS_MobileWordBookSoap.EndChangeFamiliarity(System.IAsyncResult result) {
            base.Channel.EndChangeFamiliarity(result);
        }
        
        private System.IAsyncResult OnBeginChangeFamiliarity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string dbRowID = ((string)(inValues[0]));
            string wordBookID = ((string)(inValues[1]));
            int dictType = ((int)(inValues[2]));
            int targetFamilarity = ((int)(inValues[3]));
            return ((WS_MobileWordBookSoap)(this)).BeginChangeFamiliarity(dbRowID, wordBookID, dictType, targetFamilarity, callback, asyncState);
        }
        
        private object[] OnEndChangeFamiliarity(System.IAsyncResult result) {
            ((WS_MobileWordBookSoap)(this)).EndChangeFamiliarity(result);
            return null;
        }
        
        private void OnChangeFamiliarityCompleted(object state) {
            if ((this.ChangeFamiliarityCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeFamiliarityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ChangeFamiliarityAsync(string dbRowID, string wordBookID, int dictType, int targetFamilarity) {
            this.ChangeFamiliarityAsync(dbRowID, wordBookID, dictType, targetFamilarity, null);
        }
        
        /// <remarks/>
        public void ChangeFamiliarityAsync(string dbRowID, string wordBookID, int dictType, int targetFamilarity, object userState) {
            if ((this.onBeginChangeFamiliarityDelegate == null)) {
                this.onBeginChangeFamiliarityDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginChangeFamiliarity);
            }
            if ((this.onEndChangeFamiliarityDelegate == null)) {
                this.onEndChangeFamiliarityDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndChangeFamiliarity);
            }
            if ((this.onChangeFamiliarityCompletedDelegate == null)) {
                this.onChangeFamiliarityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeFamiliarityCompleted);
            }
            base.InvokeAsync(this.onBeginChangeFamiliarityDelegate, new object[] {
                        dbRowID,
                        wordBookID,
                        dictType,
                        targetFamilarity}, this.onEndChangeFamiliarityDelegate, this.onChangeFamiliarityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginGetExpSentenceByWord(string dbRowID, int dictType, int maxRow, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExpSentenceByWord(dbRowID, dictType, maxRow, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WordExpSentenceInfo[] WS_MobileWordBookSoap.EndGetExpSentenceByWord(System.IAsyncResult result) {
            return base.Channel.EndGetExpSentenceByWord(result);
        }
        
        private System.IAsyncResult OnBeginGetExpSentenceByWord(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string dbRowID = ((string)(inValues[0]));
            int dictType = ((int)(inValues[1]));
            int maxRow = ((int)(inValues[2]));
            return ((WS_MobileWordBookSoap)(this)).BeginGetExpSentenceByWord(dbRowID, dictType, maxRow, callback, asyncState);
        }
        
        private object[] OnEndGetExpSentenceByWord(System.IAsyncResult result) {
            WordExpSentenceInfo[] retVal = ((WS_MobileWordBookSoap)(this)).EndGetExpSentenceByWord(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExpSentenceByWordCompleted(object state) {
            if ((this.GetExpSentenceByWordCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExpSentenceByWordCompleted(this, new GetExpSentenceByWordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetExpSentenceByWordAsync(string dbRowID, int dictType, int maxRow) {
            this.GetExpSentenceByWordAsync(dbRowID, dictType, maxRow, null);
        }
        
        /// <remarks/>
        public void GetExpSentenceByWordAsync(string dbRowID, int dictType, int maxRow, object userState) {
            if ((this.onBeginGetExpSentenceByWordDelegate == null)) {
                this.onBeginGetExpSentenceByWordDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginGetExpSentenceByWord);
            }
            if ((this.onEndGetExpSentenceByWordDelegate == null)) {
                this.onEndGetExpSentenceByWordDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndGetExpSentenceByWord);
            }
            if ((this.onGetExpSentenceByWordCompletedDelegate == null)) {
                this.onGetExpSentenceByWordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExpSentenceByWordCompleted);
            }
            base.InvokeAsync(this.onBeginGetExpSentenceByWordDelegate, new object[] {
                        dbRowID,
                        dictType,
                        maxRow}, this.onEndGetExpSentenceByWordDelegate, this.onGetExpSentenceByWordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginGetEngExpByWord(string wordProto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEngExpByWord(wordProto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WordEnglishExpInfo[] WS_MobileWordBookSoap.EndGetEngExpByWord(System.IAsyncResult result) {
            return base.Channel.EndGetEngExpByWord(result);
        }
        
        private System.IAsyncResult OnBeginGetEngExpByWord(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string wordProto = ((string)(inValues[0]));
            return ((WS_MobileWordBookSoap)(this)).BeginGetEngExpByWord(wordProto, callback, asyncState);
        }
        
        private object[] OnEndGetEngExpByWord(System.IAsyncResult result) {
            WordEnglishExpInfo[] retVal = ((WS_MobileWordBookSoap)(this)).EndGetEngExpByWord(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEngExpByWordCompleted(object state) {
            if ((this.GetEngExpByWordCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEngExpByWordCompleted(this, new GetEngExpByWordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetEngExpByWordAsync(string wordProto) {
            this.GetEngExpByWordAsync(wordProto, null);
        }
        
        /// <remarks/>
        public void GetEngExpByWordAsync(string wordProto, object userState) {
            if ((this.onBeginGetEngExpByWordDelegate == null)) {
                this.onBeginGetEngExpByWordDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginGetEngExpByWord);
            }
            if ((this.onEndGetEngExpByWordDelegate == null)) {
                this.onEndGetEngExpByWordDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndGetEngExpByWord);
            }
            if ((this.onGetEngExpByWordCompletedDelegate == null)) {
                this.onGetEngExpByWordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEngExpByWordCompleted);
            }
            base.InvokeAsync(this.onBeginGetEngExpByWordDelegate, new object[] {
                        wordProto}, this.onEndGetEngExpByWordDelegate, this.onGetEngExpByWordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginGetEngExpByWordEx(string wordID, int dictType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEngExpByWordEx(wordID, dictType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WordEnglishExpInfo[] WS_MobileWordBookSoap.EndGetEngExpByWordEx(System.IAsyncResult result) {
            return base.Channel.EndGetEngExpByWordEx(result);
        }
        
        private System.IAsyncResult OnBeginGetEngExpByWordEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string wordID = ((string)(inValues[0]));
            int dictType = ((int)(inValues[1]));
            return ((WS_MobileWordBookSoap)(this)).BeginGetEngExpByWordEx(wordID, dictType, callback, asyncState);
        }
        
        private object[] OnEndGetEngExpByWordEx(System.IAsyncResult result) {
            WordEnglishExpInfo[] retVal = ((WS_MobileWordBookSoap)(this)).EndGetEngExpByWordEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEngExpByWordExCompleted(object state) {
            if ((this.GetEngExpByWordExCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEngExpByWordExCompleted(this, new GetEngExpByWordExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetEngExpByWordExAsync(string wordID, int dictType) {
            this.GetEngExpByWordExAsync(wordID, dictType, null);
        }
        
        /// <remarks/>
        public void GetEngExpByWordExAsync(string wordID, int dictType, object userState) {
            if ((this.onBeginGetEngExpByWordExDelegate == null)) {
                this.onBeginGetEngExpByWordExDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginGetEngExpByWordEx);
            }
            if ((this.onEndGetEngExpByWordExDelegate == null)) {
                this.onEndGetEngExpByWordExDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndGetEngExpByWordEx);
            }
            if ((this.onGetEngExpByWordExCompletedDelegate == null)) {
                this.onGetEngExpByWordExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEngExpByWordExCompleted);
            }
            base.InvokeAsync(this.onBeginGetEngExpByWordExDelegate, new object[] {
                        wordID,
                        dictType}, this.onEndGetEngExpByWordExDelegate, this.onGetEngExpByWordExCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginMarkListStudyCompleted(int scheduleItemIndex, int listID, bool selected, string wordBookID, int subWbIdx, string userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkListStudyCompleted(scheduleItemIndex, listID, selected, wordBookID, subWbIdx, userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WS_MobileWordBookSoap.EndMarkListStudyCompleted(System.IAsyncResult result) {
            base.Channel.EndMarkListStudyCompleted(result);
        }
        
        private System.IAsyncResult OnBeginMarkListStudyCompleted(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int scheduleItemIndex = ((int)(inValues[0]));
            int listID = ((int)(inValues[1]));
            bool selected = ((bool)(inValues[2]));
            string wordBookID = ((string)(inValues[3]));
            int subWbIdx = ((int)(inValues[4]));
            string userID = ((string)(inValues[5]));
            return ((WS_MobileWordBookSoap)(this)).BeginMarkListStudyCompleted(scheduleItemIndex, listID, selected, wordBookID, subWbIdx, userID, callback, asyncState);
        }
        
        private object[] OnEndMarkListStudyCompleted(System.IAsyncResult result) {
            ((WS_MobileWordBookSoap)(this)).EndMarkListStudyCompleted(result);
            return null;
        }
        
        private void OnMarkListStudyCompletedCompleted(object state) {
            if ((this.MarkListStudyCompletedCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.MarkListStudyCompletedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void MarkListStudyCompletedAsync(int scheduleItemIndex, int listID, bool selected, string wordBookID, int subWbIdx, string userID) {
            this.MarkListStudyCompletedAsync(scheduleItemIndex, listID, selected, wordBookID, subWbIdx, userID, null);
        }
        
        /// <remarks/>
        public void MarkListStudyCompletedAsync(int scheduleItemIndex, int listID, bool selected, string wordBookID, int subWbIdx, string userID, object userState) {
            if ((this.onBeginMarkListStudyCompletedDelegate == null)) {
                this.onBeginMarkListStudyCompletedDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginMarkListStudyCompleted);
            }
            if ((this.onEndMarkListStudyCompletedDelegate == null)) {
                this.onEndMarkListStudyCompletedDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndMarkListStudyCompleted);
            }
            if ((this.onMarkListStudyCompletedCompletedDelegate == null)) {
                this.onMarkListStudyCompletedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkListStudyCompletedCompleted);
            }
            base.InvokeAsync(this.onBeginMarkListStudyCompletedDelegate, new object[] {
                        scheduleItemIndex,
                        listID,
                        selected,
                        wordBookID,
                        subWbIdx,
                        userID}, this.onEndMarkListStudyCompletedDelegate, this.onMarkListStudyCompletedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginGetPhaseStatistics(string wordBookID, int phaseIdx, string userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhaseStatistics(wordBookID, phaseIdx, userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DictStatistics WS_MobileWordBookSoap.EndGetPhaseStatistics(System.IAsyncResult result) {
            return base.Channel.EndGetPhaseStatistics(result);
        }
        
        private System.IAsyncResult OnBeginGetPhaseStatistics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string wordBookID = ((string)(inValues[0]));
            int phaseIdx = ((int)(inValues[1]));
            string userID = ((string)(inValues[2]));
            return ((WS_MobileWordBookSoap)(this)).BeginGetPhaseStatistics(wordBookID, phaseIdx, userID, callback, asyncState);
        }
        
        private object[] OnEndGetPhaseStatistics(System.IAsyncResult result) {
            DictStatistics retVal = ((WS_MobileWordBookSoap)(this)).EndGetPhaseStatistics(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhaseStatisticsCompleted(object state) {
            if ((this.GetPhaseStatisticsCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPhaseStatisticsCompleted(this, new GetPhaseStatisticsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPhaseStatisticsAsync(string wordBookID, int phaseIdx, string userID) {
            this.GetPhaseStatisticsAsync(wordBookID, phaseIdx, userID, null);
        }
        
        /// <remarks/>
        public void GetPhaseStatisticsAsync(string wordBookID, int phaseIdx, string userID, object userState) {
            if ((this.onBeginGetPhaseStatisticsDelegate == null)) {
                this.onBeginGetPhaseStatisticsDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginGetPhaseStatistics);
            }
            if ((this.onEndGetPhaseStatisticsDelegate == null)) {
                this.onEndGetPhaseStatisticsDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndGetPhaseStatistics);
            }
            if ((this.onGetPhaseStatisticsCompletedDelegate == null)) {
                this.onGetPhaseStatisticsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhaseStatisticsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhaseStatisticsDelegate, new object[] {
                        wordBookID,
                        phaseIdx,
                        userID}, this.onEndGetPhaseStatisticsDelegate, this.onGetPhaseStatisticsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginSaveNoteEx(string userID, string dbRowID, string note, string wordBookID, int subWbIdx, int dictType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNoteEx(userID, dbRowID, note, wordBookID, subWbIdx, dictType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WS_MobileWordBookSoap.EndSaveNoteEx(System.IAsyncResult result) {
            return base.Channel.EndSaveNoteEx(result);
        }
        
        private System.IAsyncResult OnBeginSaveNoteEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userID = ((string)(inValues[0]));
            string dbRowID = ((string)(inValues[1]));
            string note = ((string)(inValues[2]));
            string wordBookID = ((string)(inValues[3]));
            int subWbIdx = ((int)(inValues[4]));
            int dictType = ((int)(inValues[5]));
            return ((WS_MobileWordBookSoap)(this)).BeginSaveNoteEx(userID, dbRowID, note, wordBookID, subWbIdx, dictType, callback, asyncState);
        }
        
        private object[] OnEndSaveNoteEx(System.IAsyncResult result) {
            string retVal = ((WS_MobileWordBookSoap)(this)).EndSaveNoteEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveNoteExCompleted(object state) {
            if ((this.SaveNoteExCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveNoteExCompleted(this, new SaveNoteExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveNoteExAsync(string userID, string dbRowID, string note, string wordBookID, int subWbIdx, int dictType) {
            this.SaveNoteExAsync(userID, dbRowID, note, wordBookID, subWbIdx, dictType, null);
        }
        
        /// <remarks/>
        public void SaveNoteExAsync(string userID, string dbRowID, string note, string wordBookID, int subWbIdx, int dictType, object userState) {
            if ((this.onBeginSaveNoteExDelegate == null)) {
                this.onBeginSaveNoteExDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginSaveNoteEx);
            }
            if ((this.onEndSaveNoteExDelegate == null)) {
                this.onEndSaveNoteExDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndSaveNoteEx);
            }
            if ((this.onSaveNoteExCompletedDelegate == null)) {
                this.onSaveNoteExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNoteExCompleted);
            }
            base.InvokeAsync(this.onBeginSaveNoteExDelegate, new object[] {
                        userID,
                        dbRowID,
                        note,
                        wordBookID,
                        subWbIdx,
                        dictType}, this.onEndSaveNoteExDelegate, this.onSaveNoteExCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileWordBookSoap.BeginCreateWordBook(int testType, int sortType, int listCountDaily, string beginDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateWordBook(testType, sortType, listCountDaily, beginDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WS_MobileWordBookSoap.EndCreateWordBook(System.IAsyncResult result) {
            return base.Channel.EndCreateWordBook(result);
        }
        
        private System.IAsyncResult OnBeginCreateWordBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int testType = ((int)(inValues[0]));
            int sortType = ((int)(inValues[1]));
            int listCountDaily = ((int)(inValues[2]));
            string beginDate = ((string)(inValues[3]));
            return ((WS_MobileWordBookSoap)(this)).BeginCreateWordBook(testType, sortType, listCountDaily, beginDate, callback, asyncState);
        }
        
        private object[] OnEndCreateWordBook(System.IAsyncResult result) {
            string retVal = ((WS_MobileWordBookSoap)(this)).EndCreateWordBook(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateWordBookCompleted(object state) {
            if ((this.CreateWordBookCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateWordBookCompleted(this, new CreateWordBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CreateWordBookAsync(int testType, int sortType, int listCountDaily, string beginDate) {
            this.CreateWordBookAsync(testType, sortType, listCountDaily, beginDate, null);
        }
        
        /// <remarks/>
        public void CreateWordBookAsync(int testType, int sortType, int listCountDaily, string beginDate, object userState) {
            if ((this.onBeginCreateWordBookDelegate == null)) {
                this.onBeginCreateWordBookDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginCreateWordBook);
            }
            if ((this.onEndCreateWordBookDelegate == null)) {
                this.onEndCreateWordBookDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndCreateWordBook);
            }
            if ((this.onCreateWordBookCompletedDelegate == null)) {
                this.onCreateWordBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateWordBookCompleted);
            }
            base.InvokeAsync(this.onBeginCreateWordBookDelegate, new object[] {
                        testType,
                        sortType,
                        listCountDaily,
                        beginDate}, this.onEndCreateWordBookDelegate, this.onCreateWordBookCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override WS_MobileWordBookSoap CreateChannel() {
            return new WS_MobileWordBookSoapClientChannel(this);
        }
        
        private class WS_MobileWordBookSoapClientChannel : System.ServiceModel.ClientBase<WS_MobileWordBookSoap>.ChannelBase<WS_MobileWordBookSoap>, WS_MobileWordBookSoap {
            
            public WS_MobileWordBookSoapClientChannel(System.ServiceModel.ClientBase<WS_MobileWordBookSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListWordBook(string userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userID;
                System.IAsyncResult _result = base.BeginInvoke("ListWordBook", _args, callback, asyncState);
                return _result;
            }
            
            public SimpleWordBookInfo[] EndListWordBook(System.IAsyncResult result) {
                object[] _args = new object[0];
                SimpleWordBookInfo[] _result = ((SimpleWordBookInfo[])(base.EndInvoke("ListWordBook", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListSchedule(string wordBookID, int phaseIdx, string userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = wordBookID;
                _args[1] = phaseIdx;
                _args[2] = userID;
                System.IAsyncResult _result = base.BeginInvoke("ListSchedule", _args, callback, asyncState);
                return _result;
            }
            
            public SimpleSI[] EndListSchedule(System.IAsyncResult result) {
                object[] _args = new object[0];
                SimpleSI[] _result = ((SimpleSI[])(base.EndInvoke("ListSchedule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListWords(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = wordBookID;
                _args[1] = phaseIdx;
                _args[2] = listID;
                _args[3] = familiarity;
                _args[4] = sortType;
                _args[5] = dictType;
                _args[6] = userID;
                System.IAsyncResult _result = base.BeginInvoke("ListWords", _args, callback, asyncState);
                return _result;
            }
            
            public SWI[] EndListWords(System.IAsyncResult result) {
                object[] _args = new object[0];
                SWI[] _result = ((SWI[])(base.EndInvoke("ListWords", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListWordsEx(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = wordBookID;
                _args[1] = phaseIdx;
                _args[2] = listID;
                _args[3] = familiarity;
                _args[4] = sortType;
                _args[5] = dictType;
                _args[6] = userID;
                System.IAsyncResult _result = base.BeginInvoke("ListWordsEx", _args, callback, asyncState);
                return _result;
            }
            
            public SWIE[] EndListWordsEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                SWIE[] _result = ((SWIE[])(base.EndInvoke("ListWordsEx", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginChangeFamiliarity(string dbRowID, string wordBookID, int dictType, int targetFamilarity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = dbRowID;
                _args[1] = wordBookID;
                _args[2] = dictType;
                _args[3] = targetFamilarity;
                System.IAsyncResult _result = base.BeginInvoke("ChangeFamiliarity", _args, callback, asyncState);
                return _result;
            }
            
            public void EndChangeFamiliarity(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeFamiliarity", _args, result);
            }
            
            public System.IAsyncResult BeginGetExpSentenceByWord(string dbRowID, int dictType, int maxRow, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = dbRowID;
                _args[1] = dictType;
                _args[2] = maxRow;
                System.IAsyncResult _result = base.BeginInvoke("GetExpSentenceByWord", _args, callback, asyncState);
                return _result;
            }
            
            public WordExpSentenceInfo[] EndGetExpSentenceByWord(System.IAsyncResult result) {
                object[] _args = new object[0];
                WordExpSentenceInfo[] _result = ((WordExpSentenceInfo[])(base.EndInvoke("GetExpSentenceByWord", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEngExpByWord(string wordProto, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = wordProto;
                System.IAsyncResult _result = base.BeginInvoke("GetEngExpByWord", _args, callback, asyncState);
                return _result;
            }
            
            public WordEnglishExpInfo[] EndGetEngExpByWord(System.IAsyncResult result) {
                object[] _args = new object[0];
                WordEnglishExpInfo[] _result = ((WordEnglishExpInfo[])(base.EndInvoke("GetEngExpByWord", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEngExpByWordEx(string wordID, int dictType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = wordID;
                _args[1] = dictType;
                System.IAsyncResult _result = base.BeginInvoke("GetEngExpByWordEx", _args, callback, asyncState);
                return _result;
            }
            
            public WordEnglishExpInfo[] EndGetEngExpByWordEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                WordEnglishExpInfo[] _result = ((WordEnglishExpInfo[])(base.EndInvoke("GetEngExpByWordEx", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMarkListStudyCompleted(int scheduleItemIndex, int listID, bool selected, string wordBookID, int subWbIdx, string userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = scheduleItemIndex;
                _args[1] = listID;
                _args[2] = selected;
                _args[3] = wordBookID;
                _args[4] = subWbIdx;
                _args[5] = userID;
                System.IAsyncResult _result = base.BeginInvoke("MarkListStudyCompleted", _args, callback, asyncState);
                return _result;
            }
            
            public void EndMarkListStudyCompleted(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MarkListStudyCompleted", _args, result);
            }
            
            public System.IAsyncResult BeginGetPhaseStatistics(string wordBookID, int phaseIdx, string userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = wordBookID;
                _args[1] = phaseIdx;
                _args[2] = userID;
                System.IAsyncResult _result = base.BeginInvoke("GetPhaseStatistics", _args, callback, asyncState);
                return _result;
            }
            
            public DictStatistics EndGetPhaseStatistics(System.IAsyncResult result) {
                object[] _args = new object[0];
                DictStatistics _result = ((DictStatistics)(base.EndInvoke("GetPhaseStatistics", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveNoteEx(string userID, string dbRowID, string note, string wordBookID, int subWbIdx, int dictType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userID;
                _args[1] = dbRowID;
                _args[2] = note;
                _args[3] = wordBookID;
                _args[4] = subWbIdx;
                _args[5] = dictType;
                System.IAsyncResult _result = base.BeginInvoke("SaveNoteEx", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveNoteEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveNoteEx", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateWordBook(int testType, int sortType, int listCountDaily, string beginDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = testType;
                _args[1] = sortType;
                _args[2] = listCountDaily;
                _args[3] = beginDate;
                System.IAsyncResult _result = base.BeginInvoke("CreateWordBook", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateWordBook(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateWordBook", _args, result)));
                return _result;
            }
        }
    }
}
