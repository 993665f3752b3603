#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding. The request element is named after the operation and
        /// holds one child element per parameter, and the response element holds the return value.
        /// The first string is sent as the SOAPAction, so it must match what the service expects;
        /// every operation below repeats this same attribute shape with its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/JiCiConsume", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool JiCiConsume(t_rm_vip_stored_saleflow sflow) {
            // Invoke finds this operation's binding metadata by the method-name string, so the
            // string must stay equal to the name of the C# method carrying the attribute. The
            // array must list the arguments in the same order as the method's parameters. A SOAP
            // fault returned by the service is thrown from here as an exception rather than turned
            // into a false result.
            object[] results = this.Invoke("JiCiConsume", new object[] {
                        sflow});
            // results[0] holds the deserialized return element; unboxing it to bool needs that
            // element to have come back as a boolean value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state, so the completed args of calls started this way carry a null
        /// UserState and cannot be told apart by it.
        /// </summary>
        public void JiCiConsumeAsync(t_rm_vip_stored_saleflow sflow) {
            this.JiCiConsumeAsync(sflow, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service; a failure is not thrown to this caller
        /// but arrives later in the Error property handed to the completion handler.
        /// </summary>
        public void JiCiConsumeAsync(t_rm_vip_stored_saleflow sflow, object userState) {
            // The callback is built once, on the first async call, and the same delegate is reused
            // by every later JiCiConsume call on this client instance.
            if ((this.JiCiConsumeOperationCompleted == null)) {
                this.JiCiConsumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiCiConsumeOperationCompleted);
            }
            // InvokeAsync sends the request and, when it ends, calls the cached callback with an
            // InvokeCompletedEventArgs carrying results, error, cancellation flag and this
            // userState.
            this.InvokeAsync("JiCiConsume", new object[] {
                        sflow}, this.JiCiConsumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for JiCiConsume: it turns the library's completion data into
        /// JiCiConsumeCompletedEventArgs for ob, and drops the outcome without any notice when ob
        /// is null.
        /// </summary>
        private void OnJiCiConsumeOperationCompleted(object arg) {
            if ((this.ob != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs; calling this handler with any other object would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so whoever
                // receives them must check Error and Cancelled before relying on Results.
                this.ob(this, new JiCiConsumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/JiCiRetOrder", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool JiCiRetOrder(t_rm_vip_stored_saleflow sflow, string flow_no, string pay_way, string checkdata) {
            // The values are sent by position in the wrapped element: the flow record, then
            // flow_no, pay_way and checkdata. Swapping two of the strings would still compile and
            // send, but each value would travel under the other parameter's element name.
            object[] results = this.Invoke("JiCiRetOrder", new object[] {
                        sflow,
                        flow_no,
                        pay_way,
                        checkdata});
            // With no ref or out parameters, results holds only the return value, and its bool is
            // returned as is.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same as the five-argument overload with a null user state.
        /// </summary>
        public void JiCiRetOrderAsync(t_rm_vip_stored_saleflow sflow, string flow_no, string pay_way, string checkdata) {
            this.JiCiRetOrderAsync(sflow, flow_no, pay_way, checkdata, null);
        }
        
        /// <summary>
        /// Non-blocking JiCiRetOrder; the four arguments follow the same order as in the blocking
        /// call, and errors come back through the completion handler instead of being thrown.
        /// </summary>
        public void JiCiRetOrderAsync(t_rm_vip_stored_saleflow sflow, string flow_no, string pay_way, string checkdata, object userState) {
            // The delegate is created lazily and cached, so repeated calls do not allocate a new
            // callback.
            if ((this.JiCiRetOrderOperationCompleted == null)) {
                this.JiCiRetOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiCiRetOrderOperationCompleted);
            }
            // The userState given here is the one the completion handler later hands back in the
            // args object.
            this.InvokeAsync("JiCiRetOrder", new object[] {
                        sflow,
                        flow_no,
                        pay_way,
                        checkdata}, this.JiCiRetOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for JiCiRetOrder: it forwards the wrapped outcome to oc, or does
        /// nothing when oc is null.
        /// </summary>
        private void OnJiCiRetOrderOperationCompleted(object arg) {
            if ((this.oc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new JiCiRetOrderCompletedEventArgs is built for each completion, so no args
                // object is shared between calls.
                this.oc(this, new JiCiRetOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpJiCiApprovedSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpJiCiApprovedSheet(string sheetNo, string validate, string custNo) {
            // Sends the three strings in the order sheetNo, validate, custNo; each array position
            // maps to the parameter element of the same position.
            object[] results = this.Invoke("UpJiCiApprovedSheet", new object[] {
                        sheetNo,
                        validate,
                        custNo});
            // The int from results[0] is returned without any check or translation; its meaning is
            // defined only by the service's reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant of the asynchronous call.
        /// </summary>
        public void UpJiCiApprovedSheetAsync(string sheetNo, string validate, string custNo) {
            this.UpJiCiApprovedSheetAsync(sheetNo, validate, custNo, null);
        }
        
        public void UpJiCiApprovedSheetAsync(string sheetNo, string validate, string custNo, object userState) {
            // The cached callback is per operation, so UpJiCiApprovedSheet completions never reach
            // another operation's handler.
            if ((this.UpJiCiApprovedSheetOperationCompleted == null)) {
                this.UpJiCiApprovedSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpJiCiApprovedSheetOperationCompleted);
            }
            this.InvokeAsync("UpJiCiApprovedSheet", new object[] {
                        sheetNo,
                        validate,
                        custNo}, this.UpJiCiApprovedSheetOperationCompleted, userState);
        }
        
        private void OnUpJiCiApprovedSheetOperationCompleted(object arg) {
            // Without od set, the outcome of an UpJiCiApprovedSheet call, including any error, is
            // lost.
            if ((this.od != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapped args keep the raw results array, so the int still sits at position 0
                // of Results.
                this.od(this, new UpJiCiApprovedSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetSheetList", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSheetList(string TransNO, string BranchNO, string SheetNO, int Status, System.DateTime StartDate, System.DateTime EndDate) {
            // Six values are sent in order. Status is boxed as an int, and the two DateTime values
            // are written as XML date-time elements, so each keeps its time of day as well as its
            // date.
            object[] results = this.Invoke("GetSheetList", new object[] {
                        TransNO,
                        BranchNO,
                        SheetNO,
                        Status,
                        StartDate,
                        EndDate});
            // The DataTable is rebuilt from the response XML. A null reply element stays null
            // through this reference cast, so callers must allow for a null table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSheetListAsync(string TransNO, string BranchNO, string SheetNO, int Status, System.DateTime StartDate, System.DateTime EndDate) {
            // Forwards all six filter values with a null user state.
            this.GetSheetListAsync(TransNO, BranchNO, SheetNO, Status, StartDate, EndDate, null);
        }
        
        public void GetSheetListAsync(string TransNO, string BranchNO, string SheetNO, int Status, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            // Same lazy, once-per-client creation of the completion callback as the other
            // operations.
            if ((this.GetSheetListOperationCompleted == null)) {
                this.GetSheetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSheetListOperationCompleted);
            }
            // The DateTime values are boxed into the array here; later changes to the caller's
            // variables do not affect a request that has already started.
            this.InvokeAsync("GetSheetList", new object[] {
                        TransNO,
                        BranchNO,
                        SheetNO,
                        Status,
                        StartDate,
                        EndDate}, this.GetSheetListOperationCompleted, userState);
        }
        
        private void OnGetSheetListOperationCompleted(object arg) {
            // oe receives GetSheetList completions; when it is null the returned table is
            // discarded.
            if ((this.oe != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataTable stays inside Results at index 0 of the wrapped args.
                this.oe(this, new GetSheetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetDYSheetListOfCJ", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDYSheetListOfCJ(string BranchNO, string SheetNO, int Status, System.DateTime StartDate, System.DateTime EndDate) {
            // Same shape as GetSheetList without TransNO: BranchNO, SheetNO, Status, StartDate,
            // EndDate, in that order.
            object[] results = this.Invoke("GetDYSheetListOfCJ", new object[] {
                        BranchNO,
                        SheetNO,
                        Status,
                        StartDate,
                        EndDate});
            // Returns the reply's DataTable from position 0, or null if the reply carried none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDYSheetListOfCJAsync(string BranchNO, string SheetNO, int Status, System.DateTime StartDate, System.DateTime EndDate) {
            // Null user state variant of GetDYSheetListOfCJ.
            this.GetDYSheetListOfCJAsync(BranchNO, SheetNO, Status, StartDate, EndDate, null);
        }
        
        public void GetDYSheetListOfCJAsync(string BranchNO, string SheetNO, int Status, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            if ((this.GetDYSheetListOfCJOperationCompleted == null)) {
                this.GetDYSheetListOfCJOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDYSheetListOfCJOperationCompleted);
            }
            // Starts the request without blocking; the table arrives later in the results handed
            // to the completion handler.
            this.InvokeAsync("GetDYSheetListOfCJ", new object[] {
                        BranchNO,
                        SheetNO,
                        Status,
                        StartDate,
                        EndDate}, this.GetDYSheetListOfCJOperationCompleted, userState);
        }
        
        private void OnGetDYSheetListOfCJOperationCompleted(object arg) {
            // of receives GetDYSheetListOfCJ completions; a null of drops them.
            if ((this.of != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.of(this, new GetDYSheetListOfCJCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetAPSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_im_sheet_master GetAPSheet(string SheetNO, ref System.Data.DataTable DetailList) {
            // DetailList is a ref parameter, so the caller's current table is sent with the
            // request and the service's version comes back in the reply.
            object[] results = this.Invoke("GetAPSheet", new object[] {
                        SheetNO,
                        DetailList});
            // Wrapped SOAP results list the return value first and then each ref or out parameter
            // in declaration order, so results[1] is the new DetailList. For a reply {master,
            // table}, the caller's variable becomes table and master is returned.
            DetailList = ((System.Data.DataTable)(results[1]));
            // The master record is cast from results[0] after DetailList has been reassigned, so
            // both are in place once the method returns.
            return ((t_im_sheet_master)(results[0]));
        }
        
        /// <summary>
        /// The async form takes DetailList by value, so the caller's variable is never reassigned
        /// here.
        /// </summary>
        public void GetAPSheetAsync(string SheetNO, System.Data.DataTable DetailList) {
            this.GetAPSheetAsync(SheetNO, DetailList, null);
        }
        
        /// <summary>
        /// The returned table is not copied back to DetailList; it can be read only from Results,
        /// at index 1, in the completed args.
        /// </summary>
        public void GetAPSheetAsync(string SheetNO, System.Data.DataTable DetailList, object userState) {
            if ((this.GetAPSheetOperationCompleted == null)) {
                this.GetAPSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAPSheetOperationCompleted);
            }
            this.InvokeAsync("GetAPSheet", new object[] {
                        SheetNO,
                        DetailList}, this.GetAPSheetOperationCompleted, userState);
        }
        
        private void OnGetAPSheetOperationCompleted(object arg) {
            // og receives GetAPSheet completions; with og null, both the master record and the
            // returned table are dropped.
            if ((this.og != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.og(this, new GetAPSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetDYSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_pm_sheet_master GetDYSheet(string SheetNO, ref System.Data.DataTable DetailList) {
            // Same ref round trip as GetAPSheet, but the reply's master record is cast to
            // t_pm_sheet_master instead.
            object[] results = this.Invoke("GetDYSheet", new object[] {
                        SheetNO,
                        DetailList});
            // results[1] replaces the caller's DetailList, following the return-then-ref ordering
            // of wrapped results.
            DetailList = ((System.Data.DataTable)(results[1]));
            // A reply whose first element is not a t_pm_sheet_master fails this cast with
            // InvalidCastException, while null passes through.
            return ((t_pm_sheet_master)(results[0]));
        }
        
        public void GetDYSheetAsync(string SheetNO, System.Data.DataTable DetailList) {
            this.GetDYSheetAsync(SheetNO, DetailList, null);
        }
        
        /// <summary>
        /// As with GetAPSheetAsync, DetailList is only sent; the updated table appears at
        /// Results[1] in the completion data.
        /// </summary>
        public void GetDYSheetAsync(string SheetNO, System.Data.DataTable DetailList, object userState) {
            if ((this.GetDYSheetOperationCompleted == null)) {
                this.GetDYSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDYSheetOperationCompleted);
            }
            this.InvokeAsync("GetDYSheet", new object[] {
                        SheetNO,
                        DetailList}, this.GetDYSheetOperationCompleted, userState);
        }
        
        private void OnGetDYSheetOperationCompleted(object arg) {
            // oh receives GetDYSheet completions; nothing happens when it is null.
            if ((this.oh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oh(this, new GetDYSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpDYSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpDYSheet(t_pm_sheet_master mod) {
            // The whole t_pm_sheet_master is serialized as the single argument, so its public
            // serializable members make up the request body.
            object[] results = this.Invoke("UpDYSheet", new object[] {
                        mod});
            // The int reply is unboxed from results[0] and returned unchanged.
            return ((int)(results[0]));
        }
        
        public void UpDYSheetAsync(t_pm_sheet_master mod) {
            this.UpDYSheetAsync(mod, null);
        }
        
        /// <summary>
        /// Non-blocking UpDYSheet; the model object is read when the request is serialized, so
        /// changing it while the call is still in flight can affect what gets sent.
        /// </summary>
        public void UpDYSheetAsync(t_pm_sheet_master mod, object userState) {
            if ((this.UpDYSheetOperationCompleted == null)) {
                this.UpDYSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpDYSheetOperationCompleted);
            }
            this.InvokeAsync("UpDYSheet", new object[] {
                        mod}, this.UpDYSheetOperationCompleted, userState);
        }
        
        private void OnUpDYSheetOperationCompleted(object arg) {
            // oi receives UpDYSheet completions; when it is null, the outcome is ignored.
            if ((this.oi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oi(this, new UpDYSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpAPSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpAPSheet(t_im_sheet_master mod) {
            // Counterpart of UpDYSheet for a t_im_sheet_master model; the model is sent as the one
            // wrapped argument.
            object[] results = this.Invoke("UpAPSheet", new object[] {
                        mod});
            // The service's int reply from results[0] is returned as is.
            return ((int)(results[0]));
        }
        
        public void UpAPSheetAsync(t_im_sheet_master mod) {
            this.UpAPSheetAsync(mod, null);
        }
        
        /// <summary>
        /// Non-blocking UpAPSheet; the cached callback keeps it from sharing completion handling
        /// with UpDYSheet.
        /// </summary>
        public void UpAPSheetAsync(t_im_sheet_master mod, object userState) {
            if ((this.UpAPSheetOperationCompleted == null)) {
                this.UpAPSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpAPSheetOperationCompleted);
            }
            this.InvokeAsync("UpAPSheet", new object[] {
                        mod}, this.UpAPSheetOperationCompleted, userState);
        }
        
        private void OnUpAPSheetOperationCompleted(object arg) {
            // oj receives UpAPSheet completions; when oj is null they are dropped.
            if ((this.oj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oj(this, new UpAPSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ApproveSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApproveSheet(string TransNO, string SheetNO, string OperID) {
            // Sends TransNO, SheetNO and OperID in that order; the positions must match the
            // parameter order declared above.
            object[] results = this.Invoke("ApproveSheet", new object[] {
                        TransNO,
                        SheetNO,
                        OperID});
            // The int from results[0] is returned; no status values are interpreted here.
            return ((int)(results[0]));
        }
        
        public void ApproveSheetAsync(string TransNO, string SheetNO, string OperID) {
            this.ApproveSheetAsync(TransNO, SheetNO, OperID, null);
        }
        
        /// <summary>
        /// Non-blocking ApproveSheet; the user state comes back unchanged so a caller can match
        /// each completion to its request.
        /// </summary>
        public void ApproveSheetAsync(string TransNO, string SheetNO, string OperID, object userState) {
            if ((this.ApproveSheetOperationCompleted == null)) {
                this.ApproveSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveSheetOperationCompleted);
            }
            this.InvokeAsync("ApproveSheet", new object[] {
                        TransNO,
                        SheetNO,
                        OperID}, this.ApproveSheetOperationCompleted, userState);
        }
        
        private void OnApproveSheetOperationCompleted(object arg) {
            // ok receives ApproveSheet completions; a null ok discards them.
            if ((this.ok != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ok(this, new ApproveSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/DelSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelSheet(string TransNO, string SheetNO) {
            // Two strings, TransNO then SheetNO, make up the whole request.
            object[] results = this.Invoke("DelSheet", new object[] {
                        TransNO,
                        SheetNO});
            // Returns the service's int reply unchanged.
            return ((int)(results[0]));
        }
        
        public void DelSheetAsync(string TransNO, string SheetNO) {
            this.DelSheetAsync(TransNO, SheetNO, null);
        }
        
        /// <summary>
        /// Non-blocking DelSheet, with the same lazily cached callback pattern.
        /// </summary>
        public void DelSheetAsync(string TransNO, string SheetNO, object userState) {
            if ((this.DelSheetOperationCompleted == null)) {
                this.DelSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelSheetOperationCompleted);
            }
            this.InvokeAsync("DelSheet", new object[] {
                        TransNO,
                        SheetNO}, this.DelSheetOperationCompleted, userState);
        }
        
        private void OnDelSheetOperationCompleted(object arg) {
            // ol receives DelSheet completions; when ol is null, nothing is reported.
            if ((this.ol != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ol(this, new DelSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AfterDeleteByDY", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AfterDeleteByDY(string sheetNo, string operId, string branchNo, string computer_name) {
            // Four strings in order: sheetNo, operId, branchNo, computer_name; each lands in the
            // element named after its parameter position.
            object[] results = this.Invoke("AfterDeleteByDY", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        computer_name});
            // The int from results[0] is handed back without any check.
            return ((int)(results[0]));
        }
        
        public void AfterDeleteByDYAsync(string sheetNo, string operId, string branchNo, string computer_name) {
            this.AfterDeleteByDYAsync(sheetNo, operId, branchNo, computer_name, null);
        }
        
        /// <summary>
        /// Non-blocking AfterDeleteByDY; its errors are reported only through the completion args.
        /// </summary>
        public void AfterDeleteByDYAsync(string sheetNo, string operId, string branchNo, string computer_name, object userState) {
            if ((this.AfterDeleteByDYOperationCompleted == null)) {
                this.AfterDeleteByDYOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAfterDeleteByDYOperationCompleted);
            }
            this.InvokeAsync("AfterDeleteByDY", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        computer_name}, this.AfterDeleteByDYOperationCompleted, userState);
        }
        
        private void OnAfterDeleteByDYOperationCompleted(object arg) {
            // om receives AfterDeleteByDY completions; a null om drops them.
            if ((this.om != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.om(this, new AfterDeleteByDYCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AddDYSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDYSheet(t_pm_sheet_master sheetModel) {
            // Sends the full t_pm_sheet_master as the single argument.
            object[] results = this.Invoke("AddDYSheet", new object[] {
                        sheetModel});
            // The reply string is cast from results[0]; a missing element returns null rather than
            // throwing.
            return ((string)(results[0]));
        }
        
        public void AddDYSheetAsync(t_pm_sheet_master sheetModel) {
            this.AddDYSheetAsync(sheetModel, null);
        }
        
        /// <summary>
        /// Non-blocking AddDYSheet; the string result later sits at Results[0] of the completion
        /// data.
        /// </summary>
        public void AddDYSheetAsync(t_pm_sheet_master sheetModel, object userState) {
            if ((this.AddDYSheetOperationCompleted == null)) {
                this.AddDYSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDYSheetOperationCompleted);
            }
            this.InvokeAsync("AddDYSheet", new object[] {
                        sheetModel}, this.AddDYSheetOperationCompleted, userState);
        }
        
        private void OnAddDYSheetOperationCompleted(object arg) {
            // oo receives AddDYSheet completions; nothing is raised when oo is null.
            if ((this.oo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oo(this, new AddDYSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AddAPSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddAPSheet(t_im_sheet_master sheetModel) {
            // Sends the t_im_sheet_master model; same shape as AddDYSheet but for the other master
            // type.
            object[] results = this.Invoke("AddAPSheet", new object[] {
                        sheetModel});
            // Returns the string reply from position 0, or null if the reply carried none.
            return ((string)(results[0]));
        }
        
        public void AddAPSheetAsync(t_im_sheet_master sheetModel) {
            this.AddAPSheetAsync(sheetModel, null);
        }
        
        /// <summary>
        /// Non-blocking AddAPSheet, using its own cached callback.
        /// </summary>
        public void AddAPSheetAsync(t_im_sheet_master sheetModel, object userState) {
            if ((this.AddAPSheetOperationCompleted == null)) {
                this.AddAPSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAPSheetOperationCompleted);
            }
            this.InvokeAsync("AddAPSheet", new object[] {
                        sheetModel}, this.AddAPSheetOperationCompleted, userState);
        }
        
        private void OnAddAPSheetOperationCompleted(object arg) {
            // op receives AddAPSheet completions; when op is null they are dropped.
            if ((this.op != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.op(this, new AddAPSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ValidateDYSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidateDYSheet(t_pm_sheet_master sheetModel) {
            // Sends the model for ValidateDYSheet, which returns a string rather than a bool.
            object[] results = this.Invoke("ValidateDYSheet", new object[] {
                        sheetModel});
            // How the string marks success or failure is up to the service; it is returned here
            // unchanged.
            return ((string)(results[0]));
        }
        
        public void ValidateDYSheetAsync(t_pm_sheet_master sheetModel) {
            this.ValidateDYSheetAsync(sheetModel, null);
        }
        
        /// <summary>
        /// Non-blocking ValidateDYSheet; the string result arrives through the completion handler.
        /// </summary>
        public void ValidateDYSheetAsync(t_pm_sheet_master sheetModel, object userState) {
            if ((this.ValidateDYSheetOperationCompleted == null)) {
                this.ValidateDYSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateDYSheetOperationCompleted);
            }
            this.InvokeAsync("ValidateDYSheet", new object[] {
                        sheetModel}, this.ValidateDYSheetOperationCompleted, userState);
        }
        
        private void OnValidateDYSheetOperationCompleted(object arg) {
            // oq receives ValidateDYSheet completions; a null oq discards them.
            if ((this.oq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oq(this, new ValidateDYSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ValidateAPSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidateAPSheet(t_im_sheet_master sheetModel) {
            // Same as ValidateDYSheet, but for a t_im_sheet_master model.
            object[] results = this.Invoke("ValidateAPSheet", new object[] {
                        sheetModel});
            // Returns the string reply cast from results[0].
            return ((string)(results[0]));
        }
        
        public void ValidateAPSheetAsync(t_im_sheet_master sheetModel) {
            this.ValidateAPSheetAsync(sheetModel, null);
        }
        
        /// <summary>
        /// Non-blocking ValidateAPSheet, with its own cached callback.
        /// </summary>
        public void ValidateAPSheetAsync(t_im_sheet_master sheetModel, object userState) {
            if ((this.ValidateAPSheetOperationCompleted == null)) {
                this.ValidateAPSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAPSheetOperationCompleted);
            }
            this.InvokeAsync("ValidateAPSheet", new object[] {
                        sheetModel}, this.ValidateAPSheetOperationCompleted, userState);
        }
        
        private void OnValidateAPSheetOperationCompleted(object arg) {
            // os receives ValidateAPSheet completions; nothing happens when os is null.
            if ((this.os != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.os(this, new ValidateAPSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/InFillTendInfo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InFillTendInfo(t_rm_tend_vip_conver_master mod, t_rm_tend_vip_conver_detail[] detailList) {
            // Sends the master record and then the detail array; the array is written as repeated
            // child elements inside the detailList element.
            object[] results = this.Invoke("InFillTendInfo", new object[] {
                        mod,
                        detailList});
            // Returns the string from results[0]; no ref parameters exist, so the results array
            // holds only this value.
            return ((string)(results[0]));
        }
        
        public void InFillTendInfoAsync(t_rm_tend_vip_conver_master mod, t_rm_tend_vip_conver_detail[] detailList) {
            this.InFillTendInfoAsync(mod, detailList, null);
        }
        
        /// <summary>
        /// Non-blocking InFillTendInfo; the array is serialized when the request runs, so changing
        /// it during the call can change what is sent.
        /// </summary>
        public void InFillTendInfoAsync(t_rm_tend_vip_conver_master mod, t_rm_tend_vip_conver_detail[] detailList, object userState) {
            if ((this.InFillTendInfoOperationCompleted == null)) {
                this.InFillTendInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInFillTendInfoOperationCompleted);
            }
            this.InvokeAsync("InFillTendInfo", new object[] {
                        mod,
                        detailList}, this.InFillTendInfoOperationCompleted, userState);
        }
        
        private void OnInFillTendInfoOperationCompleted(object arg) {
            // ot receives InFillTendInfo completions; a null ot drops them.
            if ((this.ot != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args carry the same Results, Error, Cancelled and UserState as every other
                // handler in this class.
                this.ot(this, new InFillTendInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
