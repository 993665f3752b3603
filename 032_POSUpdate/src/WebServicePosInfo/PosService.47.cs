/*
 * Client-side proxy calls for a SOAP web service covering rent projects, tender items, VIP card
 * lookups, VIP type discounts, lend/return and SVP payments. Each operation has a blocking method
 * that calls Invoke with its arguments packed in an object array and casts the first result. It
 * also has an Async overload that lazily creates a SendOrPostCallback and calls InvokeAsync, and
 * for most operations an Async overload without userState that forwards null. When an asynchronous
 * call finishes, the base class posts the callback to the synchronization context it captured at
 * the start. The matching private On...OperationCompleted handler then wraps the
 * InvokeCompletedEventArgs in typed event args and raises the public ...Completed event. The
 * callback fields and events are shared by every call of one operation on a given instance.
 */
namespace POSUpdate.WebServicePosInfo {
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts GetRentProject without blocking, so the DataTable arrives through
        /// GetRentProjectCompleted rather than as a return value. While this call is pending,
        /// starting another call on the same instance with the same userState makes the base class
        /// throw InvalidOperationException. A null userState counts as one shared token for this
        /// check.
        /// </summary>
        public void GetRentProjectAsync(string branchNo, object userState) {
            // The delegate is built on the first asynchronous call and reused afterwards, so every
            // GetRentProject call on this instance ends in the same handler.
            if ((this.GetRentProjectOperationCompleted == null)) {
                this.GetRentProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRentProjectOperationCompleted);
            }
            // The string must equal the name of the synchronous proxy method, because the base
            // class looks that method up by name and reads its SoapDocumentMethod attribute for
            // the action and namespaces. The array must list the arguments in that method's
            // parameter order.
            this.InvokeAsync("GetRentProject", new object[] {
                        branchNo}, this.GetRentProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the call ends, on the synchronization context captured when InvokeAsync
        /// started (the UI thread in a Windows Forms app, for example). With no subscriber, the
        /// outcome is discarded, including any error.
        /// </summary>
        private void OnGetRentProjectOperationCompleted(object arg) {
            if ((this.GetRentProjectCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged.
                // Subscribers should check Error and Cancelled before using the result, because a
                // failed call still raises this event.
                this.GetRentProjectCompleted(this, new GetRentProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with wrapped parameters: the request body is one element named after
        /// the operation in the request namespace. Each argument becomes a child element named
        /// after its C# parameter, so renaming flowNo or card_no changes what goes on the wire. The
        /// first string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetRentProjectByFlowNo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetRentProjectByFlowNo(string flowNo, string card_no) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault from the
            // server surfaces as a SoapException and a transport failure as a WebException, and in
            // both cases nothing is returned.
            object[] results = this.Invoke("GetRentProjectByFlowNo", new object[] {
                        flowNo,
                        card_no});
            // results[0] holds the deserialized return element. A missing or nil element gives a
            // null DataTable after this cast, so callers should check for null before reading
            // rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so at most one such null-tagged call may be pending on this
        /// instance at a time.
        /// </summary>
        public void GetRentProjectByFlowNoAsync(string flowNo, string card_no) {
            this.GetRentProjectByFlowNoAsync(flowNo, card_no, null);
        }
        
        /// <summary>
        /// Use a distinct userState, such as a request counter, when several lookups by flow number
        /// may overlap. The same object comes back in the completed event args to tell the replies
        /// apart.
        /// </summary>
        public void GetRentProjectByFlowNoAsync(string flowNo, string card_no, object userState) {
            // Same lazy, once-per-instance creation of the callback as for GetRentProject; all
            // GetRentProjectByFlowNo replies share this one delegate.
            if ((this.GetRentProjectByFlowNoOperationCompleted == null)) {
                this.GetRentProjectByFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRentProjectByFlowNoOperationCompleted);
            }
            // Both arguments go in declaration order, flowNo then card_no, matching the
            // synchronous method's parameter list.
            this.InvokeAsync("GetRentProjectByFlowNo", new object[] {
                        flowNo,
                        card_no}, this.GetRentProjectByFlowNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured synchronization context, so an event subscriber can touch
        /// UI controls directly when the call was started from the UI thread.
        /// </summary>
        private void OnGetRentProjectByFlowNoOperationCompleted(object arg) {
            if ((this.GetRentProjectByFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args type is specific to this operation, letting subscribers read the
                // DataTable result without casting the raw object array themselves.
                this.GetRentProjectByFlowNoCompleted(this, new GetRentProjectByFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven string parameters travel as child elements named exactly as declared, including
        /// trans_no and checkdata. payAmt is sent as text, so number formatting and decimal
        /// separators are whatever the caller's string contains.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/LendReturn", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LendReturn(string branchNo, string cashierNo, string cardId, string flowNo, string payAmt, string saleId, string memo, string payType, string oldFlowNo, string trans_no, string checkdata) {
            // The base class pairs array slots with parameters by position, not by name. Swapping
            // flowNo and oldFlowNo here, for example, would send each value under the other's
            // element name with no error.
            object[] results = this.Invoke("LendReturn", new object[] {
                        branchNo,
                        cashierNo,
                        cardId,
                        flowNo,
                        payAmt,
                        saleId,
                        memo,
                        payType,
                        oldFlowNo,
                        trans_no,
                        checkdata});
            // The service's boolean reply is unboxed from the first result slot; what true or
            // false signifies is decided by the service.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument unchanged plus a null userState to the full overload below.
        /// </summary>
        public void LendReturnAsync(string branchNo, string cashierNo, string cardId, string flowNo, string payAmt, string saleId, string memo, string payType, string oldFlowNo, string trans_no, string checkdata) {
            this.LendReturnAsync(branchNo, cashierNo, cardId, flowNo, payAmt, saleId, memo, payType, oldFlowNo, trans_no, checkdata, null);
        }
        
        /// <summary>
        /// The outcome arrives only through LendReturnCompleted, so callers that need the bool must
        /// subscribe before starting the call.
        /// </summary>
        public void LendReturnAsync(string branchNo, string cashierNo, string cardId, string flowNo, string payAmt, string saleId, string memo, string payType, string oldFlowNo, string trans_no, string checkdata, object userState) {
            // Lazily created on first use so this instance keeps a single delegate for all
            // LendReturn completions.
            if ((this.LendReturnOperationCompleted == null)) {
                this.LendReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLendReturnOperationCompleted);
            }
            // The array repeats the synchronous method's parameter order exactly; the name string
            // again selects that method's attribute metadata.
            this.InvokeAsync("LendReturn", new object[] {
                        branchNo,
                        cashierNo,
                        cardId,
                        flowNo,
                        payAmt,
                        saleId,
                        memo,
                        payType,
                        oldFlowNo,
                        trans_no,
                        checkdata}, this.LendReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler runs for both success and failure; the typed args carry the Error so the
        /// subscriber decides how to report a failed lend or return.
        /// </summary>
        private void OnLendReturnOperationCompleted(object arg) {
            if ((this.LendReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the same object that was given to LendReturnAsync, so it can tie
                // the reply back to the request that started it.
                this.LendReturnCompleted(this, new LendReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a flow number; the service decides which tender rows belong to it and returns
        /// them as one table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetAllTendItemInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAllTendItemInfo(string flowNo) {
            // A single-element argument array, so the request body holds one flowNo child element
            // inside the wrapper.
            object[] results = this.Invoke("GetAllTendItemInfo", new object[] {
                        flowNo});
            // Like the other table lookups, the cast result is null when the reply carries no
            // table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; two overlapping calls through it on one instance would clash on
        /// the shared null token.
        /// </summary>
        public void GetAllTendItemInfoAsync(string flowNo) {
            this.GetAllTendItemInfoAsync(flowNo, null);
        }
        
        /// <summary>
        /// Starts the tender lookup and returns at once. The caller's thread is free until
        /// GetAllTendItemInfoCompleted fires.
        /// </summary>
        public void GetAllTendItemInfoAsync(string flowNo, object userState) {
            // The delegate is built once and then reused for this operation.
            if ((this.GetAllTendItemInfoOperationCompleted == null)) {
                this.GetAllTendItemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTendItemInfoOperationCompleted);
            }
            // The name string ties this asynchronous call to the GetAllTendItemInfo method's SOAP
            // attribute.
            this.InvokeAsync("GetAllTendItemInfo", new object[] {
                        flowNo}, this.GetAllTendItemInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when no handler is attached, so a reply for an unobserved call is simply
        /// lost.
        /// </summary>
        private void OnGetAllTendItemInfoOperationCompleted(object arg) {
            if ((this.GetAllTendItemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific args wrap the raw result array so the subscriber receives
                // the table in typed form.
                this.GetAllTendItemInfoCompleted(this, new GetAllTendItemInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by cardId, sent as one child element of the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetListVipHealthInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetListVipHealthInfo(string cardId) {
            // Blocks like every synchronous proxy call here; calling it from a UI thread freezes
            // the UI until the reply or the timeout.
            object[] results = this.Invoke("GetListVipHealthInfo", new object[] {
                        cardId});
            // A nil return element becomes null after the cast.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the overload below.
        /// </summary>
        public void GetListVipHealthInfoAsync(string cardId) {
            this.GetListVipHealthInfoAsync(cardId, null);
        }
        
        /// <summary>
        /// Results reach the caller only through GetListVipHealthInfoCompleted.
        /// </summary>
        public void GetListVipHealthInfoAsync(string cardId, object userState) {
            // Created on the first asynchronous call and kept for the instance's lifetime.
            if ((this.GetListVipHealthInfoOperationCompleted == null)) {
                this.GetListVipHealthInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListVipHealthInfoOperationCompleted);
            }
            // The method name and argument order must stay in line with the synchronous
            // GetListVipHealthInfo.
            this.InvokeAsync("GetListVipHealthInfo", new object[] {
                        cardId}, this.GetListVipHealthInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back through the captured synchronization context before the event is raised.
        /// </summary>
        private void OnGetListVipHealthInfoOperationCompleted(object arg) {
            if ((this.GetListVipHealthInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState travel with the result into the typed args.
                this.GetListVipHealthInfoCompleted(this, new GetListVipHealthInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetListVipCard", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetListVipCard(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll, bool showInvalid) {
            // Values are matched to parameters by position, so the two adjacent booleans IsLike
            // and isAll after likeRange must keep this order; a swap here would go unnoticed by
            // the compiler.
            object[] results = this.Invoke("GetListVipCard", new object[] {
                        cardNo,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange,
                        isAll,
                        showInvalid});
            // The matching card rows come back as one table, or null if the reply holds none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Supplies null as userState and otherwise forwards all nine arguments unchanged.
        /// </summary>
        public void GetListVipCardAsync(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll, bool showInvalid) {
            this.GetListVipCardAsync(cardNo, isManageByArea, vipFlag, vipAccDctType, branchNo, IsLike, likeRange, isAll, showInvalid, null);
        }
        
        /// <summary>
        /// The full overload; a distinct userState lets several card searches run at once on one
        /// instance.
        /// </summary>
        public void GetListVipCardAsync(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll, bool showInvalid, object userState) {
            // Single cached delegate for every GetListVipCard completion.
            if ((this.GetListVipCardOperationCompleted == null)) {
                this.GetListVipCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListVipCardOperationCompleted);
            }
            // The argument list must mirror the synchronous method exactly, since the base class
            // reads the parameter names from that method.
            this.InvokeAsync("GetListVipCard", new object[] {
                        cardNo,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange,
                        isAll,
                        showInvalid}, this.GetListVipCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips work when nobody has subscribed; otherwise converts the raw completion data.
        /// </summary>
        private void OnGetListVipCardOperationCompleted(object arg) {
            if ((this.GetListVipCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the table so subscribers do not cast Results themselves.
                this.GetListVipCardCompleted(this, new GetListVipCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same search shape as GetListVipCard but keyed by mobile and without showInvalid:
        /// eight arguments, so the request body has one fewer child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetListVipCardOnlyMobile", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetListVipCardOnlyMobile(string mobile, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll) {
            // The first slot is mobile rather than cardNo, so the wire element name differs from
            // the card search even though the value position is the same.
            object[] results = this.Invoke("GetListVipCardOnlyMobile", new object[] {
                        mobile,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange,
                        isAll});
            // Returns the cast table, which is null if the reply holds none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload forwarding all eight arguments.
        /// </summary>
        public void GetListVipCardOnlyMobileAsync(string mobile, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll) {
            this.GetListVipCardOnlyMobileAsync(mobile, isManageByArea, vipFlag, vipAccDctType, branchNo, IsLike, likeRange, isAll, null);
        }
        
        /// <summary>
        /// Asynchronous form; completion is reported through GetListVipCardOnlyMobileCompleted.
        /// </summary>
        public void GetListVipCardOnlyMobileAsync(string mobile, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll, object userState) {
            // Lazily created and then reused for this operation's completions.
            if ((this.GetListVipCardOnlyMobileOperationCompleted == null)) {
                this.GetListVipCardOnlyMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListVipCardOnlyMobileOperationCompleted);
            }
            // Eight values in the synchronous method's parameter order, tagged with the caller's
            // userState.
            this.InvokeAsync("GetListVipCardOnlyMobile", new object[] {
                        mobile,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange,
                        isAll}, this.GetListVipCardOnlyMobileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context, with the typed args built from the base class's
        /// completion data.
        /// </summary>
        private void OnGetListVipCardOnlyMobileOperationCompleted(object arg) {
            if ((this.GetListVipCardOnlyMobileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListVipCardOnlyMobileCompleted(this, new GetListVipCardOnlyMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the card searches, this operation returns a plain string, not a table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetListVipCardForBranch", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetListVipCardForBranch(string cardId) {
            // One-element argument array carrying cardId.
            object[] results = this.Invoke("GetListVipCardForBranch", new object[] {
                        cardId});
            // A nil reply yields null after the string cast, so callers should not assume text is
            // present.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void GetListVipCardForBranchAsync(string cardId) {
            this.GetListVipCardForBranchAsync(cardId, null);
        }
        
        /// <summary>
        /// Begins the call; the string result arrives via GetListVipCardForBranchCompleted.
        /// </summary>
        public void GetListVipCardForBranchAsync(string cardId, object userState) {
            // Created on the first asynchronous call and kept for later ones.
            if ((this.GetListVipCardForBranchOperationCompleted == null)) {
                this.GetListVipCardForBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListVipCardForBranchOperationCompleted);
            }
            // The name must match the synchronous GetListVipCardForBranch so the base class finds
            // its attribute.
            this.InvokeAsync("GetListVipCardForBranch", new object[] {
                        cardId}, this.GetListVipCardForBranchOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached, the string reply and any error are discarded.
        /// </summary>
        private void OnGetListVipCardForBranchOperationCompleted(object arg) {
            if ((this.GetListVipCardForBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListVipCardForBranchCompleted(this, new GetListVipCardForBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single string for a cardId; the element name in the request is cardId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipCardForVipName", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVipCardForVipName(string cardId) {
            // The reply's first result slot carries the string return value.
            object[] results = this.Invoke("GetVipCardForVipName", new object[] {
                        cardId});
            // Null is possible when the service sends no value, so callers should handle it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState convenience overload.
        /// </summary>
        public void GetVipCardForVipNameAsync(string cardId) {
            this.GetVipCardForVipNameAsync(cardId, null);
        }
        
        /// <summary>
        /// The outcome comes back through GetVipCardForVipNameCompleted together with the caller's
        /// userState.
        /// </summary>
        public void GetVipCardForVipNameAsync(string cardId, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.GetVipCardForVipNameOperationCompleted == null)) {
                this.GetVipCardForVipNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipCardForVipNameOperationCompleted);
            }
            // Argument array and method name mirror the synchronous call above.
            this.InvokeAsync("GetVipCardForVipName", new object[] {
                        cardId}, this.GetVipCardForVipNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and raises the typed completed event.
        /// </summary>
        private void OnGetVipCardForVipNameOperationCompleted(object arg) {
            if ((this.GetVipCardForVipNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipCardForVipNameCompleted(this, new GetVipCardForVipNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same eight parameters as GetListVipCardOnlyMobile but keyed by cardNo; it is a distinct
        /// SOAP operation with its own action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetListVipCardAlone", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetListVipCardAlone(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll) {
            // Positional packing again: the order of the boolean flags decides which wire element
            // each value lands in.
            object[] results = this.Invoke("GetListVipCardAlone", new object[] {
                        cardNo,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange,
                        isAll});
            // Null when the response holds no table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetListVipCardAloneAsync(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll) {
            this.GetListVipCardAloneAsync(cardNo, isManageByArea, vipFlag, vipAccDctType, branchNo, IsLike, likeRange, isAll, null);
        }
        
        /// <summary>
        /// Completion arrives through GetListVipCardAloneCompleted.
        /// </summary>
        public void GetListVipCardAloneAsync(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.GetListVipCardAloneOperationCompleted == null)) {
                this.GetListVipCardAloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListVipCardAloneOperationCompleted);
            }
            // Eight values in the synchronous method's parameter order.
            this.InvokeAsync("GetListVipCardAlone", new object[] {
                        cardNo,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange,
                        isAll}, this.GetListVipCardAloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means the result is silently dropped.
        /// </summary>
        private void OnGetListVipCardAloneOperationCompleted(object arg) {
            if ((this.GetListVipCardAloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListVipCardAloneCompleted(this, new GetListVipCardAloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Five arguments: cardId plus the area, flag, discount type and branch filters that the
        /// list searches also take, without the match-mode flags.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetSingleVipCard", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleVipCard(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo) {
            // cardId leads the array, matching the first parameter of the synchronous method.
            object[] results = this.Invoke("GetSingleVipCard", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo});
            // The caller receives the table or null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five arguments with a null userState.
        /// </summary>
        public void GetSingleVipCardAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo) {
            this.GetSingleVipCardAsync(cardId, isManageByArea, vipFlag, vipAccDctType, branchNo, null);
        }
        
        /// <summary>
        /// Asynchronous single-card lookup; pass a distinct userState if it may overlap another on
        /// this instance.
        /// </summary>
        public void GetSingleVipCardAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.GetSingleVipCardOperationCompleted == null)) {
                this.GetSingleVipCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleVipCardOperationCompleted);
            }
            // The five values keep the synchronous parameter order.
            this.InvokeAsync("GetSingleVipCard", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo}, this.GetSingleVipCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event is raised only when a handler is attached.
        /// </summary>
        private void OnGetSingleVipCardOperationCompleted(object arg) {
            if ((this.GetSingleVipCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSingleVipCardCompleted(this, new GetSingleVipCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed by vipType alone; the returned table comes entirely from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipTypeClsDiscount", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipTypeClsDiscount(string vipType) {
            // One argument, sent as the vipType element.
            object[] results = this.Invoke("GetVipTypeClsDiscount", new object[] {
                        vipType});
            // Null if no table is returned.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetVipTypeClsDiscountAsync(string vipType) {
            this.GetVipTypeClsDiscountAsync(vipType, null);
        }
        
        /// <summary>
        /// Reply delivered through GetVipTypeClsDiscountCompleted.
        /// </summary>
        public void GetVipTypeClsDiscountAsync(string vipType, object userState) {
            if ((this.GetVipTypeClsDiscountOperationCompleted == null)) {
                this.GetVipTypeClsDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipTypeClsDiscountOperationCompleted);
            }
            // The name string and argument order match the synchronous GetVipTypeClsDiscount.
            this.InvokeAsync("GetVipTypeClsDiscount", new object[] {
                        vipType}, this.GetVipTypeClsDiscountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion data into the operation's typed args on the captured
        /// context.
        /// </summary>
        private void OnGetVipTypeClsDiscountOperationCompleted(object arg) {
            if ((this.GetVipTypeClsDiscountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipTypeClsDiscountCompleted(this, new GetVipTypeClsDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that returns a DataSet, so one reply can carry several tables.
        /// Callers pick tables by the names or positions the service uses. IsNoticeGiftInfo and
        /// branch_no keep their spelling on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetSingleVipAndGiftAndOldSaleFlow", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSingleVipAndGiftAndOldSaleFlow(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool IsNoticeGiftInfo) {
            // Six values in parameter order; the boolean flag is last.
            object[] results = this.Invoke("GetSingleVipAndGiftAndOldSaleFlow", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branch_no,
                        IsNoticeGiftInfo});
            // The whole DataSet is deserialized at once; null if the reply holds none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards the six arguments with a null userState.
        /// </summary>
        public void GetSingleVipAndGiftAndOldSaleFlowAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool IsNoticeGiftInfo) {
            this.GetSingleVipAndGiftAndOldSaleFlowAsync(cardId, isManageByArea, vipFlag, vipAccDctType, branch_no, IsNoticeGiftInfo, null);
        }
        
        /// <summary>
        /// Asynchronous form; the DataSet arrives in GetSingleVipAndGiftAndOldSaleFlowCompleted.
        /// </summary>
        public void GetSingleVipAndGiftAndOldSaleFlowAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool IsNoticeGiftInfo, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.GetSingleVipAndGiftAndOldSaleFlowOperationCompleted == null)) {
                this.GetSingleVipAndGiftAndOldSaleFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleVipAndGiftAndOldSaleFlowOperationCompleted);
            }
            // Must list the six values exactly as the synchronous method declares them.
            this.InvokeAsync("GetSingleVipAndGiftAndOldSaleFlow", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branch_no,
                        IsNoticeGiftInfo}, this.GetSingleVipAndGiftAndOldSaleFlowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void OnGetSingleVipAndGiftAndOldSaleFlowOperationCompleted(object arg) {
            if ((this.GetSingleVipAndGiftAndOldSaleFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSingleVipAndGiftAndOldSaleFlowCompleted(this, new GetSingleVipAndGiftAndOldSaleFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like GetSingleVipCard, plus a trailing showValid flag; the service decides how that flag
        /// filters the cards.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetSingleAllVipCard", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleAllVipCard(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool showValid) {
            // showValid is boxed as the sixth slot, matching its parameter position.
            object[] results = this.Invoke("GetSingleAllVipCard", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branch_no,
                        showValid});
            // Table or null, as with the other lookups.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetSingleAllVipCardAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool showValid) {
            this.GetSingleAllVipCardAsync(cardId, isManageByArea, vipFlag, vipAccDctType, branch_no, showValid, null);
        }
        
        /// <summary>
        /// Reply delivered through GetSingleAllVipCardCompleted.
        /// </summary>
        public void GetSingleAllVipCardAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool showValid, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.GetSingleAllVipCardOperationCompleted == null)) {
                this.GetSingleAllVipCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleAllVipCardOperationCompleted);
            }
            // The name and order stay aligned with the synchronous GetSingleAllVipCard.
            this.InvokeAsync("GetSingleAllVipCard", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branch_no,
                        showValid}, this.GetSingleAllVipCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context only when someone subscribes.
        /// </summary>
        private void OnGetSingleAllVipCardOperationCompleted(object arg) {
            if ((this.GetSingleAllVipCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSingleAllVipCardCompleted(this, new GetSingleAllVipCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The one operation here that sends a DataTable. dtTendVipInfo is serialized into the
        /// request with its schema, and XmlSerializer refuses a DataTable whose TableName is empty,
        /// so the caller must name the table before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SVPPay", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SVPPay(string branchNo, string flowNo, string cashierNo, string saleMan, string cardId, string cardNo, System.Data.DataTable dtTendVipInfo) {
            // The table travels as the seventh element after six string identifiers; its rows and
            // columns are what the service reads.
            object[] results = this.Invoke("SVPPay", new object[] {
                        branchNo,
                        flowNo,
                        cashierNo,
                        saleMan,
                        cardId,
                        cardNo,
                        dtTendVipInfo});
            // The service's boolean outcome for the payment, unboxed from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments with a null userState.
        /// </summary>
        public void SVPPayAsync(string branchNo, string flowNo, string cashierNo, string saleMan, string cardId, string cardNo, System.Data.DataTable dtTendVipInfo) {
            this.SVPPayAsync(branchNo, flowNo, cashierNo, saleMan, cardId, cardNo, dtTendVipInfo, null);
        }
        
        /// <summary>
        /// The caller must not change dtTendVipInfo while the call is pending, since the request
        /// may be serialized after this method returns.
        /// </summary>
        public void SVPPayAsync(string branchNo, string flowNo, string cashierNo, string saleMan, string cardId, string cardNo, System.Data.DataTable dtTendVipInfo, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.SVPPayOperationCompleted == null)) {
                this.SVPPayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSVPPayOperationCompleted);
            }
            // Seven values in parameter order, with the table last.
            this.InvokeAsync("SVPPay", new object[] {
                        branchNo,
                        flowNo,
                        cashierNo,
                        saleMan,
                        cardId,
                        cardNo,
                        dtTendVipInfo}, this.SVPPayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the payment outcome, or its Error, to SVPPayCompleted subscribers on the
        /// captured context.
        /// </summary>
        private void OnSVPPayOperationCompleted(object arg) {
            if ((this.SVPPayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SVPPayCompleted(this, new SVPPayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}
