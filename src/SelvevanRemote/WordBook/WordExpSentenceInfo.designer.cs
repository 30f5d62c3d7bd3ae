#pragma warning disable 1591

namespace EvvaRo.WordBook.SelvevanRemote.WordBook {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WordExpSentenceInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string eSentenceField;
        
        private string cSentenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ESentence {
            get {
                return this.eSentenceField;
            }
            set {
                this.eSentenceField = value;
                this.RaisePropertyChanged("ESentence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CSentence {
            get {
                return this.cSentenceField;
            }
            set {
                this.cSentenceField = value;
                this.RaisePropertyChanged("CSentence");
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
