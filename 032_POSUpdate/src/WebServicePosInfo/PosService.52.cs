/*
 * Client-side SOAP proxy methods that send POS records (deposits, luggage, customer orders, item
 * serial numbers, Tend VIP card lookups) to a remote web service and return its answers. Each
 * operation comes as a blocking call plus an event-based async pair. The blocking call packs its
 * arguments into an object array, hands it to the base class's Invoke and casts the first result
 * slot to the declared return type. The async pair caches a completion delegate in a per-operation
 * field, starts InvokeAsync, and later raises the matching Completed event with a typed event-args
 * wrapper.
 */
namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the completion event carries no caller token to tell this
        /// call apart from other pending SaveFJYBill calls.
        /// </summary>
        public void SaveFJYBillAsync(System.Data.DataTable dt) {
            this.SaveFJYBillAsync(dt, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; the outcome, including any error, arrives only
        /// through SaveFJYBillCompleted.
        /// </summary>
        public void SaveFJYBillAsync(System.Data.DataTable dt, object userState) {
            // The delegate is created on the first async call and reused after that, so repeated
            // calls do not allocate a new callback each time.
            if ((this.SaveFJYBillOperationCompleted == null)) {
                this.SaveFJYBillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveFJYBillOperationCompleted);
            }
            // InvokeAsync finds the operation's SOAP metadata by the string "SaveFJYBill".
            // Renaming the method without changing this string breaks the lookup. The argument
            // array must follow the declared parameter order.
            this.InvokeAsync("SaveFJYBill", new object[] {
                        dt}, this.SaveFJYBillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when the request finishes, posted through the synchronization
        /// context captured when InvokeAsync started, so in a UI application it runs on the thread
        /// that made the call.
        /// </summary>
        private void OnSaveFJYBillOperationCompleted(object arg) {
            // With no subscriber the result is dropped silently, and that includes any exception
            // from the call.
            if ((this.SaveFJYBillCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here; Results, Error,
                // Cancelled and UserState are copied from it unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveFJYBillCompleted(this, new SaveFJYBillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is one element named after the operation,
        /// with one child per parameter. The first attribute argument is sent as the SOAPAction
        /// header, and the server dispatches on it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SaveDepositCollect", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDepositCollect(t_rm_salespe_info salespe, System.Data.DataTable pay) {
            // Blocks until the response is parsed. A SOAP fault is thrown as SoapException, a
            // transport failure as WebException. The salespe object is serialized member by member
            // through XmlSerializer, and the pay table is sent as XML together with its schema.
            object[] results = this.Invoke("SaveDepositCollect", new object[] {
                        salespe,
                        pay});
            // Slot 0 always holds the operation's return value. A non-boolean payload from the
            // server would fail here with InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no caller token.
        /// </summary>
        public void SaveDepositCollectAsync(t_rm_salespe_info salespe, System.Data.DataTable pay) {
            this.SaveDepositCollectAsync(salespe, pay, null);
        }
        
        /// <summary>
        /// userState comes back as UserState on the completion event, and passing it to CancelAsync
        /// cancels this specific pending call.
        /// </summary>
        public void SaveDepositCollectAsync(t_rm_salespe_info salespe, System.Data.DataTable pay, object userState) {
            if ((this.SaveDepositCollectOperationCompleted == null)) {
                this.SaveDepositCollectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDepositCollectOperationCompleted);
            }
            // Both arguments are captured by reference at this point. Changing the pay table
            // before the request is serialized could change what is sent.
            this.InvokeAsync("SaveDepositCollect", new object[] {
                        salespe,
                        pay}, this.SaveDepositCollectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveDepositCollectCompleted; the boolean answer is in the first element of the
        /// copied Results array.
        /// </summary>
        private void OnSaveDepositCollectOperationCompleted(object arg) {
            // No subscriber means the boolean answer and any error are discarded.
            if ((this.SaveDepositCollectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDepositCollectCompleted(this, new SaveDepositCollectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three strings as separate child elements; a null string argument is left out of
        /// the request instead of being sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetDepositQuery", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDepositQuery(string branch_no, string flow_no, string state) {
            // Blocking query. The returned DataTable is rebuilt from the XML schema and rows in
            // the response.
            object[] results = this.Invoke("GetDepositQuery", new object[] {
                        branch_no,
                        flow_no,
                        state});
            // A nil response element produces null here rather than an empty table, so callers
            // must check for null before reading rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void GetDepositQueryAsync(string branch_no, string flow_no, string state) {
            this.GetDepositQueryAsync(branch_no, flow_no, state, null);
        }
        
        /// <summary>
        /// Same caching and dispatch pattern as the other async pairs, keyed by the GetDepositQuery
        /// operation name.
        /// </summary>
        public void GetDepositQueryAsync(string branch_no, string flow_no, string state, object userState) {
            if ((this.GetDepositQueryOperationCompleted == null)) {
                this.GetDepositQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDepositQueryOperationCompleted);
            }
            // The three strings go in the same order as in the blocking call, because both paths
            // share the same operation metadata.
            this.InvokeAsync("GetDepositQuery", new object[] {
                        branch_no,
                        flow_no,
                        state}, this.GetDepositQueryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in GetDepositQueryCompletedEventArgs, which receives the raw Results
        /// array whose first slot is the table.
        /// </summary>
        private void OnGetDepositQueryOperationCompleted(object arg) {
            if ((this.GetDepositQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDepositQueryCompleted(this, new GetDepositQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument boolean query sent as a wrapped literal request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsMorePayToOrder", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsMorePayToOrder(string flow_no) {
            // Blocks the calling thread; on a UI thread the interface freezes until the service
            // replies or the proxy's Timeout expires.
            object[] results = this.Invoke("IsMorePayToOrder", new object[] {
                        flow_no});
            // Cast of the single return slot; a fault never reaches this line because Invoke
            // throws first.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void IsMorePayToOrderAsync(string flow_no) {
            this.IsMorePayToOrderAsync(flow_no, null);
        }
        
        /// <summary>
        /// The result is delivered only through IsMorePayToOrderCompleted; nothing is returned to
        /// the caller.
        /// </summary>
        public void IsMorePayToOrderAsync(string flow_no, object userState) {
            if ((this.IsMorePayToOrderOperationCompleted == null)) {
                this.IsMorePayToOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsMorePayToOrderOperationCompleted);
            }
            // flow_no is the only argument, matching the single declared parameter.
            this.InvokeAsync("IsMorePayToOrder", new object[] {
                        flow_no}, this.IsMorePayToOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the finished IsMorePayToOrder call to its subscribers.
        /// </summary>
        private void OnIsMorePayToOrderOperationCompleted(object arg) {
            if ((this.IsMorePayToOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsMorePayToOrderCompleted(this, new IsMorePayToOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four arguments, including a decimal amount, sent as one wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/UpdateDepositStatus", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDepositStatus(string sheetno, string payno, decimal payamount, string operid) {
            // The decimal is boxed into the object array and written as xsd:decimal, which keeps
            // its scale: 12.50m goes on the wire as the text 12.50, not 12.5.
            object[] results = this.Invoke("UpdateDepositStatus", new object[] {
                        sheetno,
                        payno,
                        payamount,
                        operid});
            // True or false from the service's return element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void UpdateDepositStatusAsync(string sheetno, string payno, decimal payamount, string operid) {
            this.UpdateDepositStatusAsync(sheetno, payno, payamount, operid, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup; the cached field holds only the callback and no per-call data,
        /// so one delegate serves every concurrent call.
        /// </summary>
        public void UpdateDepositStatusAsync(string sheetno, string payno, decimal payamount, string operid, object userState) {
            if ((this.UpdateDepositStatusOperationCompleted == null)) {
                this.UpdateDepositStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDepositStatusOperationCompleted);
            }
            // Argument order sheetno, payno, payamount, operid must stay in step with the
            // operation's parameter list.
            this.InvokeAsync("UpdateDepositStatus", new object[] {
                        sheetno,
                        payno,
                        payamount,
                        operid}, this.UpdateDepositStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion argument into UpdateDepositStatusCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnUpdateDepositStatusOperationCompleted(object arg) {
            if ((this.UpdateDepositStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDepositStatusCompleted(this, new UpdateDepositStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a whole DataSet plus a flag and two strings, and returns a table instead of a
        /// boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SavePosLuggageEShop5", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SavePosLuggageEShop5(System.Data.DataSet ds, bool isJC, string returnflow, string saleMan) {
            // The DataSet is serialized with its schema and all of its tables, so the request size
            // grows with the row count.
            object[] results = this.Invoke("SavePosLuggageEShop5", new object[] {
                        ds,
                        isJC,
                        returnflow,
                        saleMan});
            // First result slot cast to DataTable; null if the service returns a nil element.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void SavePosLuggageEShop5Async(System.Data.DataSet ds, bool isJC, string returnflow, string saleMan) {
            this.SavePosLuggageEShop5Async(ds, isJC, returnflow, saleMan, null);
        }
        
        /// <summary>
        /// The DataSet is only referenced at this point, and serialization happens later on the
        /// request, so changes to ds before that are sent.
        /// </summary>
        public void SavePosLuggageEShop5Async(System.Data.DataSet ds, bool isJC, string returnflow, string saleMan, object userState) {
            if ((this.SavePosLuggageEShop5OperationCompleted == null)) {
                this.SavePosLuggageEShop5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePosLuggageEShop5OperationCompleted);
            }
            // Operation name "SavePosLuggageEShop5" must match the blocking method's name for the
            // metadata lookup.
            this.InvokeAsync("SavePosLuggageEShop5", new object[] {
                        ds,
                        isJC,
                        returnflow,
                        saleMan}, this.SavePosLuggageEShop5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SavePosLuggageEShop5Completed with the returned table in Results[0].
        /// </summary>
        private void OnSavePosLuggageEShop5OperationCompleted(object arg) {
            if ((this.SavePosLuggageEShop5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePosLuggageEShop5Completed(this, new SavePosLuggageEShop5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request as SavePosLuggageEShop5 without the saleMan argument, under a separate
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SavePosLuggage", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SavePosLuggage(System.Data.DataSet ds, bool isJC, string returnflow) {
            // Three arguments in declared order: ds, isJC, returnflow.
            object[] results = this.Invoke("SavePosLuggage", new object[] {
                        ds,
                        isJC,
                        returnflow});
            // Null when the service answers with a nil table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void SavePosLuggageAsync(System.Data.DataSet ds, bool isJC, string returnflow) {
            this.SavePosLuggageAsync(ds, isJC, returnflow, null);
        }
        
        /// <summary>
        /// Queues SavePosLuggage without blocking; the completion is routed through the cached
        /// SavePosLuggageOperationCompleted delegate.
        /// </summary>
        public void SavePosLuggageAsync(System.Data.DataSet ds, bool isJC, string returnflow, object userState) {
            if ((this.SavePosLuggageOperationCompleted == null)) {
                this.SavePosLuggageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePosLuggageOperationCompleted);
            }
            // The argument array must list exactly the three declared parameters in order.
            this.InvokeAsync("SavePosLuggage", new object[] {
                        ds,
                        isJC,
                        returnflow}, this.SavePosLuggageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the luggage save outcome to SavePosLuggageCompleted subscribers.
        /// </summary>
        private void OnSavePosLuggageOperationCompleted(object arg) {
            if ((this.SavePosLuggageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePosLuggageCompleted(this, new SavePosLuggageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DataSet and receives a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SavePosCusOrder", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePosCusOrder(System.Data.DataSet ds) {
            // Blocking call; faults surface as exceptions, not as a false return.
            object[] results = this.Invoke("SavePosCusOrder", new object[] {
                        ds});
            // Cast of the boolean return slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void SavePosCusOrderAsync(System.Data.DataSet ds) {
            this.SavePosCusOrderAsync(ds, null);
        }
        
        /// <summary>
        /// The answer reaches SavePosCusOrderCompleted subscribers only after the response is
        /// parsed.
        /// </summary>
        public void SavePosCusOrderAsync(System.Data.DataSet ds, object userState) {
            if ((this.SavePosCusOrderOperationCompleted == null)) {
                this.SavePosCusOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePosCusOrderOperationCompleted);
            }
            // Single-element argument array holding the DataSet.
            this.InvokeAsync("SavePosCusOrder", new object[] {
                        ds}, this.SavePosCusOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome for SavePosCusOrderCompleted; Error is set instead of Results when the
        /// call failed.
        /// </summary>
        private void OnSavePosCusOrderOperationCompleted(object arg) {
            if ((this.SavePosCusOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePosCusOrderCompleted(this, new SavePosCusOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as SavePosCusOrder but targets the SavePosCusAmt operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SavePosCusAmt", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePosCusAmt(System.Data.DataSet ds) {
            // Blocking call carrying the DataSet with its schema.
            object[] results = this.Invoke("SavePosCusAmt", new object[] {
                        ds});
            // Boolean from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void SavePosCusAmtAsync(System.Data.DataSet ds) {
            this.SavePosCusAmtAsync(ds, null);
        }
        
        /// <summary>
        /// Lazy delegate creation, then dispatch by operation name.
        /// </summary>
        public void SavePosCusAmtAsync(System.Data.DataSet ds, object userState) {
            if ((this.SavePosCusAmtOperationCompleted == null)) {
                this.SavePosCusAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePosCusAmtOperationCompleted);
            }
            // The DataSet is serialized when the request is written, not at this call.
            this.InvokeAsync("SavePosCusAmt", new object[] {
                        ds}, this.SavePosCusAmtOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SavePosCusAmtCompleted with the copied outcome.
        /// </summary>
        private void OnSavePosCusAmtOperationCompleted(object arg) {
            if ((this.SavePosCusAmtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePosCusAmtCompleted(this, new SavePosCusAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Query taking flow_no and branchNo and returning a table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetPosCusOrder", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPosCusOrder(string flow_no, string branchNo) {
            // Argument order flow_no then branchNo must match the parameter list, since both are
            // strings and a swap would not be caught at compile time.
            object[] results = this.Invoke("GetPosCusOrder", new object[] {
                        flow_no,
                        branchNo});
            // Null on a nil response element.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void GetPosCusOrderAsync(string flow_no, string branchNo) {
            this.GetPosCusOrderAsync(flow_no, branchNo, null);
        }
        
        /// <summary>
        /// Async form of GetPosCusOrder.
        /// </summary>
        public void GetPosCusOrderAsync(string flow_no, string branchNo, object userState) {
            if ((this.GetPosCusOrderOperationCompleted == null)) {
                this.GetPosCusOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPosCusOrderOperationCompleted);
            }
            // Same two strings in the same order as the blocking call.
            this.InvokeAsync("GetPosCusOrder", new object[] {
                        flow_no,
                        branchNo}, this.GetPosCusOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the table through GetPosCusOrderCompletedEventArgs.
        /// </summary>
        private void OnGetPosCusOrderOperationCompleted(object arg) {
            if ((this.GetPosCusOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPosCusOrderCompleted(this, new GetPosCusOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight arguments, including a decimal amount; the wire order follows the parameter list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/ReturnPosCusOrder", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnPosCusOrder(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string checkdata) {
            // Several parameters are strings of the same type, so a misordered entry in this array
            // compiles but sends values under the wrong element names.
            object[] results = this.Invoke("ReturnPosCusOrder", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        branchNo,
                        operId,
                        counterNo,
                        saleMan,
                        orderAmt,
                        checkdata});
            // Boolean from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight values with a null token.
        /// </summary>
        public void ReturnPosCusOrderAsync(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string checkdata) {
            this.ReturnPosCusOrderAsync(newFlowNo, oldFlowNo, branchNo, operId, counterNo, saleMan, orderAmt, checkdata, null);
        }
        
        /// <summary>
        /// Async counterpart taking the same eight values.
        /// </summary>
        public void ReturnPosCusOrderAsync(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string checkdata, object userState) {
            if ((this.ReturnPosCusOrderOperationCompleted == null)) {
                this.ReturnPosCusOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReturnPosCusOrderOperationCompleted);
            }
            // The array must mirror the blocking method's order exactly, because both paths
            // serialize against the same operation metadata.
            this.InvokeAsync("ReturnPosCusOrder", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        branchNo,
                        operId,
                        counterNo,
                        saleMan,
                        orderAmt,
                        checkdata}, this.ReturnPosCusOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the return outcome to ReturnPosCusOrderCompleted.
        /// </summary>
        private void OnReturnPosCusOrderOperationCompleted(object arg) {
            if ((this.ReturnPosCusOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReturnPosCusOrderCompleted(this, new ReturnPosCusOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// payWay is passed by ref, so it is sent in the request and also read back from the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/ReturnPosCusOrderWithPayWay", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnPosCusOrderWithPayWay(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, ref string payWay, string payCard, string checkdata) {
            // payWay enters the array at its declared position, between orderAmt and payCard.
            object[] results = this.Invoke("ReturnPosCusOrderWithPayWay", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        branchNo,
                        operId,
                        counterNo,
                        saleMan,
                        orderAmt,
                        payWay,
                        payCard,
                        checkdata});
            // Ref and out parameters follow the return value in the results, so slot 1 holds the
            // service's payWay. If Invoke throws, this line never runs and the caller's payWay
            // keeps its old value.
            payWay = ((string)(results[1]));
            // The return value is read after payWay is written back, so both are settled before
            // the caller resumes.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// In this async form payWay is taken by value. The caller's variable is never updated; the
        /// server's payWay arrives only inside the completion event's Results.
        /// </summary>
        public void ReturnPosCusOrderWithPayWayAsync(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string payWay, string payCard, string checkdata) {
            this.ReturnPosCusOrderWithPayWayAsync(newFlowNo, oldFlowNo, branchNo, operId, counterNo, saleMan, orderAmt, payWay, payCard, checkdata, null);
        }
        
        /// <summary>
        /// Eleven-argument overload with the caller token at the end.
        /// </summary>
        public void ReturnPosCusOrderWithPayWayAsync(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string payWay, string payCard, string checkdata, object userState) {
            if ((this.ReturnPosCusOrderWithPayWayOperationCompleted == null)) {
                this.ReturnPosCusOrderWithPayWayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReturnPosCusOrderWithPayWayOperationCompleted);
            }
            // payWay is sent as given; the value returned for it is not written back to any
            // variable.
            this.InvokeAsync("ReturnPosCusOrderWithPayWay", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        branchNo,
                        operId,
                        counterNo,
                        saleMan,
                        orderAmt,
                        payWay,
                        payCard,
                        checkdata}, this.ReturnPosCusOrderWithPayWayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results handed to ReturnPosCusOrderWithPayWayCompletedEventArgs holds the boolean in
        /// slot 0 and the returned payWay in slot 1.
        /// </summary>
        private void OnReturnPosCusOrderWithPayWayOperationCompleted(object arg) {
            if ((this.ReturnPosCusOrderWithPayWayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReturnPosCusOrderWithPayWayCompleted(this, new ReturnPosCusOrderWithPayWayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a DateTime along with two flow numbers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/UpdateCusOrder", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCusOrder(string newFlowNo, string oldFlowNo, System.DateTime outDate) {
            // outDate is written as xsd:dateTime; a Local value carries its time-zone offset, a
            // Utc value ends in Z, and an Unspecified value has no zone marker.
            object[] results = this.Invoke("UpdateCusOrder", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        outDate});
            // Boolean from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void UpdateCusOrderAsync(string newFlowNo, string oldFlowNo, System.DateTime outDate) {
            this.UpdateCusOrderAsync(newFlowNo, oldFlowNo, outDate, null);
        }
        
        /// <summary>
        /// Async counterpart of UpdateCusOrder.
        /// </summary>
        public void UpdateCusOrderAsync(string newFlowNo, string oldFlowNo, System.DateTime outDate, object userState) {
            if ((this.UpdateCusOrderOperationCompleted == null)) {
                this.UpdateCusOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCusOrderOperationCompleted);
            }
            // The DateTime is boxed into the argument array and serialized when the request is
            // sent.
            this.InvokeAsync("UpdateCusOrder", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        outDate}, this.UpdateCusOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches to UpdateCusOrderCompleted subscribers.
        /// </summary>
        private void OnUpdateCusOrderOperationCompleted(object arg) {
            if ((this.UpdateCusOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCusOrderCompleted(this, new UpdateCusOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean lookup on an item number and a serial number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistItemSn", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistItemSn(string itemNo, string itemSn) {
            // itemNo then itemSn; both are strings, so order matters and is not checked by the
            // compiler.
            object[] results = this.Invoke("IsExistItemSn", new object[] {
                        itemNo,
                        itemSn});
            // Boolean from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void IsExistItemSnAsync(string itemNo, string itemSn) {
            this.IsExistItemSnAsync(itemNo, itemSn, null);
        }
        
        /// <summary>
        /// Async counterpart of IsExistItemSn.
        /// </summary>
        public void IsExistItemSnAsync(string itemNo, string itemSn, object userState) {
            if ((this.IsExistItemSnOperationCompleted == null)) {
                this.IsExistItemSnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistItemSnOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("IsExistItemSn", new object[] {
                        itemNo,
                        itemSn}, this.IsExistItemSnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsExistItemSnCompleted with the copied outcome.
        /// </summary>
        private void OnIsExistItemSnOperationCompleted(object arg) {
            if ((this.IsExistItemSnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistItemSnCompleted(this, new IsExistItemSnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like IsExistItemSn, with an extra returnSrcFlowNo argument and its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistItemSnForReturn", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistItemSnForReturn(string itemNo, string itemSn, string returnSrcFlowNo) {
            // Three string arguments in declared order.
            object[] results = this.Invoke("IsExistItemSnForReturn", new object[] {
                        itemNo,
                        itemSn,
                        returnSrcFlowNo});
            // Boolean from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void IsExistItemSnForReturnAsync(string itemNo, string itemSn, string returnSrcFlowNo) {
            this.IsExistItemSnForReturnAsync(itemNo, itemSn, returnSrcFlowNo, null);
        }
        
        /// <summary>
        /// Async counterpart of IsExistItemSnForReturn.
        /// </summary>
        public void IsExistItemSnForReturnAsync(string itemNo, string itemSn, string returnSrcFlowNo, object userState) {
            if ((this.IsExistItemSnForReturnOperationCompleted == null)) {
                this.IsExistItemSnForReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistItemSnForReturnOperationCompleted);
            }
            // Argument array matches the blocking call's order.
            this.InvokeAsync("IsExistItemSnForReturn", new object[] {
                        itemNo,
                        itemSn,
                        returnSrcFlowNo}, this.IsExistItemSnForReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches to IsExistItemSnForReturnCompleted.
        /// </summary>
        private void OnIsExistItemSnForReturnOperationCompleted(object arg) {
            if ((this.IsExistItemSnForReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistItemSnForReturnCompleted(this, new IsExistItemSnForReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-string lookup by cardId returning a table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetTendVipInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTendVipInfo(string cardId) {
            // Blocking call; the table is rebuilt from the schema and rows in the response.
            object[] results = this.Invoke("GetTendVipInfo", new object[] {
                        cardId});
            // Null when the service returns a nil element, not an empty table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void GetTendVipInfoAsync(string cardId) {
            this.GetTendVipInfoAsync(cardId, null);
        }
        
        /// <summary>
        /// Async counterpart of GetTendVipInfo.
        /// </summary>
        public void GetTendVipInfoAsync(string cardId, object userState) {
            if ((this.GetTendVipInfoOperationCompleted == null)) {
                this.GetTendVipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTendVipInfoOperationCompleted);
            }
            // The cached callback is reused for every GetTendVipInfo async call on this proxy
            // instance.
            this.InvokeAsync("GetTendVipInfo", new object[] {
                        cardId}, this.GetTendVipInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTendVipInfoCompleted with the returned table in Results[0].
        /// </summary>
        private void OnGetTendVipInfoOperationCompleted(object arg) {
            if ((this.GetTendVipInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTendVipInfoCompleted(this, new GetTendVipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lookup by cardId plus a condition string, under its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetTendVipInfoOfSearch", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTendVipInfoOfSearch(string cardId, string condition) {
            // cardId then condition; swapping these two strings would compile but send each value
            // under the other's element name.
            object[] results = this.Invoke("GetTendVipInfoOfSearch", new object[] {
                        cardId,
                        condition});
            // Null on a nil response element.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void GetTendVipInfoOfSearchAsync(string cardId, string condition) {
            this.GetTendVipInfoOfSearchAsync(cardId, condition, null);
        }
        
        /// <summary>
        /// Async counterpart; the delegate is cached in GetTendVipInfoOfSearchOperationCompleted on
        /// first use.
        /// </summary>
        public void GetTendVipInfoOfSearchAsync(string cardId, string condition, object userState) {
            if ((this.GetTendVipInfoOfSearchOperationCompleted == null)) {
                this.GetTendVipInfoOfSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTendVipInfoOfSearchOperationCompleted);
            }
            // Dispatches by the operation name "GetTendVipInfoOfSearch", which must match the
            // blocking method's name.
            this.InvokeAsync("GetTendVipInfoOfSearch", new object[] {
                        cardId,
                        condition}, this.GetTendVipInfoOfSearchOperationCompleted, userState);
        }
    }
}
