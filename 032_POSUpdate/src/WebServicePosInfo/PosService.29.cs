#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Data;
    using System.Xml.Serialization;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action string is sent as the SOAPAction header, and the two namespaces qualify the
        /// request and response wrapper elements. With Literal and Wrapped, the body is one element
        /// named after the operation, holding one child element per parameter, and each child is
        /// named after its C# parameter. Renaming sheetNo, flow_no or dtPayFlow therefore changes
        /// the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ApproveJiCiSheet2", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApproveJiCiSheet2(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, System.Data.DataTable dtPayFlow) {
            // Invoke finds this method's SOAP description by the name string, so the string must
            // stay identical to the method name. Values are matched to parameters by position, so
            // the array order must follow the signature. A SOAP fault or a transport failure
            // surfaces here as an exception, not as a return value.
            object[] results = this.Invoke("ApproveJiCiSheet2", new object[] {
                        sheetNo,
                        operId,
                        flow_no,
                        pay_card,
                        other1,
                        other,
                        dtPayFlow});
            // results[0] is the deserialized return element. The cast only unboxes it and converts
            // nothing, so the declared return type must match what the service's schema returns.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Passes a null userState. The call still raises ApproveJiCiSheet2Completed, but it
        /// carries no caller token for telling concurrent calls apart or for passing to
        /// CancelAsync.
        /// </summary>
        public void ApproveJiCiSheet2Async(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, System.Data.DataTable dtPayFlow) {
            this.ApproveJiCiSheet2Async(sheetNo, operId, flow_no, pay_card, other1, other, dtPayFlow, null);
        }

        public void ApproveJiCiSheet2Async(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, System.Data.DataTable dtPayFlow, object userState) {
            // The completion delegate is created on the first async call and reused by every later
            // one for this operation. It targets the private handler below, which turns the raw
            // result into the typed event.
            if ((this.ApproveJiCiSheet2OperationCompleted == null)) {
                this.ApproveJiCiSheet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveJiCiSheet2OperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. Completion is
            // posted through the synchronization context captured when the call starts, so a call
            // made on a UI thread raises its Completed event on that thread. userState comes back
            // unchanged in the event args.
            this.InvokeAsync("ApproveJiCiSheet2", new object[] {
                        sheetNo,
                        operId,
                        flow_no,
                        pay_card,
                        other1,
                        other,
                        dtPayFlow}, this.ApproveJiCiSheet2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base class when an async
        /// ApproveJiCiSheet2 request finishes.
        /// </summary>
        private void OnApproveJiCiSheet2OperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped silently, including any Error. Attach to
            // ApproveJiCiSheet2Completed before calling ApproveJiCiSheet2Async to see results or
            // failures.
            if ((this.ApproveJiCiSheet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same kind of object array that Invoke returns, so its element 0
                // is the int reply. Subscribers should check Error and Cancelled before relying on
                // it, because a failed or cancelled call has no usable reply.
                this.ApproveJiCiSheet2Completed(this, new ApproveJiCiSheet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole DataTable goes as one parameter, serialized with its schema and rows. XML
        /// serialization of a DataTable requires a TableName, and the request grows with the row
        /// count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/SaveJiCiSheetItems", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveJiCiSheetItems(System.Data.DataTable items) {
            // A one-element array, because the only argument is the table itself.
            object[] results = this.Invoke("SaveJiCiSheetItems", new object[] {
                        items});
            // The int reply is passed through unchanged, with no check of its value here.
            return ((int)(results[0]));
        }

        public void SaveJiCiSheetItemsAsync(System.Data.DataTable items) {
            // A null userState gives no token for CancelAsync or for matching the event to this
            // call.
            this.SaveJiCiSheetItemsAsync(items, null);
        }

        public void SaveJiCiSheetItemsAsync(System.Data.DataTable items, object userState) {
            // Created once and shared by every SaveJiCiSheetItemsAsync call on this instance.
            if ((this.SaveJiCiSheetItemsOperationCompleted == null)) {
                this.SaveJiCiSheetItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveJiCiSheetItemsOperationCompleted);
            }
            // Starts the request and returns immediately; the result arrives only through
            // SaveJiCiSheetItemsCompleted.
            this.InvokeAsync("SaveJiCiSheetItems", new object[] {
                        items}, this.SaveJiCiSheetItemsOperationCompleted, userState);
        }
        
        private void OnSaveJiCiSheetItemsOperationCompleted(object arg) {
            // Without a handler attached, the reply and any error are discarded.
            if ((this.SaveJiCiSheetItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base result, error, cancel flag and token into typed args, so
                // subscribers can read the int result.
                this.SaveJiCiSheetItemsCompleted(this, new SaveJiCiSheetItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an entire DataSet, so every table in it travels with its schema in one request.
        /// isJC goes as an xs:boolean, and returnflow and reasonNo go as plain strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/SavePosLuggage2", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SavePosLuggage2(System.Data.DataSet ds, bool isJC, string returnflow, string reasonNo) {
            // Four values, in the order ds, isJC, returnflow, reasonNo, matching the signature
            // position by position.
            object[] results = this.Invoke("SavePosLuggage2", new object[] {
                        ds,
                        isJC,
                        returnflow,
                        reasonNo});
            // The returned DataTable is rebuilt on the client from the reply's schema and rows.
            // Editing it changes nothing on the service unless another call sends it back.
            return ((System.Data.DataTable)(results[0]));
        }

        public void SavePosLuggage2Async(System.Data.DataSet ds, bool isJC, string returnflow, string reasonNo) {
            // Forwards with a null userState, which leaves this call without a cancellation token.
            this.SavePosLuggage2Async(ds, isJC, returnflow, reasonNo, null);
        }

        public void SavePosLuggage2Async(System.Data.DataSet ds, bool isJC, string returnflow, string reasonNo, object userState) {
            // Lazily creates the shared completion delegate for this operation.
            if ((this.SavePosLuggage2OperationCompleted == null)) {
                this.SavePosLuggage2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePosLuggage2OperationCompleted);
            }
            // The argument order must match the synchronous method, because both calls target the
            // same operation name.
            this.InvokeAsync("SavePosLuggage2", new object[] {
                        ds,
                        isJC,
                        returnflow,
                        reasonNo}, this.SavePosLuggage2OperationCompleted, userState);
        }
        
        private void OnSavePosLuggage2OperationCompleted(object arg) {
            // With no handler attached, the table result and any failure are dropped.
            if ((this.SavePosLuggage2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args let subscribers read the reply as a DataTable instead of a raw
                // object array.
                this.SavePosLuggage2Completed(this, new SavePosLuggage2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here, this one replies with a bool rather than a count or a
        /// table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpdateSaveListFlowNo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSaveListFlowNo(string newFlowNo, string oldFlowNo, string operType) {
            // Position decides the element name. Swapping newFlowNo and oldFlowNo in this array
            // would send each value under the other's element.
            object[] results = this.Invoke("UpdateSaveListFlowNo", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        operType});
            // Unboxes the bool reply; no other conversion is applied.
            return ((bool)(results[0]));
        }

        public void UpdateSaveListFlowNoAsync(string newFlowNo, string oldFlowNo, string operType) {
            // A null userState means no per-call token.
            this.UpdateSaveListFlowNoAsync(newFlowNo, oldFlowNo, operType, null);
        }

        public void UpdateSaveListFlowNoAsync(string newFlowNo, string oldFlowNo, string operType, object userState) {
            // Shared completion delegate, created on the first async call.
            if ((this.UpdateSaveListFlowNoOperationCompleted == null)) {
                this.UpdateSaveListFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSaveListFlowNoOperationCompleted);
            }
            // The same three values and order as the blocking call. Completion reaches callers
            // only through UpdateSaveListFlowNoCompleted.
            this.InvokeAsync("UpdateSaveListFlowNo", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        operType}, this.UpdateSaveListFlowNoOperationCompleted, userState);
        }
        
        private void OnUpdateSaveListFlowNoOperationCompleted(object arg) {
            // With no subscriber, the bool reply is lost.
            if ((this.UpdateSaveListFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome so handlers receive a typed bool result together with
                // Error and Cancelled.
                this.UpdateSaveListFlowNoCompleted(this, new UpdateSaveListFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two strings and returns a DataTable built from the reply. serverNo keeps this
        /// spelling because it is the element name this operation reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPlanList2", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPlanList2(string serverNo, string branchNo) {
            // The order serverNo, branchNo follows the signature.
            object[] results = this.Invoke("GetJiCiPlanList2", new object[] {
                        serverNo,
                        branchNo});
            // The reply table is a new client-side object on each call.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetJiCiPlanList2Async(string serverNo, string branchNo) {
            // Forwards with no userState.
            this.GetJiCiPlanList2Async(serverNo, branchNo, null);
        }

        public void GetJiCiPlanList2Async(string serverNo, string branchNo, object userState) {
            // One delegate per operation, reused across calls.
            if ((this.GetJiCiPlanList2OperationCompleted == null)) {
                this.GetJiCiPlanList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanList2OperationCompleted);
            }
            // Non-blocking version of the same request.
            this.InvokeAsync("GetJiCiPlanList2", new object[] {
                        serverNo,
                        branchNo}, this.GetJiCiPlanList2OperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanList2OperationCompleted(object arg) {
            // No handler means the table result is discarded.
            if ((this.GetJiCiPlanList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the DataTable result to subscribers.
                this.GetJiCiPlanList2Completed(this, new GetJiCiPlanList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// indludeZeroCount keeps this spelling because, in wrapped literal style, the parameter
        /// name is the element name the service reads. It is sent as an xs:boolean between the two
        /// strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiciSheetList2JiCiConsume2", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiciSheetList2JiCiConsume2(string qTxt, bool indludeZeroCount, string branchNo) {
            // The order qTxt, indludeZeroCount, branchNo must match the signature.
            object[] results = this.Invoke("GetJiciSheetList2JiCiConsume2", new object[] {
                        qTxt,
                        indludeZeroCount,
                        branchNo});
            // The cast assumes the service returns a table for this operation.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetJiciSheetList2JiCiConsume2Async(string qTxt, bool indludeZeroCount, string branchNo) {
            // No userState, so this call cannot be singled out later.
            this.GetJiciSheetList2JiCiConsume2Async(qTxt, indludeZeroCount, branchNo, null);
        }

        public void GetJiciSheetList2JiCiConsume2Async(string qTxt, bool indludeZeroCount, string branchNo, object userState) {
            // Lazily creates and then reuses the completion delegate.
            if ((this.GetJiciSheetList2JiCiConsume2OperationCompleted == null)) {
                this.GetJiciSheetList2JiCiConsume2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiciSheetList2JiCiConsume2OperationCompleted);
            }
            // The same three arguments as the blocking call, delivered later through the Completed
            // event.
            this.InvokeAsync("GetJiciSheetList2JiCiConsume2", new object[] {
                        qTxt,
                        indludeZeroCount,
                        branchNo}, this.GetJiciSheetList2JiCiConsume2OperationCompleted, userState);
        }
        
        private void OnGetJiciSheetList2JiCiConsume2OperationCompleted(object arg) {
            // Skipped when nothing is subscribed.
            if ((this.GetJiciSheetList2JiCiConsume2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply table and status through typed args.
                this.GetJiciSheetList2JiCiConsume2Completed(this, new GetJiciSheetList2JiCiConsume2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two strings out and a DataTable back. qTxt is sent as given, with no trimming or
        /// escaping beyond XML encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetServiceInfo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetServiceInfo(string qTxt, string branchNo) {
            // The order qTxt, branchNo follows the signature.
            object[] results = this.Invoke("GetServiceInfo", new object[] {
                        qTxt,
                        branchNo});
            // Returns the deserialized reply table.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetServiceInfoAsync(string qTxt, string branchNo) {
            // Forwards with a null token.
            this.GetServiceInfoAsync(qTxt, branchNo, null);
        }

        public void GetServiceInfoAsync(string qTxt, string branchNo, object userState) {
            // Created once per instance for this operation.
            if ((this.GetServiceInfoOperationCompleted == null)) {
                this.GetServiceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceInfoOperationCompleted);
            }
            // Starts the request without waiting for it.
            this.InvokeAsync("GetServiceInfo", new object[] {
                        qTxt,
                        branchNo}, this.GetServiceInfoOperationCompleted, userState);
        }
        
        private void OnGetServiceInfoOperationCompleted(object arg) {
            // Without a subscriber, the result is dropped.
            if ((this.GetServiceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the DataTable and the call status.
                this.GetServiceInfoCompleted(this, new GetServiceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds serviceId between serverNo and branchNo, compared with GetJiCiPlanList2. The
        /// position in the array decides which element each value fills.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPlanList3", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPlanList3(string serverNo, string serviceId, string branchNo) {
            // Three values, in the order serverNo, serviceId, branchNo.
            object[] results = this.Invoke("GetJiCiPlanList3", new object[] {
                        serverNo,
                        serviceId,
                        branchNo});
            // Unwraps the reply table.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetJiCiPlanList3Async(string serverNo, string serviceId, string branchNo) {
            // No userState.
            this.GetJiCiPlanList3Async(serverNo, serviceId, branchNo, null);
        }

        public void GetJiCiPlanList3Async(string serverNo, string serviceId, string branchNo, object userState) {
            // Shared delegate, created on first use.
            if ((this.GetJiCiPlanList3OperationCompleted == null)) {
                this.GetJiCiPlanList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanList3OperationCompleted);
            }
            // Asynchronous version with the same argument order.
            this.InvokeAsync("GetJiCiPlanList3", new object[] {
                        serverNo,
                        serviceId,
                        branchNo}, this.GetJiCiPlanList3OperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanList3OperationCompleted(object arg) {
            // Handler-less completions are ignored.
            if ((this.GetJiCiPlanList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Exposes the table result and status to subscribers.
                this.GetJiCiPlanList3Completed(this, new GetJiCiPlanList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a leading cardId and spells the second parameter server_no, not serverNo. Each
        /// operation's element names must match that operation's own schema, so the spellings
        /// cannot be unified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPlanList4", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPlanList4(string cardId, string server_no, string serviceId, string branchNo) {
            // Four values, in the order cardId, server_no, serviceId, branchNo.
            object[] results = this.Invoke("GetJiCiPlanList4", new object[] {
                        cardId,
                        server_no,
                        serviceId,
                        branchNo});
            // Returns the reply as a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetJiCiPlanList4Async(string cardId, string server_no, string serviceId, string branchNo) {
            // Forwards with a null userState.
            this.GetJiCiPlanList4Async(cardId, server_no, serviceId, branchNo, null);
        }

        public void GetJiCiPlanList4Async(string cardId, string server_no, string serviceId, string branchNo, object userState) {
            // Lazily creates the reusable completion delegate.
            if ((this.GetJiCiPlanList4OperationCompleted == null)) {
                this.GetJiCiPlanList4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanList4OperationCompleted);
            }
            // Keeps the same four-value order as the blocking call.
            this.InvokeAsync("GetJiCiPlanList4", new object[] {
                        cardId,
                        server_no,
                        serviceId,
                        branchNo}, this.GetJiCiPlanList4OperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanList4OperationCompleted(object arg) {
            // Nothing is raised when no one is subscribed.
            if ((this.GetJiCiPlanList4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in typed args for subscribers.
                this.GetJiCiPlanList4Completed(this, new GetJiCiPlanList4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// date is serialized as xs:dateTime with its time part. A Local or Utc Kind adds an offset
        /// or a Z suffix, and Unspecified adds neither, so the value the service sees depends on
        /// how the caller built the DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetTeachnicianAppointments", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTeachnicianAppointments(string technician_no, string branch_no, System.DateTime date) {
            // The order technician_no, branch_no, date must match the signature.
            object[] results = this.Invoke("GetTeachnicianAppointments", new object[] {
                        technician_no,
                        branch_no,
                        date});
            // Unwraps the appointments table.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetTeachnicianAppointmentsAsync(string technician_no, string branch_no, System.DateTime date) {
            // No per-call token.
            this.GetTeachnicianAppointmentsAsync(technician_no, branch_no, date, null);
        }

        public void GetTeachnicianAppointmentsAsync(string technician_no, string branch_no, System.DateTime date, object userState) {
            // Created once and reused for later calls.
            if ((this.GetTeachnicianAppointmentsOperationCompleted == null)) {
                this.GetTeachnicianAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTeachnicianAppointmentsOperationCompleted);
            }
            // The DateTime is serialized here just as in the blocking call.
            this.InvokeAsync("GetTeachnicianAppointments", new object[] {
                        technician_no,
                        branch_no,
                        date}, this.GetTeachnicianAppointmentsOperationCompleted, userState);
        }
        
        private void OnGetTeachnicianAppointmentsOperationCompleted(object arg) {
            // The outcome is dropped if nothing listens.
            if ((this.GetTeachnicianAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args deliver the table result.
                this.GetTeachnicianAppointmentsCompleted(this, new GetTeachnicianAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single string goes out and an int comes back. The value of that int is returned as is,
        /// without interpretation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/DelJiCiPackageSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelJiCiPackageSheet(string sheetNo) {
            // A one-element argument array.
            object[] results = this.Invoke("DelJiCiPackageSheet", new object[] {
                        sheetNo});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }

        public void DelJiCiPackageSheetAsync(string sheetNo) {
            // Forwards without a userState.
            this.DelJiCiPackageSheetAsync(sheetNo, null);
        }

        public void DelJiCiPackageSheetAsync(string sheetNo, object userState) {
            // Lazily creates the shared delegate.
            if ((this.DelJiCiPackageSheetOperationCompleted == null)) {
                this.DelJiCiPackageSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelJiCiPackageSheetOperationCompleted);
            }
            // Starts the request without blocking.
            this.InvokeAsync("DelJiCiPackageSheet", new object[] {
                        sheetNo}, this.DelJiCiPackageSheetOperationCompleted, userState);
        }
        
        private void OnDelJiCiPackageSheetOperationCompleted(object arg) {
            // Ignored when no subscriber is attached.
            if ((this.DelJiCiPackageSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the int result and status through typed args.
                this.DelJiCiPackageSheetCompleted(this, new DelJiCiPackageSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine parameters, with the bool isJC between strings. Every value lands in the element
        /// for its position, so the array below must keep exactly this order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ApproveJiCiPackageSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApproveJiCiPackageSheet(string stockNo, string sheetNo, string operId, string flow_no, bool isJC, string pay_card, string pay_way, string other1, string operGuid) {
            // A mistake in ordering here would not fail to compile, because every argument is
            // typed object. It would only send values under the wrong element names.
            object[] results = this.Invoke("ApproveJiCiPackageSheet", new object[] {
                        stockNo,
                        sheetNo,
                        operId,
                        flow_no,
                        isJC,
                        pay_card,
                        pay_way,
                        other1,
                        operGuid});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }

        public void ApproveJiCiPackageSheetAsync(string stockNo, string sheetNo, string operId, string flow_no, bool isJC, string pay_card, string pay_way, string other1, string operGuid) {
            // Forwards all nine values with a null userState.
            this.ApproveJiCiPackageSheetAsync(stockNo, sheetNo, operId, flow_no, isJC, pay_card, pay_way, other1, operGuid, null);
        }

        public void ApproveJiCiPackageSheetAsync(string stockNo, string sheetNo, string operId, string flow_no, bool isJC, string pay_card, string pay_way, string other1, string operGuid, object userState) {
            // One delegate instance, shared by all async calls of this operation.
            if ((this.ApproveJiCiPackageSheetOperationCompleted == null)) {
                this.ApproveJiCiPackageSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveJiCiPackageSheetOperationCompleted);
            }
            // The same nine-value order as the blocking call.
            this.InvokeAsync("ApproveJiCiPackageSheet", new object[] {
                        stockNo,
                        sheetNo,
                        operId,
                        flow_no,
                        isJC,
                        pay_card,
                        pay_way,
                        other1,
                        operGuid}, this.ApproveJiCiPackageSheetOperationCompleted, userState);
        }
        
        private void OnApproveJiCiPackageSheetOperationCompleted(object arg) {
            // A missing subscriber means the result is lost.
            if ((this.ApproveJiCiPackageSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args give handlers the int result.
                this.ApproveJiCiPackageSheetCompleted(this, new ApproveJiCiPackageSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The t_rm_vip_stored_package object is XML-serialized, so only members the XmlSerializer
        /// handles are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpdateJiCiPackageSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateJiCiPackageSheet(t_rm_vip_stored_package mod) {
            // The whole object is one argument, wrapped under the element named mod.
            object[] results = this.Invoke("UpdateJiCiPackageSheet", new object[] {
                        mod});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }

        public void UpdateJiCiPackageSheetAsync(t_rm_vip_stored_package mod) {
            // No userState.
            this.UpdateJiCiPackageSheetAsync(mod, null);
        }

        public void UpdateJiCiPackageSheetAsync(t_rm_vip_stored_package mod, object userState) {
            // Created on first use and then reused.
            if ((this.UpdateJiCiPackageSheetOperationCompleted == null)) {
                this.UpdateJiCiPackageSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateJiCiPackageSheetOperationCompleted);
            }
            // Non-blocking version, with completion reported only through
            // UpdateJiCiPackageSheetCompleted.
            this.InvokeAsync("UpdateJiCiPackageSheet", new object[] {
                        mod}, this.UpdateJiCiPackageSheetOperationCompleted, userState);
        }
        
        private void OnUpdateJiCiPackageSheetOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.UpdateJiCiPackageSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the int result for handlers.
                this.UpdateJiCiPackageSheetCompleted(this, new UpdateJiCiPackageSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same model type as UpdateJiCiPackageSheet but under the element name
        /// sheetModel, and returns a string instead of an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AddJiCiPackageSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddJiCiPackageSheet(t_rm_vip_stored_package sheetModel) {
            // A single argument, the serialized model.
            object[] results = this.Invoke("AddJiCiPackageSheet", new object[] {
                        sheetModel});
            // The cast assumes a string reply element.
            return ((string)(results[0]));
        }

        public void AddJiCiPackageSheetAsync(t_rm_vip_stored_package sheetModel) {
            // Forwards with a null token.
            this.AddJiCiPackageSheetAsync(sheetModel, null);
        }

        public void AddJiCiPackageSheetAsync(t_rm_vip_stored_package sheetModel, object userState) {
            // Lazily creates the shared delegate.
            if ((this.AddJiCiPackageSheetOperationCompleted == null)) {
                this.AddJiCiPackageSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddJiCiPackageSheetOperationCompleted);
            }
            // Starts the call and returns immediately.
            this.InvokeAsync("AddJiCiPackageSheet", new object[] {
                        sheetModel}, this.AddJiCiPackageSheetOperationCompleted, userState);
        }
        
        private void OnAddJiCiPackageSheetOperationCompleted(object arg) {
            // With no handler, the returned string is discarded.
            if ((this.AddJiCiPackageSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the string result.
                this.AddJiCiPackageSheetCompleted(this, new AddJiCiPackageSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// approveFlag is the only int filter and is sent as xs:int. The other four parameters are
        /// strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPackageSheetList", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPackageSheetList(string sheetNo, string telNo, string custNo, int approveFlag, string branchNo) {
            // Five values, in the order sheetNo, telNo, custNo, approveFlag, branchNo.
            object[] results = this.Invoke("GetJiCiPackageSheetList", new object[] {
                        sheetNo,
                        telNo,
                        custNo,
                        approveFlag,
                        branchNo});
            // Returns the reply table.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetJiCiPackageSheetListAsync(string sheetNo, string telNo, string custNo, int approveFlag, string branchNo) {
            // Forwards with no userState.
            this.GetJiCiPackageSheetListAsync(sheetNo, telNo, custNo, approveFlag, branchNo, null);
        }

        public void GetJiCiPackageSheetListAsync(string sheetNo, string telNo, string custNo, int approveFlag, string branchNo, object userState) {
            // Created once for this operation.
            if ((this.GetJiCiPackageSheetListOperationCompleted == null)) {
                this.GetJiCiPackageSheetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPackageSheetListOperationCompleted);
            }
            // The same five-value order as the blocking call.
            this.InvokeAsync("GetJiCiPackageSheetList", new object[] {
                        sheetNo,
                        telNo,
                        custNo,
                        approveFlag,
                        branchNo}, this.GetJiCiPackageSheetListOperationCompleted, userState);
        }
        
        private void OnGetJiCiPackageSheetListOperationCompleted(object arg) {
            // The result is lost if nothing is subscribed.
            if ((this.GetJiCiPackageSheetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the table and status through typed args.
                this.GetJiCiPackageSheetListCompleted(this, new GetJiCiPackageSheetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the request wrapper element has no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPackageType", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPackageType() {
            // An empty array stands for the empty parameter list; Invoke still requires an array.
            object[] results = this.Invoke("GetJiCiPackageType", new object[0]);
            // Unwraps the reply table.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetJiCiPackageTypeAsync() {
            // Forwards with a null userState.
            this.GetJiCiPackageTypeAsync(null);
        }

        public void GetJiCiPackageTypeAsync(object userState) {
            // Lazily creates the reusable completion delegate.
            if ((this.GetJiCiPackageTypeOperationCompleted == null)) {
                this.GetJiCiPackageTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPackageTypeOperationCompleted);
            }
            // Starts the parameterless request asynchronously. The result reaches callers only
            // through the completion delegate.
            this.InvokeAsync("GetJiCiPackageType", new object[0], this.GetJiCiPackageTypeOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
