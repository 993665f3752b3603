/*
 * Calls a remote SOAP web service over HTTP, one operation per group of members. For each
 * operation, the synchronous method packs its arguments into an object array in parameter order
 * and passes it to Invoke under the operation's name. It then unpacks the returned array: element
 * 0 is the return value and later elements are the ref parameters. A matching Async pair starts
 * the same exchange through InvokeAsync, using a callback delegate that is created on first use
 * and stored in a per-operation field. A private handler then turns the generic completion
 * arguments into the operation's Completed event, so the callback field and event are the state
 * each async starter shares with its handler.
 */
namespace POSUpdate.WebServicePosInfo {
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute fixes the SOAPAction header and the request and response namespaces. With
        /// Literal use and Wrapped style, the parameters travel as child elements of one wrapper
        /// element named after the operation. Each parameter name here is therefore also an element
        /// name on the wire, and renaming one changes the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/UpdateOrderState", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateOrderState(string funcName, string online_billno, string businessType, string reason, string offline_branchNo, ref string errMsg, ref string errStatus, bool isDemo) {
            // Invoke finds this method's SOAP metadata by the string name, so the string must stay
            // equal to the method's own name. The array must list every parameter, ref ones
            // included, in declaration order, because values are matched to parameters by
            // position. errMsg and errStatus go out with whatever the caller passed in.
            object[] results = this.Invoke("UpdateOrderState", new object[] {
                        funcName,
                        online_billno,
                        businessType,
                        reason,
                        offline_branchNo,
                        errMsg,
                        errStatus,
                        isDemo});
            // Invoke returns the return value at index 0 followed by the ref parameters in
            // declaration order, so index 1 is errMsg and index 2 is errStatus. Copying them back
            // is what makes the caller's ref variables hold the server's reply. A SOAP fault is
            // thrown from Invoke before this line, leaving the caller's variables as they were.
            errMsg = ((string)(results[1]));
            errStatus = ((string)(results[2]));
            // The unboxing cast must name exactly the declared type. It runs after both ref
            // copies, so if it threw, errMsg and errStatus would already hold the server's values.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passes a null user state, so a completion handler cannot tell this call apart from other
        /// calls started the same way.
        /// </summary>
        public void UpdateOrderStateAsync(string funcName, string online_billno, string businessType, string reason, string offline_branchNo, string errMsg, string errStatus, bool isDemo) {
            this.UpdateOrderStateAsync(funcName, online_billno, businessType, reason, offline_branchNo, errMsg, errStatus, isDemo, null);
        }

        /// <summary>
        /// errMsg and errStatus are plain value parameters here because an asynchronous call cannot
        /// write back into the caller's variables. The server's values for them reach the caller
        /// only through the Results array behind the UpdateOrderStateCompleted event.
        /// </summary>
        public void UpdateOrderStateAsync(string funcName, string online_billno, string businessType, string reason, string offline_branchNo, string errMsg, string errStatus, bool isDemo, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls on this proxy instance reuse it.
            if ((this.UpdateOrderStateOperationCompleted == null)) {
                this.UpdateOrderStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrderStateOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the proxy calls the callback
            // with an InvokeCompletedEventArgs through the synchronization context captured when
            // the call began, so in a UI application the handler runs on the starting thread.
            // userState is not inspected; it comes back as UserState.
            this.InvokeAsync("UpdateOrderState", new object[] {
                        funcName,
                        online_billno,
                        businessType,
                        reason,
                        offline_branchNo,
                        errMsg,
                        errStatus,
                        isDemo}, this.UpdateOrderStateOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an asynchronous UpdateOrderState call ends, and raises
        /// UpdateOrderStateCompleted with operation-specific arguments built from the generic ones.
        /// </summary>
        private void OnUpdateOrderStateOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any exception in Error, so a
            // failed call that nobody listens to goes unnoticed.
            if ((this.UpdateOrderStateCompleted != null)) {
                // Results has the same layout the synchronous method reads: the return value at 0,
                // then errMsg and errStatus. Error holds any fault and Cancelled reports
                // cancellation, and all four are forwarded unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrderStateCompleted(this, new UpdateOrderStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding as the other operations. Here the response wrapper carries four ref values
        /// besides the return value, and each is matched back by its parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/QueryOrderState", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool QueryOrderState(string funcName, string online_billno, string businessType, string reason, string offline_branchNo, ref string errMsg, ref string errStatus, ref string Status, ref string refundStatus, bool isDemo) {
            // Ten values go out by position. Status and refundStatus are sent with their incoming
            // values even though the caller reads them back afterwards, and isDemo stays last to
            // match the parameter list.
            object[] results = this.Invoke("QueryOrderState", new object[] {
                        funcName,
                        online_billno,
                        businessType,
                        reason,
                        offline_branchNo,
                        errMsg,
                        errStatus,
                        Status,
                        refundStatus,
                        isDemo});
            // For a five-element results array, index 1 goes to errMsg, 2 to errStatus, 3 to
            // Status and 4 to refundStatus. Inserting a new ref parameter before Status would
            // shift every later index, so these four lines must change together.
            errMsg = ((string)(results[1]));
            errStatus = ((string)(results[2]));
            Status = ((string)(results[3]));
            refundStatus = ((string)(results[4]));
            // The return value is read only after all four ref values are copied, so an exception
            // from this cast still leaves the ref arguments updated.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Starts the query with a null user state. The four status strings are only sent here and
        /// never updated in the caller.
        /// </summary>
        public void QueryOrderStateAsync(string funcName, string online_billno, string businessType, string reason, string offline_branchNo, string errMsg, string errStatus, string Status, string refundStatus, bool isDemo) {
            this.QueryOrderStateAsync(funcName, online_billno, businessType, reason, offline_branchNo, errMsg, errStatus, Status, refundStatus, isDemo, null);
        }

        public void QueryOrderStateAsync(string funcName, string online_billno, string businessType, string reason, string offline_branchNo, string errMsg, string errStatus, string Status, string refundStatus, bool isDemo, object userState) {
            // Created once per proxy instance and shared by every asynchronous QueryOrderState
            // call on it.
            if ((this.QueryOrderStateOperationCompleted == null)) {
                this.QueryOrderStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryOrderStateOperationCompleted);
            }
            // Same positional order as the synchronous call. A handler finds the four returned
            // strings in Results at indices 1 through 4.
            this.InvokeAsync("QueryOrderState", new object[] {
                        funcName,
                        online_billno,
                        businessType,
                        reason,
                        offline_branchNo,
                        errMsg,
                        errStatus,
                        Status,
                        refundStatus,
                        isDemo}, this.QueryOrderStateOperationCompleted, userState);
        }

        /// <summary>
        /// Raises QueryOrderStateCompleted for an asynchronous query that has ended. Without a
        /// subscriber, the results and any error are discarded.
        /// </summary>
        private void OnQueryOrderStateOperationCompleted(object arg) {
            if ((this.QueryOrderStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryOrderStateCompleted(this, new QueryOrderStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation has no ref parameters, so its response wrapper carries only the return
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/UpdateRetApplyState", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateRetApplyState(string orderno, string branchNo, string businessType, string orderState) {
            // The four strings are sent in declaration order; swapping two arguments of the same
            // type would compile but send each value under the other element's name.
            object[] results = this.Invoke("UpdateRetApplyState", new object[] {
                        orderno,
                        branchNo,
                        businessType,
                        orderState});
            // Only index 0 is read, because there are no ref values to copy. Transport and SOAP
            // faults arrive as exceptions from Invoke, not as a false result.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Uses a null user state, the same as every short overload in this class.
        /// </summary>
        public void UpdateRetApplyStateAsync(string orderno, string branchNo, string businessType, string orderState) {
            this.UpdateRetApplyStateAsync(orderno, branchNo, businessType, orderState, null);
        }

        public void UpdateRetApplyStateAsync(string orderno, string branchNo, string businessType, string orderState, object userState) {
            // Lazily created delegate, reused by later UpdateRetApplyState calls on this instance.
            if ((this.UpdateRetApplyStateOperationCompleted == null)) {
                this.UpdateRetApplyStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRetApplyStateOperationCompleted);
            }
            // The order of orderno, branchNo, businessType and orderState must match the
            // synchronous method, because the proxy uses that method's metadata for this call as
            // well.
            this.InvokeAsync("UpdateRetApplyState", new object[] {
                        orderno,
                        branchNo,
                        businessType,
                        orderState}, this.UpdateRetApplyStateOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateRetApplyStateCompleted with the boolean result inside Results, or with
        /// Error set when the call failed.
        /// </summary>
        private void OnUpdateRetApplyStateOperationCompleted(object arg) {
            if ((this.UpdateRetApplyStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRetApplyStateCompleted(this, new UpdateRetApplyStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The response carries a serialized DataTable, which the proxy rebuilds on this side. The
        /// where argument is sent as a plain string, so its text reaches the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetItemInfoByBas", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemInfoByBas(string where, bool IsSelectSingle, string branch_no, string itemNo) {
            // IsSelectSingle sits second, between two strings; the array mirrors the parameter
            // list exactly rather than grouping values by type.
            object[] results = this.Invoke("GetItemInfoByBas", new object[] {
                        where,
                        IsSelectSingle,
                        branch_no,
                        itemNo});
            // This is a reference cast: if the response held no table, the method would return
            // null rather than throw, so callers reading rows need to allow for that.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetItemInfoByBasAsync(string where, bool IsSelectSingle, string branch_no, string itemNo) {
            this.GetItemInfoByBasAsync(where, IsSelectSingle, branch_no, itemNo, null);
        }

        /// <summary>
        /// Same four arguments as the synchronous lookup, plus the userState that returns in the
        /// completion arguments.
        /// </summary>
        public void GetItemInfoByBasAsync(string where, bool IsSelectSingle, string branch_no, string itemNo, object userState) {
            // Created on the first asynchronous lookup and kept for later ones.
            if ((this.GetItemInfoByBasOperationCompleted == null)) {
                this.GetItemInfoByBasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemInfoByBasOperationCompleted);
            }
            this.InvokeAsync("GetItemInfoByBas", new object[] {
                        where,
                        IsSelectSingle,
                        branch_no,
                        itemNo}, this.GetItemInfoByBasOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetItemInfoByBasCompleted; a subscriber finds the rebuilt DataTable at Results
        /// index 0 when Error is null.
        /// </summary>
        private void OnGetItemInfoByBasOperationCompleted(object arg) {
            if ((this.GetItemInfoByBasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemInfoByBasCompleted(this, new GetItemInfoByBasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The decimal return maps to XML decimal, so the price arrives without binary
        /// floating-point rounding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetPSPrice", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetPSPrice(string branchNo, string itemNo) {
            object[] results = this.Invoke("GetPSPrice", new object[] {
                        branchNo,
                        itemNo});
            // Unboxing needs the boxed value to be exactly decimal; a boxed double or int here
            // would throw InvalidCastException rather than convert.
            return ((decimal)(results[0]));
        }

        public void GetPSPriceAsync(string branchNo, string itemNo) {
            // The short overload passes a null user state.
            this.GetPSPriceAsync(branchNo, itemNo, null);
        }

        public void GetPSPriceAsync(string branchNo, string itemNo, object userState) {
            // Lazily created and reused by every asynchronous price lookup on this instance.
            if ((this.GetPSPriceOperationCompleted == null)) {
                this.GetPSPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPSPriceOperationCompleted);
            }
            this.InvokeAsync("GetPSPrice", new object[] {
                        branchNo,
                        itemNo}, this.GetPSPriceOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPSPriceCompleted with the decimal price at Results index 0, or with Error set
        /// if the call failed.
        /// </summary>
        private void OnGetPSPriceOperationCompleted(object arg) {
            if ((this.GetPSPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPSPriceCompleted(this, new GetPSPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only a branch number and returns a DataTable, using the same Literal and Wrapped
        /// binding as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetItemInfoByAllWeight", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemInfoByAllWeight(string branchNo) {
            object[] results = this.Invoke("GetItemInfoByAllWeight", new object[] {
                        branchNo});
            // Same reference cast as the other table lookups: a null element would pass through as
            // a null table.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetItemInfoByAllWeightAsync(string branchNo) {
            this.GetItemInfoByAllWeightAsync(branchNo, null);
        }

        /// <summary>
        /// The single branchNo plus userState; the call returns before the server replies.
        /// </summary>
        public void GetItemInfoByAllWeightAsync(string branchNo, object userState) {
            // Created on the first call and stored for reuse.
            if ((this.GetItemInfoByAllWeightOperationCompleted == null)) {
                this.GetItemInfoByAllWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemInfoByAllWeightOperationCompleted);
            }
            this.InvokeAsync("GetItemInfoByAllWeight", new object[] {
                        branchNo}, this.GetItemInfoByAllWeightOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetItemInfoByAllWeightCompleted when the asynchronous call ends and a handler is
        /// attached.
        /// </summary>
        private void OnGetItemInfoByAllWeightOperationCompleted(object arg) {
            if ((this.GetItemInfoByAllWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemInfoByAllWeightCompleted(this, new GetItemInfoByAllWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The two DateTime values are written as XML dateTime. Each value's Kind decides whether
        /// an offset or a Z suffix is written, so local, UTC and unspecified values can reach the
        /// server as different instants.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetPXItemInfo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPXItemInfo(System.DateTime t1, System.DateTime t2, string branchNo) {
            // t1 goes before t2. Nothing here checks that t1 is earlier; the server receives the
            // pair exactly as given.
            object[] results = this.Invoke("GetPXItemInfo", new object[] {
                        t1,
                        t2,
                        branchNo});
            // Returns the rebuilt table directly, with no further processing.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetPXItemInfoAsync(System.DateTime t1, System.DateTime t2, string branchNo) {
            this.GetPXItemInfoAsync(t1, t2, branchNo, null);
        }

        /// <summary>
        /// Async form with the same three arguments; the DateTime handling is the same as in the
        /// synchronous call.
        /// </summary>
        public void GetPXItemInfoAsync(System.DateTime t1, System.DateTime t2, string branchNo, object userState) {
            // Lazily created callback, kept for later GetPXItemInfo calls.
            if ((this.GetPXItemInfoOperationCompleted == null)) {
                this.GetPXItemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPXItemInfoOperationCompleted);
            }
            this.InvokeAsync("GetPXItemInfo", new object[] {
                        t1,
                        t2,
                        branchNo}, this.GetPXItemInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPXItemInfoCompleted only when someone has subscribed.
        /// </summary>
        private void OnGetPXItemInfoOperationCompleted(object arg) {
            if ((this.GetPXItemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPXItemInfoCompleted(this, new GetPXItemInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Five parameters in a fixed order; isSelectTop is last and travels as an XML boolean
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetPXSheet", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPXSheet(System.DateTime t1, System.DateTime t2, string branchNo, string sheet_no, bool isSelectTop) {
            // Positions must stay t1, t2, branchNo, sheet_no, isSelectTop, because reordering the
            // parameter list without this array would mismatch the values.
            object[] results = this.Invoke("GetPXSheet", new object[] {
                        t1,
                        t2,
                        branchNo,
                        sheet_no,
                        isSelectTop});
            // The table comes back as the single result element.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetPXSheetAsync(System.DateTime t1, System.DateTime t2, string branchNo, string sheet_no, bool isSelectTop) {
            this.GetPXSheetAsync(t1, t2, branchNo, sheet_no, isSelectTop, null);
        }

        /// <summary>
        /// userState lets a handler tell overlapping GetPXSheet calls apart.
        /// </summary>
        public void GetPXSheetAsync(System.DateTime t1, System.DateTime t2, string branchNo, string sheet_no, bool isSelectTop, object userState) {
            if ((this.GetPXSheetOperationCompleted == null)) {
                this.GetPXSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPXSheetOperationCompleted);
            }
            // Sends the same five values as the synchronous call; the result reaches only the
            // GetPXSheetCompleted event.
            this.InvokeAsync("GetPXSheet", new object[] {
                        t1,
                        t2,
                        branchNo,
                        sheet_no,
                        isSelectTop}, this.GetPXSheetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPXSheetCompleted with the table at Results index 0, or with Error set.
        /// </summary>
        private void OnGetPXSheetOperationCompleted(object arg) {
            if ((this.GetPXSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPXSheetCompleted(this, new GetPXSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// sheet_nos is one string. How several sheet numbers are combined inside it is left to the
        /// caller and the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetPXSheetItem", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPXSheetItem(string sheet_nos) {
            // A one-element array still has to be an array, because Invoke always takes the
            // arguments as object[].
            object[] results = this.Invoke("GetPXSheetItem", new object[] {
                        sheet_nos});
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetPXSheetItemAsync(string sheet_nos) {
            this.GetPXSheetItemAsync(sheet_nos, null);
        }

        /// <summary>
        /// Starts the lookup without blocking; the table arrives through the completion event.
        /// </summary>
        public void GetPXSheetItemAsync(string sheet_nos, object userState) {
            // Created once and reused afterwards.
            if ((this.GetPXSheetItemOperationCompleted == null)) {
                this.GetPXSheetItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPXSheetItemOperationCompleted);
            }
            this.InvokeAsync("GetPXSheetItem", new object[] {
                        sheet_nos}, this.GetPXSheetItemOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPXSheetItemCompleted when a handler is attached; otherwise the table is lost.
        /// </summary>
        private void OnGetPXSheetItemOperationCompleted(object arg) {
            if ((this.GetPXSheetItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPXSheetItemCompleted(this, new GetPXSheetItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The t_rm_salecust_send argument is serialized as an XML element built from that type's
        /// serializable members. The same type is also the request for CusSend_Update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/InsertCSFlow", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertCSFlow(t_rm_salecust_send send) {
            // The object goes into the array as it is; serialization happens inside Invoke, so any
            // change to its members before this call is what the server sees.
            object[] results = this.Invoke("InsertCSFlow", new object[] {
                        send});
            // True or false is the server's answer. Failures in transport or in the SOAP exchange
            // surface as exceptions instead.
            return ((bool)(results[0]));
        }

        public void InsertCSFlowAsync(t_rm_salecust_send send) {
            this.InsertCSFlowAsync(send, null);
        }

        /// <summary>
        /// Async form. The send object is only serialized when the request is written, so it should
        /// not be changed while the call is pending.
        /// </summary>
        public void InsertCSFlowAsync(t_rm_salecust_send send, object userState) {
            if ((this.InsertCSFlowOperationCompleted == null)) {
                this.InsertCSFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertCSFlowOperationCompleted);
            }
            // The single object argument is wrapped in an array, as every call in this class
            // requires.
            this.InvokeAsync("InsertCSFlow", new object[] {
                        send}, this.InsertCSFlowOperationCompleted, userState);
        }

        /// <summary>
        /// Raises InsertCSFlowCompleted with the boolean result at Results index 0.
        /// </summary>
        private void OnInsertCSFlowOperationCompleted(object arg) {
            if ((this.InsertCSFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertCSFlowCompleted(this, new InsertCSFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a single sheet number and returns the server's boolean result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/UpdateCSFlow", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCSFlow(string sheet_no) {
            // One string sent by position under the element name sheet_no.
            object[] results = this.Invoke("UpdateCSFlow", new object[] {
                        sheet_no});
            // Unboxing to bool; the result does not come back in any ref parameter.
            return ((bool)(results[0]));
        }

        public void UpdateCSFlowAsync(string sheet_no) {
            this.UpdateCSFlowAsync(sheet_no, null);
        }

        /// <summary>
        /// Same argument plus userState; the boolean arrives later through the completion event.
        /// </summary>
        public void UpdateCSFlowAsync(string sheet_no, object userState) {
            // Lazily created callback, shared by all UpdateCSFlow calls on this instance.
            if ((this.UpdateCSFlowOperationCompleted == null)) {
                this.UpdateCSFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCSFlowOperationCompleted);
            }
            this.InvokeAsync("UpdateCSFlow", new object[] {
                        sheet_no}, this.UpdateCSFlowOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateCSFlowCompleted, or does nothing when no handler is subscribed.
        /// </summary>
        private void OnUpdateCSFlowOperationCompleted(object arg) {
            if ((this.UpdateCSFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCSFlowCompleted(this, new UpdateCSFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Three string filters are sent, and a DataTable is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetCSOrderNewDetail", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCSOrderNewDetail(string branch_no, string pay_flag, string flow_no) {
            // branch_no, pay_flag and flow_no are sent in that order; all three are strings, so a
            // swapped argument would not be caught by the compiler.
            object[] results = this.Invoke("GetCSOrderNewDetail", new object[] {
                        branch_no,
                        pay_flag,
                        flow_no});
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetCSOrderNewDetailAsync(string branch_no, string pay_flag, string flow_no) {
            this.GetCSOrderNewDetailAsync(branch_no, pay_flag, flow_no, null);
        }

        /// <summary>
        /// Asynchronous form of the same lookup.
        /// </summary>
        public void GetCSOrderNewDetailAsync(string branch_no, string pay_flag, string flow_no, object userState) {
            if ((this.GetCSOrderNewDetailOperationCompleted == null)) {
                this.GetCSOrderNewDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCSOrderNewDetailOperationCompleted);
            }
            // Same order as the synchronous call; the table is delivered through the completion
            // event.
            this.InvokeAsync("GetCSOrderNewDetail", new object[] {
                        branch_no,
                        pay_flag,
                        flow_no}, this.GetCSOrderNewDetailOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetCSOrderNewDetailCompleted with the rebuilt table or the error.
        /// </summary>
        private void OnGetCSOrderNewDetailOperationCompleted(object arg) {
            if ((this.GetCSOrderNewDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCSOrderNewDetailCompleted(this, new GetCSOrderNewDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// GetSaleFlowInfo, GetPayFlowDetails and WsGetSelect all take branchNo and flowNo and
        /// return a table. They differ only in the operation name, which alone selects what the
        /// server runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetSaleFlowInfo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSaleFlowInfo(string branchNo, string flowNo) {
            // The operation name string here is what distinguishes this call from the other two
            // with the same arguments.
            object[] results = this.Invoke("GetSaleFlowInfo", new object[] {
                        branchNo,
                        flowNo});
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetSaleFlowInfoAsync(string branchNo, string flowNo) {
            this.GetSaleFlowInfoAsync(branchNo, flowNo, null);
        }

        /// <summary>
        /// Starts GetSaleFlowInfo; the user state comes back unchanged with the result.
        /// </summary>
        public void GetSaleFlowInfoAsync(string branchNo, string flowNo, object userState) {
            if ((this.GetSaleFlowInfoOperationCompleted == null)) {
                this.GetSaleFlowInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaleFlowInfoOperationCompleted);
            }
            this.InvokeAsync("GetSaleFlowInfo", new object[] {
                        branchNo,
                        flowNo}, this.GetSaleFlowInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetSaleFlowInfoCompleted for the finished call.
        /// </summary>
        private void OnGetSaleFlowInfoOperationCompleted(object arg) {
            if ((this.GetSaleFlowInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaleFlowInfoCompleted(this, new GetSaleFlowInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a card identifier and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetSaleFlowNum", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSaleFlowNum(string card_id) {
            object[] results = this.Invoke("GetSaleFlowNum", new object[] {
                        card_id});
            // Unboxes to int; a boxed value of any other numeric type would throw
            // InvalidCastException here.
            return ((int)(results[0]));
        }

        public void GetSaleFlowNumAsync(string card_id) {
            this.GetSaleFlowNumAsync(card_id, null);
        }

        /// <summary>
        /// Asynchronous count lookup; the int arrives at Results index 0 of the completion
        /// arguments.
        /// </summary>
        public void GetSaleFlowNumAsync(string card_id, object userState) {
            // Created once per instance on first use.
            if ((this.GetSaleFlowNumOperationCompleted == null)) {
                this.GetSaleFlowNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaleFlowNumOperationCompleted);
            }
            this.InvokeAsync("GetSaleFlowNum", new object[] {
                        card_id}, this.GetSaleFlowNumOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetSaleFlowNumCompleted, or drops the result if no handler is attached.
        /// </summary>
        private void OnGetSaleFlowNumOperationCompleted(object arg) {
            if ((this.GetSaleFlowNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaleFlowNumCompleted(this, new GetSaleFlowNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same arguments and return shape as GetSaleFlowInfo, but a different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetPayFlowDetails", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPayFlowDetails(string branchNo, string flowNo) {
            // Sends branchNo and flowNo under the GetPayFlowDetails operation name.
            object[] results = this.Invoke("GetPayFlowDetails", new object[] {
                        branchNo,
                        flowNo});
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetPayFlowDetailsAsync(string branchNo, string flowNo) {
            this.GetPayFlowDetailsAsync(branchNo, flowNo, null);
        }

        /// <summary>
        /// Async form; its callback field is separate from those of the look-alike operations.
        /// </summary>
        public void GetPayFlowDetailsAsync(string branchNo, string flowNo, object userState) {
            if ((this.GetPayFlowDetailsOperationCompleted == null)) {
                this.GetPayFlowDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayFlowDetailsOperationCompleted);
            }
            this.InvokeAsync("GetPayFlowDetails", new object[] {
                        branchNo,
                        flowNo}, this.GetPayFlowDetailsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPayFlowDetailsCompleted with the table at Results index 0.
        /// </summary>
        private void OnGetPayFlowDetailsOperationCompleted(object arg) {
            if ((this.GetPayFlowDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayFlowDetailsCompleted(this, new GetPayFlowDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The third operation taking branchNo and flowNo and returning a table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/WsGetSelect", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable WsGetSelect(string branchNo, string flowNo) {
            // Only the operation name separates this request from the two above.
            object[] results = this.Invoke("WsGetSelect", new object[] {
                        branchNo,
                        flowNo});
            return ((System.Data.DataTable)(results[0]));
        }

        public void WsGetSelectAsync(string branchNo, string flowNo) {
            this.WsGetSelectAsync(branchNo, flowNo, null);
        }

        /// <summary>
        /// Starts WsGetSelect with its own lazily built callback.
        /// </summary>
        public void WsGetSelectAsync(string branchNo, string flowNo, object userState) {
            if ((this.WsGetSelectOperationCompleted == null)) {
                this.WsGetSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetSelectOperationCompleted);
            }
            this.InvokeAsync("WsGetSelect", new object[] {
                        branchNo,
                        flowNo}, this.WsGetSelectOperationCompleted, userState);
        }

        /// <summary>
        /// Raises WsGetSelectCompleted when the asynchronous call ends and someone listens.
        /// </summary>
        private void OnWsGetSelectOperationCompleted(object arg) {
            if ((this.WsGetSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WsGetSelectCompleted(this, new WsGetSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same t_rm_salecust_send type as InsertCSFlow but calls a different server
        /// operation, and returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/CusSend_Update", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CusSend_Update(t_rm_salecust_send send) {
            // The object is serialized inside Invoke, exactly as for InsertCSFlow.
            object[] results = this.Invoke("CusSend_Update", new object[] {
                        send});
            // Index 0 holds the boolean result; there are no ref values to copy back.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Starts CusSend_Update asynchronously with a null user state by delegating to the
        /// overload that takes a userState.
        /// </summary>
        public void CusSend_UpdateAsync(t_rm_salecust_send send) {
            this.CusSend_UpdateAsync(send, null);
        }
    }
}
