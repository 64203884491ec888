namespace SilverlightApplication1.QueryService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class QueryServiceSoapClient : System.ServiceModel.ClientBase<QueryServiceSoap>, QueryServiceSoap {
        
        private BeginOperationDelegate onBeginQueryDelegate;
        
        private EndOperationDelegate onEndQueryDelegate;
        
        private System.Threading.SendOrPostCallback onQueryCompletedDelegate;
        
        private BeginOperationDelegate onBeginQueryExDelegate;
        
        private EndOperationDelegate onEndQueryExDelegate;
        
        private System.Threading.SendOrPostCallback onQueryExCompletedDelegate;
        
        private BeginOperationDelegate onBeginRegistrationDelegate;
        
        private EndOperationDelegate onEndRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onRegistrationCompletedDelegate;
        
        private BeginOperationDelegate onBeginStatusDelegate;
        
        private EndOperationDelegate onEndStatusDelegate;
        
        private System.Threading.SendOrPostCallback onStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPortalSearchInfoDelegate;
        
        private EndOperationDelegate onEndGetPortalSearchInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPortalSearchInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSearchMetadataDelegate;
        
        private EndOperationDelegate onEndGetSearchMetadataDelegate;
        
        private System.Threading.SendOrPostCallback onGetSearchMetadataCompletedDelegate;
        
        private BeginOperationDelegate onBeginRecordClickDelegate;
        
        private EndOperationDelegate onEndRecordClickDelegate;
        
        private System.Threading.SendOrPostCallback onRecordClickCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public QueryServiceSoapClient() {
        }
        
        public QueryServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QueryServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QueryServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QueryServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieConta" +
                            "inerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<QueryCompletedEventArgs> QueryCompleted;
        
        public event System.EventHandler<QueryExCompletedEventArgs> QueryExCompleted;
        
        public event System.EventHandler<RegistrationCompletedEventArgs> RegistrationCompleted;
        
        public event System.EventHandler<StatusCompletedEventArgs> StatusCompleted;
        
        public event System.EventHandler<GetPortalSearchInfoCompletedEventArgs> GetPortalSearchInfoCompleted;
        
        public event System.EventHandler<GetSearchMetadataCompletedEventArgs> GetSearchMetadataCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RecordClickCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QueryServiceSoap.BeginQuery(QueryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQuery(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginQuery(string queryXml, System.AsyncCallback callback, object asyncState) {
            SilverlightApplication1.QueryService.QueryRequest inValue = new SilverlightApplication1.QueryService.QueryRequest();
            inValue.queryXml = queryXml;
            return ((QueryServiceSoap)(this)).BeginQuery(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SilverlightApplication1.QueryService.QueryResponse QueryServiceSoap.EndQuery(System.IAsyncResult result) {
            return base.Channel.EndQuery(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndQuery(System.IAsyncResult result) {
            SilverlightApplication1.QueryService.QueryResponse retVal = ((QueryServiceSoap)(this)).EndQuery(result);
            return retVal.QueryResult;
        }
        
        private System.IAsyncResult OnBeginQuery(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string queryXml = ((string)(inValues[0]));
            return this.BeginQuery(queryXml, callback, asyncState);
        }
        
        private object[] OnEndQuery(System.IAsyncResult result) {
            string retVal = this.EndQuery(result);
            return new object[] {
                    retVal};
        }
        
        private void OnQueryCompleted(object state) {
            if ((this.QueryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.QueryCompleted(this, new QueryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void QueryAsync(string queryXml) {
            this.QueryAsync(queryXml, null);
        }
        
        public void QueryAsync(string queryXml, object userState) {
            if ((this.onBeginQueryDelegate == null)) {
                this.onBeginQueryDelegate = new BeginOperationDelegate(this.OnBeginQuery);
            }
            if ((this.onEndQueryDelegate == null)) {
                this.onEndQueryDelegate = new EndOperationDelegate(this.OnEndQuery);
            }
            if ((this.onQueryCompletedDelegate == null)) {
                this.onQueryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueryCompleted);
            }
            base.InvokeAsync(this.onBeginQueryDelegate, new object[] {
                        queryXml}, this.onEndQueryDelegate, this.onQueryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QueryServiceSoap.BeginQueryEx(string queryXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryEx(queryXml, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SilverlightApplication1.QueryService.ArrayOfXElement QueryServiceSoap.EndQueryEx(System.IAsyncResult result) {
            return base.Channel.EndQueryEx(result);
        }
        
        private System.IAsyncResult OnBeginQueryEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string queryXml = ((string)(inValues[0]));
            return ((QueryServiceSoap)(this)).BeginQueryEx(queryXml, callback, asyncState);
        }
        
        private object[] OnEndQueryEx(System.IAsyncResult result) {
            SilverlightApplication1.QueryService.ArrayOfXElement retVal = ((QueryServiceSoap)(this)).EndQueryEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnQueryExCompleted(object state) {
            if ((this.QueryExCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.QueryExCompleted(this, new QueryExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void QueryExAsync(string queryXml) {
            this.QueryExAsync(queryXml, null);
        }
        
        public void QueryExAsync(string queryXml, object userState) {
            if ((this.onBeginQueryExDelegate == null)) {
                this.onBeginQueryExDelegate = new BeginOperationDelegate(this.OnBeginQueryEx);
            }
            if ((this.onEndQueryExDelegate == null)) {
                this.onEndQueryExDelegate = new EndOperationDelegate(this.OnEndQueryEx);
            }
            if ((this.onQueryExCompletedDelegate == null)) {
                this.onQueryExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueryExCompleted);
            }
            base.InvokeAsync(this.onBeginQueryExDelegate, new object[] {
                        queryXml}, this.onEndQueryExDelegate, this.onQueryExCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QueryServiceSoap.BeginRegistration(RegistrationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRegistration(string registrationXml, System.AsyncCallback callback, object asyncState) {
            SilverlightApplication1.QueryService.RegistrationRequest inValue = new SilverlightApplication1.QueryService.RegistrationRequest();
            inValue.registrationXml = registrationXml;
            return ((QueryServiceSoap)(this)).BeginRegistration(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SilverlightApplication1.QueryService.RegistrationResponse QueryServiceSoap.EndRegistration(System.IAsyncResult result) {
            return base.Channel.EndRegistration(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndRegistration(System.IAsyncResult result) {
            SilverlightApplication1.QueryService.RegistrationResponse retVal = ((QueryServiceSoap)(this)).EndRegistration(result);
            return retVal.RegistrationResult;
        }
        
        private System.IAsyncResult OnBeginRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string registrationXml = ((string)(inValues[0]));
            return this.BeginRegistration(registrationXml, callback, asyncState);
        }
        
        private object[] OnEndRegistration(System.IAsyncResult result) {
            string retVal = this.EndRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegistrationCompleted(object state) {
            if ((this.RegistrationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegistrationCompleted(this, new RegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegistrationAsync(string registrationXml) {
            this.RegistrationAsync(registrationXml, null);
        }
        
        public void RegistrationAsync(string registrationXml, object userState) {
            if ((this.onBeginRegistrationDelegate == null)) {
                this.onBeginRegistrationDelegate = new BeginOperationDelegate(this.OnBeginRegistration);
            }
            if ((this.onEndRegistrationDelegate == null)) {
                this.onEndRegistrationDelegate = new EndOperationDelegate(this.OnEndRegistration);
            }
            if ((this.onRegistrationCompletedDelegate == null)) {
                this.onRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginRegistrationDelegate, new object[] {
                        registrationXml}, this.onEndRegistrationDelegate, this.onRegistrationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QueryServiceSoap.BeginStatus(StatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStatus(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginStatus(System.AsyncCallback callback, object asyncState) {
            SilverlightApplication1.QueryService.StatusRequest inValue = new SilverlightApplication1.QueryService.StatusRequest();
            return ((QueryServiceSoap)(this)).BeginStatus(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SilverlightApplication1.QueryService.StatusResponse QueryServiceSoap.EndStatus(System.IAsyncResult result) {
            return base.Channel.EndStatus(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndStatus(System.IAsyncResult result) {
            SilverlightApplication1.QueryService.StatusResponse retVal = ((QueryServiceSoap)(this)).EndStatus(result);
            return retVal.StatusResult;
        }
        
        private System.IAsyncResult OnBeginStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginStatus(callback, asyncState);
        }
        
        private object[] OnEndStatus(System.IAsyncResult result) {
            string retVal = this.EndStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStatusCompleted(object state) {
            if ((this.StatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StatusCompleted(this, new StatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StatusAsync() {
            this.StatusAsync(null);
        }
        
        public void StatusAsync(object userState) {
            if ((this.onBeginStatusDelegate == null)) {
                this.onBeginStatusDelegate = new BeginOperationDelegate(this.OnBeginStatus);
            }
            if ((this.onEndStatusDelegate == null)) {
                this.onEndStatusDelegate = new EndOperationDelegate(this.OnEndStatus);
            }
            if ((this.onStatusCompletedDelegate == null)) {
                this.onStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStatusCompleted);
            }
            base.InvokeAsync(this.onBeginStatusDelegate, null, this.onEndStatusDelegate, this.onStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QueryServiceSoap.BeginGetPortalSearchInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPortalSearchInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string QueryServiceSoap.EndGetPortalSearchInfo(System.IAsyncResult result) {
            return base.Channel.EndGetPortalSearchInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetPortalSearchInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((QueryServiceSoap)(this)).BeginGetPortalSearchInfo(callback, asyncState);
        }
        
        private object[] OnEndGetPortalSearchInfo(System.IAsyncResult result) {
            string retVal = ((QueryServiceSoap)(this)).EndGetPortalSearchInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPortalSearchInfoCompleted(object state) {
            if ((this.GetPortalSearchInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPortalSearchInfoCompleted(this, new GetPortalSearchInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPortalSearchInfoAsync() {
            this.GetPortalSearchInfoAsync(null);
        }
        
        public void GetPortalSearchInfoAsync(object userState) {
            if ((this.onBeginGetPortalSearchInfoDelegate == null)) {
                this.onBeginGetPortalSearchInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPortalSearchInfo);
            }
            if ((this.onEndGetPortalSearchInfoDelegate == null)) {
                this.onEndGetPortalSearchInfoDelegate = new EndOperationDelegate(this.OnEndGetPortalSearchInfo);
            }
            if ((this.onGetPortalSearchInfoCompletedDelegate == null)) {
                this.onGetPortalSearchInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPortalSearchInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPortalSearchInfoDelegate, null, this.onEndGetPortalSearchInfoDelegate, this.onGetPortalSearchInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QueryServiceSoap.BeginGetSearchMetadata(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSearchMetadata(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SilverlightApplication1.QueryService.ArrayOfXElement QueryServiceSoap.EndGetSearchMetadata(System.IAsyncResult result) {
            return base.Channel.EndGetSearchMetadata(result);
        }
        
        private System.IAsyncResult OnBeginGetSearchMetadata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((QueryServiceSoap)(this)).BeginGetSearchMetadata(callback, asyncState);
        }
        
        private object[] OnEndGetSearchMetadata(System.IAsyncResult result) {
            SilverlightApplication1.QueryService.ArrayOfXElement retVal = ((QueryServiceSoap)(this)).EndGetSearchMetadata(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSearchMetadataCompleted(object state) {
            if ((this.GetSearchMetadataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSearchMetadataCompleted(this, new GetSearchMetadataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSearchMetadataAsync() {
            this.GetSearchMetadataAsync(null);
        }
        
        public void GetSearchMetadataAsync(object userState) {
            if ((this.onBeginGetSearchMetadataDelegate == null)) {
                this.onBeginGetSearchMetadataDelegate = new BeginOperationDelegate(this.OnBeginGetSearchMetadata);
            }
            if ((this.onEndGetSearchMetadataDelegate == null)) {
                this.onEndGetSearchMetadataDelegate = new EndOperationDelegate(this.OnEndGetSearchMetadata);
            }
            if ((this.onGetSearchMetadataCompletedDelegate == null)) {
                this.onGetSearchMetadataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSearchMetadataCompleted);
            }
            base.InvokeAsync(this.onBeginGetSearchMetadataDelegate, null, this.onEndGetSearchMetadataDelegate, this.onGetSearchMetadataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QueryServiceSoap.BeginRecordClick(RecordClickRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecordClick(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRecordClick(string clickInfoXml, System.AsyncCallback callback, object asyncState) {
            SilverlightApplication1.QueryService.RecordClickRequest inValue = new SilverlightApplication1.QueryService.RecordClickRequest();
            inValue.clickInfoXml = clickInfoXml;
            return ((QueryServiceSoap)(this)).BeginRecordClick(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SilverlightApplication1.QueryService.RecordClickResponse QueryServiceSoap.EndRecordClick(System.IAsyncResult result) {
            return base.Channel.EndRecordClick(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void EndRecordClick(System.IAsyncResult result) {
            SilverlightApplication1.QueryService.RecordClickResponse retVal = ((QueryServiceSoap)(this)).EndRecordClick(result);
        }
        
        private System.IAsyncResult OnBeginRecordClick(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string clickInfoXml = ((string)(inValues[0]));
            return this.BeginRecordClick(clickInfoXml, callback, asyncState);
        }
        
        private object[] OnEndRecordClick(System.IAsyncResult result) {
            this.EndRecordClick(result);
            return null;
        }
        
        private void OnRecordClickCompleted(object state) {
            if ((this.RecordClickCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RecordClickCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RecordClickAsync(string clickInfoXml) {
            this.RecordClickAsync(clickInfoXml, null);
        }
        
        public void RecordClickAsync(string clickInfoXml, object userState) {
            if ((this.onBeginRecordClickDelegate == null)) {
                this.onBeginRecordClickDelegate = new BeginOperationDelegate(this.OnBeginRecordClick);
            }
            if ((this.onEndRecordClickDelegate == null)) {
                this.onEndRecordClickDelegate = new EndOperationDelegate(this.OnEndRecordClick);
            }
            if ((this.onRecordClickCompletedDelegate == null)) {
                this.onRecordClickCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecordClickCompleted);
            }
            base.InvokeAsync(this.onBeginRecordClickDelegate, new object[] {
                        clickInfoXml}, this.onEndRecordClickDelegate, this.onRecordClickCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override SilverlightApplication1.QueryService.QueryServiceSoap CreateChannel() {
            return new QueryServiceSoapClientChannel(this);
        }
        
        private class QueryServiceSoapClientChannel : ChannelBase<QueryServiceSoap>, QueryServiceSoap {
            
            public QueryServiceSoapClientChannel(System.ServiceModel.ClientBase<QueryServiceSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginQuery(QueryRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Query", _args, callback, asyncState);
                return _result;
            }
            
            public SilverlightApplication1.QueryService.QueryResponse EndQuery(System.IAsyncResult result) {
                object[] _args = new object[0];
                SilverlightApplication1.QueryService.QueryResponse _result = ((SilverlightApplication1.QueryService.QueryResponse)(base.EndInvoke("Query", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginQueryEx(string queryXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = queryXml;
                System.IAsyncResult _result = base.BeginInvoke("QueryEx", _args, callback, asyncState);
                return _result;
            }
            
            public SilverlightApplication1.QueryService.ArrayOfXElement EndQueryEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                SilverlightApplication1.QueryService.ArrayOfXElement _result = ((SilverlightApplication1.QueryService.ArrayOfXElement)(base.EndInvoke("QueryEx", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRegistration(RegistrationRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Registration", _args, callback, asyncState);
                return _result;
            }
            
            public SilverlightApplication1.QueryService.RegistrationResponse EndRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                SilverlightApplication1.QueryService.RegistrationResponse _result = ((SilverlightApplication1.QueryService.RegistrationResponse)(base.EndInvoke("Registration", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStatus(StatusRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Status", _args, callback, asyncState);
                return _result;
            }
            
            public SilverlightApplication1.QueryService.StatusResponse EndStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                SilverlightApplication1.QueryService.StatusResponse _result = ((SilverlightApplication1.QueryService.StatusResponse)(base.EndInvoke("Status", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPortalSearchInfo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetPortalSearchInfo", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetPortalSearchInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetPortalSearchInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSearchMetadata(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetSearchMetadata", _args, callback, asyncState);
                return _result;
            }
            
            public SilverlightApplication1.QueryService.ArrayOfXElement EndGetSearchMetadata(System.IAsyncResult result) {
                object[] _args = new object[0];
                SilverlightApplication1.QueryService.ArrayOfXElement _result = ((SilverlightApplication1.QueryService.ArrayOfXElement)(base.EndInvoke("GetSearchMetadata", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRecordClick(RecordClickRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RecordClick", _args, callback, asyncState);
                return _result;
            }
            
            public SilverlightApplication1.QueryService.RecordClickResponse EndRecordClick(System.IAsyncResult result) {
                object[] _args = new object[0];
                SilverlightApplication1.QueryService.RecordClickResponse _result = ((SilverlightApplication1.QueryService.RecordClickResponse)(base.EndInvoke("RecordClick", _args, result)));
                return _result;
            }
        }
    }
}
