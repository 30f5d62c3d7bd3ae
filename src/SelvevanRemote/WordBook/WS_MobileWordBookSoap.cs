using System.Xml.Serialization;
using System;

namespace EvvaRo.WordBook.SelvevanRemote.WordBook {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SelvevanRemote.WordBook.WS_MobileWordBookSoap")]
    public interface WS_MobileWordBookSoap {
        
        // CODEGEN: Parameter 'ListWordBookResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlArrayItemAttribute'.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListWordBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginListWordBook(string userID, System.AsyncCallback callback, object asyncState);
        
        SimpleWordBookInfo[] EndListWordBook(System.IAsyncResult result);

        // CODEGEN: Parameter 'ListScheduleResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlArrayItemAttribute'.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginListSchedule(string wordBookID, int phaseIdx, string userID, System.AsyncCallback callback, object asyncState);
        
        SimpleSI[] EndListSchedule(System.IAsyncResult result);

        // CODEGEN: Parameter 'ListWordsResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlArrayItemAttribute'.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListWords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginListWords(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID, System.AsyncCallback callback, object asyncState);
        
        SWI[] EndListWords(System.IAsyncResult result);

        // CODEGEN: Parameter 'ListWordsExResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlArrayItemAttribute'.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ListWordsEx", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        System.IAsyncResult BeginListWordsEx(string wordBookID, int phaseIdx, int listID, int familiarity, int sortType, int dictType, string userID, System.AsyncCallback callback, object asyncState);
        
        SWIE[] EndListWordsEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeFamiliarity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginChangeFamiliarity(string dbRowID, string wordBookID, int dictType, int targetFamilarity, System.AsyncCallback callback, object asyncState);
        
        void EndChangeFamiliarity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/GetExpSentenceByWord", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        System.IAsyncResult BeginGetExpSentenceByWord(string dbRowID, int dictType, int maxRow, System.AsyncCallback callback, object asyncState);
        
        WordExpSentenceInfo[] EndGetExpSentenceByWord(System.IAsyncResult result);
        
        // CODEGEN: Parameter 'GetEngExpByWordResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlArrayItemAttribute'.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetEngExpByWord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetEngExpByWord(string wordProto, System.AsyncCallback callback, object asyncState);
        
        WordEnglishExpInfo[] EndGetEngExpByWord(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/GetEngExpByWordEx", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        System.IAsyncResult BeginGetEngExpByWordEx(string wordID, int dictType, System.AsyncCallback callback, object asyncState);

        WordEnglishExpInfo[] EndGetEngExpByWordEx(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/MarkListStudyCompleted", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        System.IAsyncResult BeginMarkListStudyCompleted(int scheduleItemIndex, int listID, bool selected, string wordBookID, int subWbIdx, string userID, System.AsyncCallback callback, object asyncState);
        
        void EndMarkListStudyCompleted(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetPhaseStatistics", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetPhaseStatistics(string wordBookID, int phaseIdx, string userID, System.AsyncCallback callback, object asyncState);
        
        DictStatistics EndGetPhaseStatistics(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SaveNoteEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSaveNoteEx(string userID, string dbRowID, string note, string wordBookID, int subWbIdx, int dictType, System.AsyncCallback callback, object asyncState);

        string EndSaveNoteEx(System.IAsyncResult result);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/CreateWordBook", ReplyAction = "*")]
        System.IAsyncResult BeginCreateWordBook(int testType, int sortType, int listCountDaily, string beginDate, System.AsyncCallback callback, object asyncState);
        
        
        string EndCreateWordBook(System.IAsyncResult result);
    }
}
