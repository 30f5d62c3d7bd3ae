#pragma warning disable 1591

namespace EvvaRo.WordBook.SelvevanRemote.WordBook {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WordEnglishExpInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string wordSpeechField;
        
        private string explainationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string WordSpeech {
            get {
                return this.wordSpeechField;
            }
            set {
                this.wordSpeechField = value;
                this.RaisePropertyChanged("WordSpeech");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Explaination {
            get {
                return this.explainationField;
            }
            set {
                this.explainationField = value;
                this.RaisePropertyChanged("Explaination");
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
