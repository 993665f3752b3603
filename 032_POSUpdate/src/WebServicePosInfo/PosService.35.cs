/*
 * Calls operations of a remote SOAP service as a client proxy, with one group of members per
 * remote operation. The blocking method sends its arguments through the base class Invoke and
 * casts the first element of the reply array to the declared return type. The two Async overloads
 * start the same call without blocking. When the call ends, the base class calls a cached
 * SendOrPostCallback, which passes the outcome to the matching public Completed event. A caller
 * must subscribe to that event before starting an Async call, because a result that arrives with
 * no subscriber is dropped.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Data;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument is the SOAPAction header sent with the request. Wrapped parameter
        /// style puts the arguments inside one element named after the operation, in the given
        /// request namespace. Literal use serializes them by their XML schema without SOAP
        /// encoding. The server must expect these exact strings, or the call fails with a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetDBSystemValue", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDBSystemValue(string systemId, string strSystemValue) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the C# method name. The array is serialized in order against the method's
            // parameters, so the order must follow the signature. Invoke blocks until the reply
            // arrives. A server fault surfaces as a SoapException, and a transport failure as a
            // WebException.
            object[] results = this.Invoke("GetDBSystemValue", new object[] {
                        systemId,
                        strSystemValue});
            // Index 0 holds the operation's return value in the reply array. If the server answers
            // with an empty element, the cast yields null rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the caller cannot tell this call apart from others in the
        /// Completed handler.
        /// </summary>
        public void GetDBSystemValueAsync(string systemId, string strSystemValue) {
            this.GetDBSystemValueAsync(systemId, strSystemValue, null);
        }
        
        /// <summary>
        /// The base class tracks pending calls by userState. Starting a second call while one with
        /// the same state is still pending, including a null state, is rejected, so concurrent
        /// calls need distinct state objects.
        /// </summary>
        public void GetDBSystemValueAsync(string systemId, string strSystemValue, object userState) {
            // The callback is created on the first Async call and reused afterwards, so every
            // GetDBSystemValue call shares one delegate instance.
            if ((this.GetDBSystemValueOperationCompleted == null)) {
                this.GetDBSystemValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDBSystemValueOperationCompleted);
            }
            // InvokeAsync returns at once. The callback runs later on the synchronization context
            // captured here, so with a UI context the handler runs on the thread that started the
            // call.
            this.InvokeAsync("GetDBSystemValue", new object[] {
                        systemId,
                        strSystemValue}, this.GetDBSystemValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class completion record for GetDBSystemValue and raises the typed
        /// event. With no subscriber nothing happens, and any error from the call is lost as well.
        /// </summary>
        private void OnGetDBSystemValueOperationCompleted(object arg) {
            if ((this.GetDBSystemValueCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here. It carries the raw
                // result array, any exception, the cancelled flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // In the async path, failures are not thrown. They travel in the Error field of
                // the event arguments, next to the unread result array.
                this.GetDBSystemValueCompleted(this, new GetDBSystemValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The model object is serialized by XmlSerializer, so only its public read/write fields
        /// and properties reach the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/AddSendJiCiSheet", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddSendJiCiSheet(t_rm_vip_stored model) {
            // The single complex argument still goes inside an array of one element, because
            // Invoke always takes the parameters as an object array.
            object[] results = this.Invoke("AddSendJiCiSheet", new object[] {
                        model});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts AddSendJiCiSheet without a userState. The model reference is kept until the
        /// request is serialized, so changing it right after this call can change what is sent.
        /// </summary>
        public void AddSendJiCiSheetAsync(t_rm_vip_stored model) {
            this.AddSendJiCiSheetAsync(model, null);
        }
        
        /// <summary>
        /// Follows the same lazy callback setup and userState rule as the other Async starters.
        /// </summary>
        public void AddSendJiCiSheetAsync(t_rm_vip_stored model, object userState) {
            if ((this.AddSendJiCiSheetOperationCompleted == null)) {
                this.AddSendJiCiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSendJiCiSheetOperationCompleted);
            }
            this.InvokeAsync("AddSendJiCiSheet", new object[] {
                        model}, this.AddSendJiCiSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays AddSendJiCiSheet completion. Its event arguments wrap the whole result array, so
        /// the string reply stays at index 0 inside them.
        /// </summary>
        private void OnAddSendJiCiSheetOperationCompleted(object arg) {
            if ((this.AddSendJiCiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSendJiCiSheetCompleted(this, new AddSendJiCiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The remote operation returns nothing, so the method is void, and success shows only as
        /// the lack of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SendGiftGoodsVip", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendGiftGoodsVip(string selCardID, string selItemNo, string startDate, string endDate, string num, string giftOperID, string giftBranchNo, string sendFlowNo) {
            // Dates and the quantity all travel as strings. Their format is passed through
            // unchanged and left for the server to interpret.
            this.Invoke("SendGiftGoodsVip", new object[] {
                        selCardID,
                        selItemNo,
                        startDate,
                        endDate,
                        num,
                        giftOperID,
                        giftBranchNo,
                        sendFlowNo});
        }
        
        /// <summary>
        /// Forwards all eight arguments in the same order with a null userState.
        /// </summary>
        public void SendGiftGoodsVipAsync(string selCardID, string selItemNo, string startDate, string endDate, string num, string giftOperID, string giftBranchNo, string sendFlowNo) {
            this.SendGiftGoodsVipAsync(selCardID, selItemNo, startDate, endDate, num, giftOperID, giftBranchNo, sendFlowNo, null);
        }
        
        /// <summary>
        /// Argument order in the array below must match the sync method's signature, since both
        /// calls use the same SOAP metadata.
        /// </summary>
        public void SendGiftGoodsVipAsync(string selCardID, string selItemNo, string startDate, string endDate, string num, string giftOperID, string giftBranchNo, string sendFlowNo, object userState) {
            if ((this.SendGiftGoodsVipOperationCompleted == null)) {
                this.SendGiftGoodsVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendGiftGoodsVipOperationCompleted);
            }
            this.InvokeAsync("SendGiftGoodsVip", new object[] {
                        selCardID,
                        selItemNo,
                        startDate,
                        endDate,
                        num,
                        giftOperID,
                        giftBranchNo,
                        sendFlowNo}, this.SendGiftGoodsVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the void SendGiftGoodsVip operation.
        /// </summary>
        private void OnSendGiftGoodsVipOperationCompleted(object arg) {
            if ((this.SendGiftGoodsVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, the plain AsyncCompletedEventArgs is used, so the reply
                // array is dropped and only the error, cancel flag and userState reach
                // subscribers.
                this.SendGiftGoodsVipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The boolean is sent as an xs:boolean value, and the result arrives as a serialized
        /// DataTable that includes its own schema.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetSpecSavList", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSpecSavList(string cardId, bool isPay, string server_no) {
            // The three arguments must stay in the order cardId, isPay, server_no to match the
            // signature.
            object[] results = this.Invoke("GetSpecSavList", new object[] {
                        cardId,
                        isPay,
                        server_no});
            // XmlSerializer rebuilds a new DataTable from the schema and rows in the reply. A
            // missing table gives null, not an empty table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void GetSpecSavListAsync(string cardId, bool isPay, string server_no) {
            this.GetSpecSavListAsync(cardId, isPay, server_no, null);
        }
        
        /// <summary>
        /// Lazily creates the shared GetSpecSavList callback and then queues the call.
        /// </summary>
        public void GetSpecSavListAsync(string cardId, bool isPay, string server_no, object userState) {
            if ((this.GetSpecSavListOperationCompleted == null)) {
                this.GetSpecSavListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecSavListOperationCompleted);
            }
            this.InvokeAsync("GetSpecSavList", new object[] {
                        cardId,
                        isPay,
                        server_no}, this.GetSpecSavListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the GetSpecSavList outcome. The DataTable stays inside the wrapped result array
        /// until a subscriber reads it.
        /// </summary>
        private void OnGetSpecSavListOperationCompleted(object arg) {
            if ((this.GetSpecSavListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecSavListCompleted(this, new GetSpecSavListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single card identifier and returns the matching rows as a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetReversibleSavList", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetReversibleSavList(string cardId) {
            // Wraps the one identifier in an array for Invoke.
            object[] results = this.Invoke("GetReversibleSavList", new object[] {
                        cardId});
            // A null reply element yields null here, so callers should check before reading rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetReversibleSavList with a null userState.
        /// </summary>
        public void GetReversibleSavListAsync(string cardId) {
            this.GetReversibleSavListAsync(cardId, null);
        }
        
        /// <summary>
        /// Reuses one cached callback for every GetReversibleSavList call.
        /// </summary>
        public void GetReversibleSavListAsync(string cardId, object userState) {
            if ((this.GetReversibleSavListOperationCompleted == null)) {
                this.GetReversibleSavListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReversibleSavListOperationCompleted);
            }
            this.InvokeAsync("GetReversibleSavList", new object[] {
                        cardId}, this.GetReversibleSavListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetReversibleSavListCompleted only when a handler is attached.
        /// </summary>
        private void OnGetReversibleSavListOperationCompleted(object arg) {
            if ((this.GetReversibleSavListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReversibleSavListCompleted(this, new GetReversibleSavListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The key is a decimal, sent as an xs:decimal, so its full precision reaches the server
        /// with no rounding to a whole number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetSpecSav", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSpecSav(decimal flowId) {
            // The boxed decimal goes into the argument array. Invoke serializes it using the
            // parameter type from the method signature.
            object[] results = this.Invoke("GetSpecSav", new object[] {
                        flowId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetSpecSav with a null userState.
        /// </summary>
        public void GetSpecSavAsync(decimal flowId) {
            this.GetSpecSavAsync(flowId, null);
        }
        
        /// <summary>
        /// Sets up the callback lazily, then posts the decimal key asynchronously.
        /// </summary>
        public void GetSpecSavAsync(decimal flowId, object userState) {
            if ((this.GetSpecSavOperationCompleted == null)) {
                this.GetSpecSavOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecSavOperationCompleted);
            }
            this.InvokeAsync("GetSpecSav", new object[] {
                        flowId}, this.GetSpecSavOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the GetSpecSav outcome, including any error, to subscribers.
        /// </summary>
        private void OnGetSpecSavOperationCompleted(object arg) {
            if ((this.GetSpecSavCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecSavCompleted(this, new GetSpecSavCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All identifiers travel in one string, and how several are separated is up to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetSpecSavByFlowNo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSpecSavByFlowNo(string specSavFlowIds) {
            // The single string is passed unchanged, so any joining of identifiers must happen
            // before this call.
            object[] results = this.Invoke("GetSpecSavByFlowNo", new object[] {
                        specSavFlowIds});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetSpecSavByFlowNo with a null userState.
        /// </summary>
        public void GetSpecSavByFlowNoAsync(string specSavFlowIds) {
            this.GetSpecSavByFlowNoAsync(specSavFlowIds, null);
        }
        
        /// <summary>
        /// Creates the shared callback on first use and queues the call.
        /// </summary>
        public void GetSpecSavByFlowNoAsync(string specSavFlowIds, object userState) {
            if ((this.GetSpecSavByFlowNoOperationCompleted == null)) {
                this.GetSpecSavByFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecSavByFlowNoOperationCompleted);
            }
            this.InvokeAsync("GetSpecSavByFlowNo", new object[] {
                        specSavFlowIds}, this.GetSpecSavByFlowNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the GetSpecSavByFlowNo result array and status to the typed event.
        /// </summary>
        private void OnGetSpecSavByFlowNoOperationCompleted(object arg) {
            if ((this.GetSpecSavByFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecSavByFlowNoCompleted(this, new GetSpecSavByFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up rows for one flow number and returns them as a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetSpecSavPayFlow", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSpecSavPayFlow(string flowNo) {
            // Sends the flow number as the only wrapped argument.
            object[] results = this.Invoke("GetSpecSavPayFlow", new object[] {
                        flowNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetSpecSavPayFlow with a null userState.
        /// </summary>
        public void GetSpecSavPayFlowAsync(string flowNo) {
            this.GetSpecSavPayFlowAsync(flowNo, null);
        }
        
        /// <summary>
        /// Same lazy callback pattern, keyed to the GetSpecSavPayFlow fields.
        /// </summary>
        public void GetSpecSavPayFlowAsync(string flowNo, object userState) {
            if ((this.GetSpecSavPayFlowOperationCompleted == null)) {
                this.GetSpecSavPayFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecSavPayFlowOperationCompleted);
            }
            this.InvokeAsync("GetSpecSavPayFlow", new object[] {
                        flowNo}, this.GetSpecSavPayFlowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays GetSpecSavPayFlow completion to subscribers, if any.
        /// </summary>
        private void OnGetSpecSavPayFlowOperationCompleted(object arg) {
            if ((this.GetSpecSavPayFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecSavPayFlowCompleted(this, new GetSpecSavPayFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetItemClassNames, GetItemBrandNames and GetItemNames share one shape: a single string
        /// goes in and a single string comes back. They differ only in the SOAPAction and the
        /// operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetItemClassNames", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetItemClassNames(string items) {
            // Sends the items string as the only wrapped argument.
            object[] results = this.Invoke("GetItemClassNames", new object[] {
                        items});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetItemClassNames with a null userState.
        /// </summary>
        public void GetItemClassNamesAsync(string items) {
            this.GetItemClassNamesAsync(items, null);
        }
        
        /// <summary>
        /// Creates the callback once and queues the call.
        /// </summary>
        public void GetItemClassNamesAsync(string items, object userState) {
            if ((this.GetItemClassNamesOperationCompleted == null)) {
                this.GetItemClassNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemClassNamesOperationCompleted);
            }
            this.InvokeAsync("GetItemClassNames", new object[] {
                        items}, this.GetItemClassNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the string result of GetItemClassNames through its typed event arguments.
        /// </summary>
        private void OnGetItemClassNamesOperationCompleted(object arg) {
            if ((this.GetItemClassNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemClassNamesCompleted(this, new GetItemClassNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same contract as GetItemClassNames, but bound to the GetItemBrandNames action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetItemBrandNames", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetItemBrandNames(string items) {
            // The operation name here must match this method's name, or Invoke cannot find the
            // SOAP metadata.
            object[] results = this.Invoke("GetItemBrandNames", new object[] {
                        items});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetItemBrandNames with a null userState.
        /// </summary>
        public void GetItemBrandNamesAsync(string items) {
            this.GetItemBrandNamesAsync(items, null);
        }
        
        /// <summary>
        /// Creates the shared GetItemBrandNames callback lazily.
        /// </summary>
        public void GetItemBrandNamesAsync(string items, object userState) {
            if ((this.GetItemBrandNamesOperationCompleted == null)) {
                this.GetItemBrandNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemBrandNamesOperationCompleted);
            }
            this.InvokeAsync("GetItemBrandNames", new object[] {
                        items}, this.GetItemBrandNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetItemBrandNamesCompleted only if a handler is attached.
        /// </summary>
        private void OnGetItemBrandNamesOperationCompleted(object arg) {
            if ((this.GetItemBrandNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemBrandNamesCompleted(this, new GetItemBrandNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same one-string-in, one-string-out shape, bound to GetItemNames.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetItemNames", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetItemNames(string items) {
            // Sends the items string unchanged.
            object[] results = this.Invoke("GetItemNames", new object[] {
                        items});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetItemNames with a null userState.
        /// </summary>
        public void GetItemNamesAsync(string items) {
            this.GetItemNamesAsync(items, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then posts the request.
        /// </summary>
        public void GetItemNamesAsync(string items, object userState) {
            if ((this.GetItemNamesOperationCompleted == null)) {
                this.GetItemNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemNamesOperationCompleted);
            }
            this.InvokeAsync("GetItemNames", new object[] {
                        items}, this.GetItemNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays GetItemNames completion to subscribers.
        /// </summary>
        private void OnGetItemNamesOperationCompleted(object arg) {
            if ((this.GetItemNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemNamesCompleted(this, new GetItemNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the other name lookups, but takes a branch number as a second argument that travels
        /// right after the items string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetStoredNames", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStoredNames(string items, string branchNo) {
            // Argument order items then branchNo must match the signature.
            object[] results = this.Invoke("GetStoredNames", new object[] {
                        items,
                        branchNo});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetStoredNames with a null userState.
        /// </summary>
        public void GetStoredNamesAsync(string items, string branchNo) {
            this.GetStoredNamesAsync(items, branchNo, null);
        }
        
        /// <summary>
        /// Same lazy callback setup, keyed to GetStoredNames.
        /// </summary>
        public void GetStoredNamesAsync(string items, string branchNo, object userState) {
            if ((this.GetStoredNamesOperationCompleted == null)) {
                this.GetStoredNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoredNamesOperationCompleted);
            }
            this.InvokeAsync("GetStoredNames", new object[] {
                        items,
                        branchNo}, this.GetStoredNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the GetStoredNames outcome on to subscribers.
        /// </summary>
        private void OnGetStoredNamesOperationCompleted(object arg) {
            if ((this.GetStoredNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStoredNamesCompleted(this, new GetStoredNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Several flow numbers travel in one string, and the reply comes back as a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetGZSaleFlow", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGZSaleFlow(string flowNos) {
            // The string is passed unchanged, so any joining of flow numbers must happen before
            // this call.
            object[] results = this.Invoke("GetGZSaleFlow", new object[] {
                        flowNos});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetGZSaleFlow with a null userState.
        /// </summary>
        public void GetGZSaleFlowAsync(string flowNos) {
            this.GetGZSaleFlowAsync(flowNos, null);
        }
        
        /// <summary>
        /// Creates the GetGZSaleFlow callback on the first call.
        /// </summary>
        public void GetGZSaleFlowAsync(string flowNos, object userState) {
            if ((this.GetGZSaleFlowOperationCompleted == null)) {
                this.GetGZSaleFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGZSaleFlowOperationCompleted);
            }
            this.InvokeAsync("GetGZSaleFlow", new object[] {
                        flowNos}, this.GetGZSaleFlowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays GetGZSaleFlow completion and its DataTable result.
        /// </summary>
        private void OnGetGZSaleFlowOperationCompleted(object arg) {
            if ((this.GetGZSaleFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGZSaleFlowCompleted(this, new GetGZSaleFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes eighteen arguments that mix strings, decimals and a bool.
        /// strRemainAmt is a string while the other amounts are decimals, so it is sent as text
        /// exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardInverseAmt", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavCardInverseAmt(string storeNo, string cashierNO, string shiftNumber, string sheetNo, string cardId, string cardNo, decimal addAmt, decimal addAcc, string strRemainAmt, decimal payAmt, string payType, string payCardNum, string memoType, string saleId, bool isSpecSav, decimal specAccNum, string voucherNo, string checkdata) {
            // The eighteen array elements must stay in signature order. Swapping two arguments of
            // the same type, such as addAmt and addAcc, still serializes and sends without error.
            object[] results = this.Invoke("SavCardInverseAmt", new object[] {
                        storeNo,
                        cashierNO,
                        shiftNumber,
                        sheetNo,
                        cardId,
                        cardNo,
                        addAmt,
                        addAcc,
                        strRemainAmt,
                        payAmt,
                        payType,
                        payCardNum,
                        memoType,
                        saleId,
                        isSpecSav,
                        specAccNum,
                        voucherNo,
                        checkdata});
            // The reply is unboxed to bool, and if the element is missing, the unboxing throws
            // instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eighteen arguments in the same order with a null userState.
        /// </summary>
        public void SavCardInverseAmtAsync(string storeNo, string cashierNO, string shiftNumber, string sheetNo, string cardId, string cardNo, decimal addAmt, decimal addAcc, string strRemainAmt, decimal payAmt, string payType, string payCardNum, string memoType, string saleId, bool isSpecSav, decimal specAccNum, string voucherNo, string checkdata) {
            this.SavCardInverseAmtAsync(storeNo, cashierNO, shiftNumber, sheetNo, cardId, cardNo, addAmt, addAcc, strRemainAmt, payAmt, payType, payCardNum, memoType, saleId, isSpecSav, specAccNum, voucherNo, checkdata, null);
        }
        
        /// <summary>
        /// Shares the userState rule, so two pending SavCardInverseAmt calls need distinct state
        /// objects.
        /// </summary>
        public void SavCardInverseAmtAsync(string storeNo, string cashierNO, string shiftNumber, string sheetNo, string cardId, string cardNo, decimal addAmt, decimal addAcc, string strRemainAmt, decimal payAmt, string payType, string payCardNum, string memoType, string saleId, bool isSpecSav, decimal specAccNum, string voucherNo, string checkdata, object userState) {
            if ((this.SavCardInverseAmtOperationCompleted == null)) {
                this.SavCardInverseAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardInverseAmtOperationCompleted);
            }
            // The argument order below must match the synchronous method exactly, since both use
            // the same metadata.
            this.InvokeAsync("SavCardInverseAmt", new object[] {
                        storeNo,
                        cashierNO,
                        shiftNumber,
                        sheetNo,
                        cardId,
                        cardNo,
                        addAmt,
                        addAcc,
                        strRemainAmt,
                        payAmt,
                        payType,
                        payCardNum,
                        memoType,
                        saleId,
                        isSpecSav,
                        specAccNum,
                        voucherNo,
                        checkdata}, this.SavCardInverseAmtOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the bool outcome of SavCardInverseAmt. A failed call arrives with Error set, not
        /// as a false result.
        /// </summary>
        private void OnSavCardInverseAmtOperationCompleted(object arg) {
            if ((this.SavCardInverseAmtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardInverseAmtCompleted(this, new SavCardInverseAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a type string and a card identifier, in that order, and returns a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetOldSaleFlowNew", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOldSaleFlowNew(string vipType, string card_id) {
            // vipType comes first and card_id second, matching the signature.
            object[] results = this.Invoke("GetOldSaleFlowNew", new object[] {
                        vipType,
                        card_id});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetOldSaleFlowNew with a null userState.
        /// </summary>
        public void GetOldSaleFlowNewAsync(string vipType, string card_id) {
            this.GetOldSaleFlowNewAsync(vipType, card_id, null);
        }
        
        /// <summary>
        /// Creates the callback once, then queues the call.
        /// </summary>
        public void GetOldSaleFlowNewAsync(string vipType, string card_id, object userState) {
            if ((this.GetOldSaleFlowNewOperationCompleted == null)) {
                this.GetOldSaleFlowNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOldSaleFlowNewOperationCompleted);
            }
            this.InvokeAsync("GetOldSaleFlowNew", new object[] {
                        vipType,
                        card_id}, this.GetOldSaleFlowNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays GetOldSaleFlowNew completion to subscribers.
        /// </summary>
        private void OnGetOldSaleFlowNewOperationCompleted(object arg) {
            if ((this.GetOldSaleFlowNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOldSaleFlowNewCompleted(this, new GetOldSaleFlowNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a whole DataSet, unlike the table lookups, so the reply can hold several related
        /// tables at once.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetVipPlusPlanAndInfo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipPlusPlanAndInfo(string cardId, string cardType) {
            // Sends cardId then cardType as wrapped arguments.
            object[] results = this.Invoke("GetVipPlusPlanAndInfo", new object[] {
                        cardId,
                        cardType});
            // The cast needs a DataSet in the reply, and a missing element yields null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts GetVipPlusPlanAndInfo with a null userState.
        /// </summary>
        public void GetVipPlusPlanAndInfoAsync(string cardId, string cardType) {
            this.GetVipPlusPlanAndInfoAsync(cardId, cardType, null);
        }
        
        /// <summary>
        /// Lazily creates the GetVipPlusPlanAndInfo callback.
        /// </summary>
        public void GetVipPlusPlanAndInfoAsync(string cardId, string cardType, object userState) {
            if ((this.GetVipPlusPlanAndInfoOperationCompleted == null)) {
                this.GetVipPlusPlanAndInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipPlusPlanAndInfoOperationCompleted);
            }
            this.InvokeAsync("GetVipPlusPlanAndInfo", new object[] {
                        cardId,
                        cardType}, this.GetVipPlusPlanAndInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the DataSet result array and status on to subscribers.
        /// </summary>
        private void OnGetVipPlusPlanAndInfoOperationCompleted(object arg) {
            if ((this.GetVipPlusPlanAndInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipPlusPlanAndInfoCompleted(this, new GetVipPlusPlanAndInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends plusNo then cardId and returns the server's string reply unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/PlusCertValidate", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PlusCertValidate(string plusNo, string cardId) {
            // Argument order must follow the signature, plusNo first.
            object[] results = this.Invoke("PlusCertValidate", new object[] {
                        plusNo,
                        cardId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts PlusCertValidate with a null userState.
        /// </summary>
        public void PlusCertValidateAsync(string plusNo, string cardId) {
            this.PlusCertValidateAsync(plusNo, cardId, null);
        }
        
        /// <summary>
        /// The callback targets OnPlusCertValidateOperationCompleted and is created on the first
        /// Async call.
        /// </summary>
        public void PlusCertValidateAsync(string plusNo, string cardId, object userState) {
            if ((this.PlusCertValidateOperationCompleted == null)) {
                this.PlusCertValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlusCertValidateOperationCompleted);
            }
            // Queues the call. The result reaches subscribers only through the cached callback.
            this.InvokeAsync("PlusCertValidate", new object[] {
                        plusNo,
                        cardId}, this.PlusCertValidateOperationCompleted, userState);
        }
    }
}
