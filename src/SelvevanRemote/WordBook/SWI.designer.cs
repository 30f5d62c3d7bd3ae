#pragma warning disable 1591

namespace EvvaRo.WordBook.SelvevanRemote.WordBook {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SWI : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rIDField;
        
        private string wIDField;
        
        private string wField;
        
        private string sField;
        
        private string cNField;
        
        private string uNField;
        
        private Enum_WordFamilarity fField;
        
        [XmlIgnore]
        public string FirstLetter {
            get { return W.Substring(0, 1).ToUpper(); }
        }
        
        [XmlIgnore]
        public string GetF {
            get { return ConstDefine.GetFamiliarityText(F); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RID {
            get {
                return this.rIDField;
            }
            set {
                this.rIDField = value;
                this.RaisePropertyChanged("RID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string WID {
            get {
                return this.wIDField;
            }
            set {
                this.wIDField = value;
                this.RaisePropertyChanged("WID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string W {
            get {
                return this.wField;
            }
            set {
                this.wField = value;
                this.RaisePropertyChanged("W");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string S {
            get {
                return this.sField;
            }
            set {
                this.sField = value;
                this.RaisePropertyChanged("S");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CN {
            get {
                return this.cNField;
            }
            set {
                this.cNField = value;
                this.RaisePropertyChanged("CN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string UN {
            get {
                return this.uNField;
            }
            set {
                this.uNField = value;
                this.RaisePropertyChanged("UN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Enum_WordFamilarity F {
            get {
                return this.fField;
            }
            set {
                this.fField = value;
                this.RaisePropertyChanged("F");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public override string ToString() {
            return this.W;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum Enum_WordFamilarity {
        
        Unknown,
        
        Strange,
        
        Vague,
        
        Familiar,
        
        Mastered,
    }
}

#pragma warning restore 1591
