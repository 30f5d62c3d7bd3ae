namespace EvvaRo.WordBook.SelvevanRemote.Utils
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WordBookProduct : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int CMd_StatusField;
        
        private string CMd_SummaryField;
        
        private string D_EndDateField;
        
        private int DPk_SettingField;
        
        private string DisplayNameField;
        
        private int IsAvailableField;
        
        private string LibIDField;
        
        private string NameField;
        
        private string ProductIDField;
        
        private string SortField;
        
        private int TrialClipField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int CMd_Status {
            get {
                return this.CMd_StatusField;
            }
            set {
                if ((this.CMd_StatusField.Equals(value) != true)) {
                    this.CMd_StatusField = value;
                    this.RaisePropertyChanged("CMd_Status");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CMd_Summary {
            get {
                return this.CMd_SummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.CMd_SummaryField, value) != true)) {
                    this.CMd_SummaryField = value;
                    this.RaisePropertyChanged("CMd_Summary");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string D_EndDate {
            get {
                return this.D_EndDateField;
            }
            set {
                if ((object.ReferenceEquals(this.D_EndDateField, value) != true)) {
                    this.D_EndDateField = value;
                    this.RaisePropertyChanged("D_EndDate");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DPk_Setting {
            get {
                return this.DPk_SettingField;
            }
            set {
                if ((this.DPk_SettingField.Equals(value) != true)) {
                    this.DPk_SettingField = value;
                    this.RaisePropertyChanged("DPk_Setting");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int IsAvailable {
            get {
                return this.IsAvailableField;
            }
            set {
                if ((this.IsAvailableField.Equals(value) != true)) {
                    this.IsAvailableField = value;
                    this.RaisePropertyChanged("IsAvailable");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string LibID {
            get {
                return this.LibIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LibIDField, value) != true)) {
                    this.LibIDField = value;
                    this.RaisePropertyChanged("LibID");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ProductID {
            get {
                return this.ProductIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductIDField, value) != true)) {
                    this.ProductIDField = value;
                    this.RaisePropertyChanged("ProductID");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Sort {
            get {
                return this.SortField;
            }
            set {
                if ((object.ReferenceEquals(this.SortField, value) != true)) {
                    this.SortField = value;
                    this.RaisePropertyChanged("Sort");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int TrialClip {
            get {
                return this.TrialClipField;
            }
            set {
                if ((this.TrialClipField.Equals(value) != true)) {
                    this.TrialClipField = value;
                    this.RaisePropertyChanged("TrialClip");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace EvvaRo.WordBook.SelvevanRemote.Utils {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Utils.WS_MobileUtilsSoap")]
    public interface WS_MobileUtilsSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserLogin", ReplyAction="http://tempuri.org/UserLoginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUserLogin(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState);
        
        string EndUserLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserLoginByWordBook", ReplyAction="http://tempuri.org/UserLoginByWordBookResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUserLoginByWordBook(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState);
        
        string EndUserLoginByWordBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserLoginByQA", ReplyAction="http://tempuri.org/UserLoginByQAResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUserLoginByQA(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState);
        
        string EndUserLoginByQA(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserRegister", ReplyAction="http://tempuri.org/UserRegisterResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUserRegister(string userMail, string userPwd, string userName, string sex, string valCode, System.AsyncCallback callback, object asyncState);
        
        string EndUserRegister(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListWordbookProduct", ReplyAction="http://tempuri.org/ListWordbookProductResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListWordbookProduct(System.AsyncCallback callback, object asyncState);
        
        WordBookProduct[] EndListWordbookProduct(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VerifyReceipt", ReplyAction="http://tempuri.org/VerifyReceiptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginVerifyReceipt(string dictID, string userID, string productID, string receipt, int inSandBox, System.AsyncCallback callback, object asyncState);
        
        bool EndVerifyReceipt(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface WS_MobileUtilsSoapChannel : WS_MobileUtilsSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WS_MobileUtilsSoapClient : System.ServiceModel.ClientBase<WS_MobileUtilsSoap>, WS_MobileUtilsSoap {
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate onBeginUserLoginDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate onEndUserLoginDelegate;
        
        private System.Threading.SendOrPostCallback onUserLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate onBeginUserLoginByWordBookDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate onEndUserLoginByWordBookDelegate;
        
        private System.Threading.SendOrPostCallback onUserLoginByWordBookCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate onBeginUserLoginByQADelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate onEndUserLoginByQADelegate;
        
        private System.Threading.SendOrPostCallback onUserLoginByQACompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate onBeginUserRegisterDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate onEndUserRegisterDelegate;
        
        private System.Threading.SendOrPostCallback onUserRegisterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate onBeginListWordbookProductDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate onEndListWordbookProductDelegate;
        
        private System.Threading.SendOrPostCallback onListWordbookProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate onBeginVerifyReceiptDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate onEndVerifyReceiptDelegate;
        
        private System.Threading.SendOrPostCallback onVerifyReceiptCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        private System.EventHandler<UserLoginCompletedEventArgs> userLoginCompletedHandler;
        
        private System.EventHandler<UserLoginByWordBookCompletedEventArgs> userLoginByWordBookCompletedHandler;
        
        private System.EventHandler<UserLoginByQACompletedEventArgs> userLoginByQACompletedHandler;
        
        private System.EventHandler<UserRegisterCompletedEventArgs> userRegisterCompletedHandler;
        
        private System.EventHandler<ListWordbookProductCompletedEventArgs> listWordbookProductCompletedHandler;
        
        private System.EventHandler<VerifyReceiptCompletedEventArgs> verifyReceiptCompletedHandler;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompletedHandler;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompletedHandler;
        
        public WS_MobileUtilsSoapClient() {
        }
        
        public WS_MobileUtilsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WS_MobileUtilsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WS_MobileUtilsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WS_MobileUtilsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<UserLoginCompletedEventArgs> UserLoginCompleted {
            add {
                System.EventHandler<UserLoginCompletedEventArgs> inValue = this.userLoginCompletedHandler;
                System.EventHandler<UserLoginCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<UserLoginCompletedEventArgs> value2 = ((System.EventHandler<UserLoginCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.userLoginCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
            remove {
                System.EventHandler<UserLoginCompletedEventArgs> inValue = this.userLoginCompletedHandler;
                System.EventHandler<UserLoginCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<UserLoginCompletedEventArgs> value2 = ((System.EventHandler<UserLoginCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.userLoginCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
        }
        
        public event System.EventHandler<UserLoginByWordBookCompletedEventArgs> UserLoginByWordBookCompleted {
            add {
                System.EventHandler<UserLoginByWordBookCompletedEventArgs> inValue = this.userLoginByWordBookCompletedHandler;
                System.EventHandler<UserLoginByWordBookCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<UserLoginByWordBookCompletedEventArgs> value2 = ((System.EventHandler<UserLoginByWordBookCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.userLoginByWordBookCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
            remove {
                System.EventHandler<UserLoginByWordBookCompletedEventArgs> inValue = this.userLoginByWordBookCompletedHandler;
                System.EventHandler<UserLoginByWordBookCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<UserLoginByWordBookCompletedEventArgs> value2 = ((System.EventHandler<UserLoginByWordBookCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.userLoginByWordBookCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
        }
        
        public event System.EventHandler<UserLoginByQACompletedEventArgs> UserLoginByQACompleted {
            add {
                System.EventHandler<UserLoginByQACompletedEventArgs> inValue = this.userLoginByQACompletedHandler;
                System.EventHandler<UserLoginByQACompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<UserLoginByQACompletedEventArgs> value2 = ((System.EventHandler<UserLoginByQACompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.userLoginByQACompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
            remove {
                System.EventHandler<UserLoginByQACompletedEventArgs> inValue = this.userLoginByQACompletedHandler;
                System.EventHandler<UserLoginByQACompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<UserLoginByQACompletedEventArgs> value2 = ((System.EventHandler<UserLoginByQACompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.userLoginByQACompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
        }
        
        public event System.EventHandler<UserRegisterCompletedEventArgs> UserRegisterCompleted {
            add {
                System.EventHandler<UserRegisterCompletedEventArgs> inValue = this.userRegisterCompletedHandler;
                System.EventHandler<UserRegisterCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<UserRegisterCompletedEventArgs> value2 = ((System.EventHandler<UserRegisterCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.userRegisterCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
            remove {
                System.EventHandler<UserRegisterCompletedEventArgs> inValue = this.userRegisterCompletedHandler;
                System.EventHandler<UserRegisterCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<UserRegisterCompletedEventArgs> value2 = ((System.EventHandler<UserRegisterCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.userRegisterCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
        }
        
        public event System.EventHandler<ListWordbookProductCompletedEventArgs> ListWordbookProductCompleted {
            add {
                System.EventHandler<ListWordbookProductCompletedEventArgs> inValue = this.listWordbookProductCompletedHandler;
                System.EventHandler<ListWordbookProductCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<ListWordbookProductCompletedEventArgs> value2 = ((System.EventHandler<ListWordbookProductCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.listWordbookProductCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
            remove {
                System.EventHandler<ListWordbookProductCompletedEventArgs> inValue = this.listWordbookProductCompletedHandler;
                System.EventHandler<ListWordbookProductCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<ListWordbookProductCompletedEventArgs> value2 = ((System.EventHandler<ListWordbookProductCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.listWordbookProductCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
        }
        
        public event System.EventHandler<VerifyReceiptCompletedEventArgs> VerifyReceiptCompleted {
            add {
                System.EventHandler<VerifyReceiptCompletedEventArgs> inValue = this.verifyReceiptCompletedHandler;
                System.EventHandler<VerifyReceiptCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<VerifyReceiptCompletedEventArgs> value2 = ((System.EventHandler<VerifyReceiptCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.verifyReceiptCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
            remove {
                System.EventHandler<VerifyReceiptCompletedEventArgs> inValue = this.verifyReceiptCompletedHandler;
                System.EventHandler<VerifyReceiptCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<VerifyReceiptCompletedEventArgs> value2 = ((System.EventHandler<VerifyReceiptCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.verifyReceiptCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.openCompletedHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> value2 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.openCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.openCompletedHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> value2 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.openCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.closeCompletedHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> value2 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.closeCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = this.closeCompletedHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> comparand;
                do {
                    comparand = inValue;
                    System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> value2 = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(comparand, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.closeCompletedHandler, value2, comparand);
                }
                while ((inValue != comparand));
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileUtilsSoap.BeginUserLogin(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserLogin(userMail, userPwd, clientTag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WS_MobileUtilsSoap.EndUserLogin(System.IAsyncResult result) {
            return base.Channel.EndUserLogin(result);
        }
        
        private System.IAsyncResult OnBeginUserLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userMail = ((string)(inValues[0]));
            string userPwd = ((string)(inValues[1]));
            string clientTag = ((string)(inValues[2]));
            return ((WS_MobileUtilsSoap)(this)).BeginUserLogin(userMail, userPwd, clientTag, callback, asyncState);
        }
        
        private object[] OnEndUserLogin(System.IAsyncResult result) {
            string retVal = ((WS_MobileUtilsSoap)(this)).EndUserLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUserLoginCompleted(object state) {
            if ((this.userLoginCompletedHandler != null)) {
                System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.userLoginCompletedHandler(this, new UserLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserLoginAsync(string userMail, string userPwd, string clientTag) {
            this.UserLoginAsync(userMail, userPwd, clientTag, null);
        }
        
        public void UserLoginAsync(string userMail, string userPwd, string clientTag, object userState) {
            if ((this.onBeginUserLoginDelegate == null)) {
                this.onBeginUserLoginDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate(this.OnBeginUserLogin);
            }
            if ((this.onEndUserLoginDelegate == null)) {
                this.onEndUserLoginDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate(this.OnEndUserLogin);
            }
            if ((this.onUserLoginCompletedDelegate == null)) {
                this.onUserLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserLoginCompleted);
            }
            base.InvokeAsync(this.onBeginUserLoginDelegate, new object[] {
                        userMail,
                        userPwd,
                        clientTag}, this.onEndUserLoginDelegate, this.onUserLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileUtilsSoap.BeginUserLoginByWordBook(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserLoginByWordBook(userMail, userPwd, clientTag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WS_MobileUtilsSoap.EndUserLoginByWordBook(System.IAsyncResult result) {
            return base.Channel.EndUserLoginByWordBook(result);
        }
        
        private System.IAsyncResult OnBeginUserLoginByWordBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userMail = ((string)(inValues[0]));
            string userPwd = ((string)(inValues[1]));
            string clientTag = ((string)(inValues[2]));
            return ((WS_MobileUtilsSoap)(this)).BeginUserLoginByWordBook(userMail, userPwd, clientTag, callback, asyncState);
        }
        
        private object[] OnEndUserLoginByWordBook(System.IAsyncResult result) {
            string retVal = ((WS_MobileUtilsSoap)(this)).EndUserLoginByWordBook(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUserLoginByWordBookCompleted(object state) {
            if ((this.userLoginByWordBookCompletedHandler != null)) {
                System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.userLoginByWordBookCompletedHandler(this, new UserLoginByWordBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserLoginByWordBookAsync(string userMail, string userPwd, string clientTag) {
            this.UserLoginByWordBookAsync(userMail, userPwd, clientTag, null);
        }
        
        public void UserLoginByWordBookAsync(string userMail, string userPwd, string clientTag, object userState) {
            if ((this.onBeginUserLoginByWordBookDelegate == null)) {
                this.onBeginUserLoginByWordBookDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate(this.OnBeginUserLoginByWordBook);
            }
            if ((this.onEndUserLoginByWordBookDelegate == null)) {
                this.onEndUserLoginByWordBookDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate(this.OnEndUserLoginByWordBook);
            }
            if ((this.onUserLoginByWordBookCompletedDelegate == null)) {
                this.onUserLoginByWordBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserLoginByWordBookCompleted);
            }
            base.InvokeAsync(this.onBeginUserLoginByWordBookDelegate, new object[] {
                        userMail,
                        userPwd,
                        clientTag}, this.onEndUserLoginByWordBookDelegate, this.onUserLoginByWordBookCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileUtilsSoap.BeginUserLoginByQA(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserLoginByQA(userMail, userPwd, clientTag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WS_MobileUtilsSoap.EndUserLoginByQA(System.IAsyncResult result) {
            return base.Channel.EndUserLoginByQA(result);
        }
        
        private System.IAsyncResult OnBeginUserLoginByQA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userMail = ((string)(inValues[0]));
            string userPwd = ((string)(inValues[1]));
            string clientTag = ((string)(inValues[2]));
            return ((WS_MobileUtilsSoap)(this)).BeginUserLoginByQA(userMail, userPwd, clientTag, callback, asyncState);
        }
        
        private object[] OnEndUserLoginByQA(System.IAsyncResult result) {
            string retVal = ((WS_MobileUtilsSoap)(this)).EndUserLoginByQA(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUserLoginByQACompleted(object state) {
            if ((this.userLoginByQACompletedHandler != null)) {
                System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.userLoginByQACompletedHandler(this, new UserLoginByQACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserLoginByQAAsync(string userMail, string userPwd, string clientTag) {
            this.UserLoginByQAAsync(userMail, userPwd, clientTag, null);
        }
        
        public void UserLoginByQAAsync(string userMail, string userPwd, string clientTag, object userState) {
            if ((this.onBeginUserLoginByQADelegate == null)) {
                this.onBeginUserLoginByQADelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate(this.OnBeginUserLoginByQA);
            }
            if ((this.onEndUserLoginByQADelegate == null)) {
                this.onEndUserLoginByQADelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate(this.OnEndUserLoginByQA);
            }
            if ((this.onUserLoginByQACompletedDelegate == null)) {
                this.onUserLoginByQACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserLoginByQACompleted);
            }
            base.InvokeAsync(this.onBeginUserLoginByQADelegate, new object[] {
                        userMail,
                        userPwd,
                        clientTag}, this.onEndUserLoginByQADelegate, this.onUserLoginByQACompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileUtilsSoap.BeginUserRegister(string userMail, string userPwd, string userName, string sex, string valCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserRegister(userMail, userPwd, userName, sex, valCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WS_MobileUtilsSoap.EndUserRegister(System.IAsyncResult result) {
            return base.Channel.EndUserRegister(result);
        }
        
        private System.IAsyncResult OnBeginUserRegister(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userMail = ((string)(inValues[0]));
            string userPwd = ((string)(inValues[1]));
            string userName = ((string)(inValues[2]));
            string sex = ((string)(inValues[3]));
            string valCode = ((string)(inValues[4]));
            return ((WS_MobileUtilsSoap)(this)).BeginUserRegister(userMail, userPwd, userName, sex, valCode, callback, asyncState);
        }
        
        private object[] OnEndUserRegister(System.IAsyncResult result) {
            string retVal = ((WS_MobileUtilsSoap)(this)).EndUserRegister(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUserRegisterCompleted(object state) {
            if ((this.userRegisterCompletedHandler != null)) {
                System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.userRegisterCompletedHandler(this, new UserRegisterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserRegisterAsync(string userMail, string userPwd, string userName, string sex, string valCode) {
            this.UserRegisterAsync(userMail, userPwd, userName, sex, valCode, null);
        }
        
        public void UserRegisterAsync(string userMail, string userPwd, string userName, string sex, string valCode, object userState) {
            if ((this.onBeginUserRegisterDelegate == null)) {
                this.onBeginUserRegisterDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate(this.OnBeginUserRegister);
            }
            if ((this.onEndUserRegisterDelegate == null)) {
                this.onEndUserRegisterDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate(this.OnEndUserRegister);
            }
            if ((this.onUserRegisterCompletedDelegate == null)) {
                this.onUserRegisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserRegisterCompleted);
            }
            base.InvokeAsync(this.onBeginUserRegisterDelegate, new object[] {
                        userMail,
                        userPwd,
                        userName,
                        sex,
                        valCode}, this.onEndUserRegisterDelegate, this.onUserRegisterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileUtilsSoap.BeginListWordbookProduct(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListWordbookProduct(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WordBookProduct[] WS_MobileUtilsSoap.EndListWordbookProduct(System.IAsyncResult result) {
            return base.Channel.EndListWordbookProduct(result);
        }
        
        private System.IAsyncResult OnBeginListWordbookProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WS_MobileUtilsSoap)(this)).BeginListWordbookProduct(callback, asyncState);
        }
        
        private object[] OnEndListWordbookProduct(System.IAsyncResult result) {
            WordBookProduct[] retVal = ((WS_MobileUtilsSoap)(this)).EndListWordbookProduct(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListWordbookProductCompleted(object state) {
            if ((this.listWordbookProductCompletedHandler != null)) {
                System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.listWordbookProductCompletedHandler(this, new ListWordbookProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListWordbookProductAsync() {
            this.ListWordbookProductAsync(null);
        }
        
        public void ListWordbookProductAsync(object userState) {
            if ((this.onBeginListWordbookProductDelegate == null)) {
                this.onBeginListWordbookProductDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate(this.OnBeginListWordbookProduct);
            }
            if ((this.onEndListWordbookProductDelegate == null)) {
                this.onEndListWordbookProductDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate(this.OnEndListWordbookProduct);
            }
            if ((this.onListWordbookProductCompletedDelegate == null)) {
                this.onListWordbookProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListWordbookProductCompleted);
            }
            base.InvokeAsync(this.onBeginListWordbookProductDelegate, null, this.onEndListWordbookProductDelegate, this.onListWordbookProductCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WS_MobileUtilsSoap.BeginVerifyReceipt(string dictID, string userID, string productID, string receipt, int inSandBox, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyReceipt(dictID, userID, productID, receipt, inSandBox, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool WS_MobileUtilsSoap.EndVerifyReceipt(System.IAsyncResult result) {
            return base.Channel.EndVerifyReceipt(result);
        }
        
        private System.IAsyncResult OnBeginVerifyReceipt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string dictID = ((string)(inValues[0]));
            string userID = ((string)(inValues[1]));
            string productID = ((string)(inValues[2]));
            string receipt = ((string)(inValues[3]));
            int inSandBox = ((int)(inValues[4]));
            return ((WS_MobileUtilsSoap)(this)).BeginVerifyReceipt(dictID, userID, productID, receipt, inSandBox, callback, asyncState);
        }
        
        private object[] OnEndVerifyReceipt(System.IAsyncResult result) {
            bool retVal = ((WS_MobileUtilsSoap)(this)).EndVerifyReceipt(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerifyReceiptCompleted(object state) {
            if ((this.verifyReceiptCompletedHandler != null)) {
                System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.verifyReceiptCompletedHandler(this, new VerifyReceiptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerifyReceiptAsync(string dictID, string userID, string productID, string receipt, int inSandBox) {
            this.VerifyReceiptAsync(dictID, userID, productID, receipt, inSandBox, null);
        }
        
        public void VerifyReceiptAsync(string dictID, string userID, string productID, string receipt, int inSandBox, object userState) {
            if ((this.onBeginVerifyReceiptDelegate == null)) {
                this.onBeginVerifyReceiptDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate(this.OnBeginVerifyReceipt);
            }
            if ((this.onEndVerifyReceiptDelegate == null)) {
                this.onEndVerifyReceiptDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate(this.OnEndVerifyReceipt);
            }
            if ((this.onVerifyReceiptCompletedDelegate == null)) {
                this.onVerifyReceiptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifyReceiptCompleted);
            }
            base.InvokeAsync(this.onBeginVerifyReceiptDelegate, new object[] {
                        dictID,
                        userID,
                        productID,
                        receipt,
                        inSandBox}, this.onEndVerifyReceiptDelegate, this.onVerifyReceiptCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.openCompletedHandler != null)) {
                System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.openCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate(this.OnEndOpen);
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
            if ((this.closeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.closeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<WS_MobileUtilsSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override WS_MobileUtilsSoap CreateChannel() {
            return new WS_MobileUtilsSoapClientChannel(this);
        }
        
        private class WS_MobileUtilsSoapClientChannel : ChannelBase<WS_MobileUtilsSoap>, WS_MobileUtilsSoap {
            
            public WS_MobileUtilsSoapClientChannel(System.ServiceModel.ClientBase<WS_MobileUtilsSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginUserLogin(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userMail;
                _args[1] = userPwd;
                _args[2] = clientTag;
                System.IAsyncResult _result = base.BeginInvoke("UserLogin", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUserLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UserLogin", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUserLoginByWordBook(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userMail;
                _args[1] = userPwd;
                _args[2] = clientTag;
                System.IAsyncResult _result = base.BeginInvoke("UserLoginByWordBook", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUserLoginByWordBook(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UserLoginByWordBook", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUserLoginByQA(string userMail, string userPwd, string clientTag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userMail;
                _args[1] = userPwd;
                _args[2] = clientTag;
                System.IAsyncResult _result = base.BeginInvoke("UserLoginByQA", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUserLoginByQA(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UserLoginByQA", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUserRegister(string userMail, string userPwd, string userName, string sex, string valCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userMail;
                _args[1] = userPwd;
                _args[2] = userName;
                _args[3] = sex;
                _args[4] = valCode;
                System.IAsyncResult _result = base.BeginInvoke("UserRegister", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUserRegister(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UserRegister", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListWordbookProduct(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListWordbookProduct", _args, callback, asyncState);
                return _result;
            }
            
            public WordBookProduct[] EndListWordbookProduct(System.IAsyncResult result) {
                object[] _args = new object[0];
                WordBookProduct[] _result = ((WordBookProduct[])(base.EndInvoke("ListWordbookProduct", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginVerifyReceipt(string dictID, string userID, string productID, string receipt, int inSandBox, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = dictID;
                _args[1] = userID;
                _args[2] = productID;
                _args[3] = receipt;
                _args[4] = inSandBox;
                System.IAsyncResult _result = base.BeginInvoke("VerifyReceipt", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndVerifyReceipt(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("VerifyReceipt", _args, result)));
                return _result;
            }
        }
    }
}
