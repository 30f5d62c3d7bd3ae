#pragma warning disable 1591

namespace EvvaRo.WordBook.SelvevanRemote.WordBook {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SimpleWordBookInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int subCountField;
        
        private string wordBookIDField;
        
        private int dictTypeField;
        
        private int isPaidField;

        [XmlIgnore]
        public string DictTypeName { get; set; }
        
        [XmlIgnore]
        public string PaidInfo { get; set; }
        
        [XmlIgnore]
        public string Icon { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int SubCount {
            get {
                return this.subCountField;
            }
            set {
                this.subCountField = value;
                this.RaisePropertyChanged("SubCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string WordBookID {
            get {
                return this.wordBookIDField;
            }
            set {
                this.wordBookIDField = value;
                this.RaisePropertyChanged("WordBookID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int DictType {
            get {
                return this.dictTypeField;
            }
            set {
                this.dictTypeField = value;
                this.RaisePropertyChanged("DictType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int IsPaid {
            get {
                return this.isPaidField;
            }
            set {
                this.isPaidField = value;
                this.RaisePropertyChanged("IsPaid");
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

#pragma warning restore 1591
