namespace SilverlightApplication1.QueryService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://microsoft.com/webservices/OfficeServer/QueryService", ConfigurationName="QueryService.QueryServiceSoap")]
    public interface QueryServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Microsoft.Search/Query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginQuery(QueryRequest request, System.AsyncCallback callback, object asyncState);
        
        QueryResponse EndQuery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://microsoft.com/webservices/OfficeServer/QueryService/QueryEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginQueryEx(string queryXml, System.AsyncCallback callback, object asyncState);
        
        ArrayOfXElement EndQueryEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Microsoft.Search/Registration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginRegistration(RegistrationRequest request, System.AsyncCallback callback, object asyncState);
        
        RegistrationResponse EndRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Microsoft.Search/Status", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginStatus(StatusRequest request, System.AsyncCallback callback, object asyncState);
        
        StatusResponse EndStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://microsoft.com/webservices/OfficeServer/QueryService/GetPortalSearchInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetPortalSearchInfo(System.AsyncCallback callback, object asyncState);
        
        string EndGetPortalSearchInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://microsoft.com/webservices/OfficeServer/QueryService/GetSearchMetadata", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetSearchMetadata(System.AsyncCallback callback, object asyncState);
        
        ArrayOfXElement EndGetSearchMetadata(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Microsoft.Search/RecordClick", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginRecordClick(RecordClickRequest request, System.AsyncCallback callback, object asyncState);
        
        RecordClickResponse EndRecordClick(System.IAsyncResult result);
    }
}
