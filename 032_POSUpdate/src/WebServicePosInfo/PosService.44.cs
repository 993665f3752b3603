/*
 * Forwards calls to a remote SOAP service and hands back its replies, either by blocking or by
 * raising an event when the reply arrives. Each operation follows the same pattern. A synchronous
 * method passes its arguments in order to Invoke and casts the first result. An Async overload
 * without state passes null on to a second Async overload. That overload creates a
 * SendOrPostCallback the first time it runs and calls InvokeAsync. A private completion handler
 * then wraps the framework's InvokeCompletedEventArgs into operation-specific arguments and raises
 * the matching Completed event. The callback fields and events are members of this partial class
 * shared by every call of an operation, so a handler must be attached before the Async method is
 * called, or the reply is dropped.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Data;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts CusSend_Update without blocking, with send as the only parameter. The name string
        /// has to match the attributed synchronous method exactly, because InvokeAsync reads the
        /// SOAP action and namespaces from that method's attribute, not from this one.
        /// </summary>
        public void CusSend_UpdateAsync(t_rm_salecust_send send, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls reuse the same instance instead of allocating a new callback each time.
            if ((this.CusSend_UpdateOperationCompleted == null)) {
                this.CusSend_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCusSend_UpdateOperationCompleted);
            }
            // userState is passed through untouched. It returns in the completion arguments, and
            // it can be given to CancelAsync to cancel this particular pending call.
            this.InvokeAsync("CusSend_Update", new object[] {
                        send}, this.CusSend_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class posts this callback through the SynchronizationContext captured when
        /// InvokeAsync ran, so in a UI application it runs on the thread that started the call.
        /// </summary>
        private void OnCusSend_UpdateOperationCompleted(object arg) {
            // With no subscriber, the reply and any error it carries are discarded without notice.
            if ((this.CusSend_UpdateCompleted != null)) {
                // The cast holds because InvokeAsync always calls this callback with an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, the error, the cancelled flag and the user state are
                // copied into the operation-specific arguments. A handler should check the error
                // and cancelled values before it uses the result.
                this.CusSend_UpdateCompleted(this, new CusSend_UpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped style means the parameters become child elements of one request
        /// element named after the operation, in the given namespace, without SOAP encoding type
        /// data. The first attribute argument is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/IsExistZalreNoFlowNo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistZalreNoFlowNo(string value) {
            // Invoke blocks until the response is read. It throws SoapException when the service
            // returns a fault and WebException when the transport fails, so neither case reaches
            // the cast below.
            object[] results = this.Invoke("IsExistZalreNoFlowNo", new object[] {
                        value});
            // Slot 0 of the results array holds the operation's return value, unboxed here to
            // bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state, so the completion handler gets no token to tell
        /// overlapping calls of this operation apart.
        /// </summary>
        public void IsExistZalreNoFlowNoAsync(string value) {
            this.IsExistZalreNoFlowNoAsync(value, null);
        }
        
        /// <summary>
        /// The same operation run asynchronously. Whether it succeeds or fails shows up only
        /// through IsExistZalreNoFlowNoCompleted, never as an exception from this call.
        /// </summary>
        public void IsExistZalreNoFlowNoAsync(string value, object userState) {
            if ((this.IsExistZalreNoFlowNoOperationCompleted == null)) {
                this.IsExistZalreNoFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistZalreNoFlowNoOperationCompleted);
            }
            // The single value argument is wrapped in an array exactly as in the blocking variant,
            // so both paths send the same request body.
            this.InvokeAsync("IsExistZalreNoFlowNo", new object[] {
                        value}, this.IsExistZalreNoFlowNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsExistZalreNoFlowNoCompleted on the captured context once the reply or the error
        /// is available.
        /// </summary>
        private void OnIsExistZalreNoFlowNoOperationCompleted(object arg) {
            if ((this.IsExistZalreNoFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is passed whole. Slot 0 there is the same bool the synchronous
                // method would have returned.
                this.IsExistZalreNoFlowNoCompleted(this, new IsExistZalreNoFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a table together with a flag and returns the service's boolean answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/SavePosJcItemStock", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePosJcItemStock(System.Data.DataTable dtSale, bool isJC) {
            // The DataTable is written as XML schema plus rows, and that serialization needs a
            // non-empty TableName. isJC is boxed into the second position, which must stay in step
            // with the parameter order on the service side.
            object[] results = this.Invoke("SavePosJcItemStock", new object[] {
                        dtSale,
                        isJC});
            // Slot 0 is unboxed to bool. Any other outcome arrives as an exception from Invoke,
            // not as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the stateful overload with a null user state.
        /// </summary>
        public void SavePosJcItemStockAsync(System.Data.DataTable dtSale, bool isJC) {
            this.SavePosJcItemStockAsync(dtSale, isJC, null);
        }
        
        /// <summary>
        /// Non-blocking form of SavePosJcItemStock. The table is serialized when the request is
        /// written, so changing its rows right after this call can race with that serialization.
        /// </summary>
        public void SavePosJcItemStockAsync(System.Data.DataTable dtSale, bool isJC, object userState) {
            // The completion delegate is created once per proxy instance and shared by every
            // SavePosJcItemStock call.
            if ((this.SavePosJcItemStockOperationCompleted == null)) {
                this.SavePosJcItemStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePosJcItemStockOperationCompleted);
            }
            // The argument order, table first and then flag, matches the synchronous method, so
            // both paths produce the same request.
            this.InvokeAsync("SavePosJcItemStock", new object[] {
                        dtSale,
                        isJC}, this.SavePosJcItemStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome to SavePosJcItemStockCompleted subscribers, if any are attached.
        /// </summary>
        private void OnSavePosJcItemStockOperationCompleted(object arg) {
            if ((this.SavePosJcItemStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePosJcItemStockCompleted(this, new SavePosJcItemStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a DataTable built from the response, filtered by a text query, a flag and a
        /// branch value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiciSheetList2JiCiConsume", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiciSheetList2JiCiConsume(string qTxt, bool indludeZeroCount, string branch_no) {
            // Array position matters: qTxt goes first, the bool second and branch_no third.
            // Swapping the two strings would send each value under the other element name without
            // any error on the client.
            object[] results = this.Invoke("GetJiciSheetList2JiCiConsume", new object[] {
                        qTxt,
                        indludeZeroCount,
                        branch_no});
            // A reference cast, so a null in slot 0 becomes a null table rather than an exception,
            // and callers need to check it before reading Rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetJiciSheetList2JiCiConsumeAsync(string qTxt, bool indludeZeroCount, string branch_no) {
            this.GetJiciSheetList2JiCiConsumeAsync(qTxt, indludeZeroCount, branch_no, null);
        }
        
        /// <summary>
        /// Asynchronous form of the list query. The table reaches the caller only through
        /// GetJiciSheetList2JiCiConsumeCompleted.
        /// </summary>
        public void GetJiciSheetList2JiCiConsumeAsync(string qTxt, bool indludeZeroCount, string branch_no, object userState) {
            if ((this.GetJiciSheetList2JiCiConsumeOperationCompleted == null)) {
                this.GetJiciSheetList2JiCiConsumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiciSheetList2JiCiConsumeOperationCompleted);
            }
            // Uses the same three-element order as the blocking method.
            this.InvokeAsync("GetJiciSheetList2JiCiConsume", new object[] {
                        qTxt,
                        indludeZeroCount,
                        branch_no}, this.GetJiciSheetList2JiCiConsumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completed query to subscribers of GetJiciSheetList2JiCiConsumeCompleted.
        /// </summary>
        private void OnGetJiciSheetList2JiCiConsumeOperationCompleted(object arg) {
            if ((this.GetJiciSheetList2JiCiConsumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiciSheetList2JiCiConsumeCompleted(this, new GetJiciSheetList2JiCiConsumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as the list query above, but the third parameter is jcNo instead of a branch
        /// value, so the two calls differ in what the server filters on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiciSheetQuickJiCiConsume", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiciSheetQuickJiCiConsume(string qTxt, bool indludeZeroCount, string jcNo) {
            // qTxt, the include flag and jcNo are sent in that order as child elements of the
            // request wrapper.
            object[] results = this.Invoke("GetJiciSheetQuickJiCiConsume", new object[] {
                        qTxt,
                        indludeZeroCount,
                        jcNo});
            // A null result is returned as null, as in the other table-returning calls.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state onward.
        /// </summary>
        public void GetJiciSheetQuickJiCiConsumeAsync(string qTxt, bool indludeZeroCount, string jcNo) {
            this.GetJiciSheetQuickJiCiConsumeAsync(qTxt, indludeZeroCount, jcNo, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetJiciSheetQuickJiCiConsume. The result arrives through its
        /// Completed event.
        /// </summary>
        public void GetJiciSheetQuickJiCiConsumeAsync(string qTxt, bool indludeZeroCount, string jcNo, object userState) {
            if ((this.GetJiciSheetQuickJiCiConsumeOperationCompleted == null)) {
                this.GetJiciSheetQuickJiCiConsumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiciSheetQuickJiCiConsumeOperationCompleted);
            }
            // The order of the three values must match the synchronous call.
            this.InvokeAsync("GetJiciSheetQuickJiCiConsume", new object[] {
                        qTxt,
                        indludeZeroCount,
                        jcNo}, this.GetJiciSheetQuickJiCiConsumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetJiciSheetQuickJiCiConsumeCompleted when the response or the failure comes
        /// back.
        /// </summary>
        private void OnGetJiciSheetQuickJiCiConsumeOperationCompleted(object arg) {
            if ((this.GetJiciSheetQuickJiCiConsumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiciSheetQuickJiCiConsumeCompleted(this, new GetJiciSheetQuickJiCiConsumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a t_rm_vip_stored object and returns an int from the service. Its public members
        /// are serialized as XML by the proxy's serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpJiCiSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpJiCiSheet(t_rm_vip_stored mod) {
            // The object is serialized when Invoke writes the request, so it reflects the model's
            // state at that moment.
            object[] results = this.Invoke("UpJiCiSheet", new object[] {
                        mod});
            // Slot 0 is unboxed to int. What that number means is decided by the service.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void UpJiCiSheetAsync(t_rm_vip_stored mod) {
            this.UpJiCiSheetAsync(mod, null);
        }
        
        /// <summary>
        /// The asynchronous update reports back through UpJiCiSheetCompleted.
        /// </summary>
        public void UpJiCiSheetAsync(t_rm_vip_stored mod, object userState) {
            if ((this.UpJiCiSheetOperationCompleted == null)) {
                this.UpJiCiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpJiCiSheetOperationCompleted);
            }
            // A single-element array, as in the blocking variant.
            this.InvokeAsync("UpJiCiSheet", new object[] {
                        mod}, this.UpJiCiSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of UpJiCiSheet to its subscribers.
        /// </summary>
        private void OnUpJiCiSheetOperationCompleted(object arg) {
            if ((this.UpJiCiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpJiCiSheetCompleted(this, new UpJiCiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Seven string parameters, all sent positionally. Mixing up two of them is not caught at
        /// compile time because every one is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ApproveJiCiSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApproveJiCiSheet(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, string operGuid) {
            // Position decides the element each value goes into: sheetNo first and operGuid
            // seventh. Passing flow_no and pay_card in swapped order would send each under the
            // other's name.
            object[] results = this.Invoke("ApproveJiCiSheet", new object[] {
                        sheetNo,
                        operId,
                        flow_no,
                        pay_card,
                        other1,
                        other,
                        operGuid});
            // The int comes from slot 0. A fault raised by the service surfaces as an exception
            // from Invoke instead.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes every argument through unchanged and adds a null user state.
        /// </summary>
        public void ApproveJiCiSheetAsync(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, string operGuid) {
            this.ApproveJiCiSheetAsync(sheetNo, operId, flow_no, pay_card, other1, other, operGuid, null);
        }
        
        /// <summary>
        /// Non-blocking approve call. All seven strings are captured in the array before the
        /// request is queued.
        /// </summary>
        public void ApproveJiCiSheetAsync(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, string operGuid, object userState) {
            if ((this.ApproveJiCiSheetOperationCompleted == null)) {
                this.ApproveJiCiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveJiCiSheetOperationCompleted);
            }
            // The array order must match the synchronous method exactly.
            this.InvokeAsync("ApproveJiCiSheet", new object[] {
                        sheetNo,
                        operId,
                        flow_no,
                        pay_card,
                        other1,
                        other,
                        operGuid}, this.ApproveJiCiSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the approve result to ApproveJiCiSheetCompleted.
        /// </summary>
        private void OnApproveJiCiSheetOperationCompleted(object arg) {
            if ((this.ApproveJiCiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveJiCiSheetCompleted(this, new ApproveJiCiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same as ApproveJiCiSheet plus payway, which is inserted seventh, just before operGuid,
        /// so the two methods' arrays are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ApproveJiCiSheetWithPay", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApproveJiCiSheetWithPay(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, string payway, string operGuid) {
            // Eight strings in total. For example, operGuid sits at index 7 here but at index 6 in
            // ApproveJiCiSheet, so code that builds arguments for one cannot be reused for the
            // other.
            object[] results = this.Invoke("ApproveJiCiSheetWithPay", new object[] {
                        sheetNo,
                        operId,
                        flow_no,
                        pay_card,
                        other1,
                        other,
                        payway,
                        operGuid});
            // Unboxes the int return value from slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state, keeping the eight-argument order.
        /// </summary>
        public void ApproveJiCiSheetWithPayAsync(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, string payway, string operGuid) {
            this.ApproveJiCiSheetWithPayAsync(sheetNo, operId, flow_no, pay_card, other1, other, payway, operGuid, null);
        }
        
        /// <summary>
        /// Asynchronous form of the approve-with-pay call. Its result is reported only through its
        /// own Completed event.
        /// </summary>
        public void ApproveJiCiSheetWithPayAsync(string sheetNo, string operId, string flow_no, string pay_card, string other1, string other, string payway, string operGuid, object userState) {
            if ((this.ApproveJiCiSheetWithPayOperationCompleted == null)) {
                this.ApproveJiCiSheetWithPayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveJiCiSheetWithPayOperationCompleted);
            }
            // payway is again seventh and operGuid eighth, matching the blocking variant.
            this.InvokeAsync("ApproveJiCiSheetWithPay", new object[] {
                        sheetNo,
                        operId,
                        flow_no,
                        pay_card,
                        other1,
                        other,
                        payway,
                        operGuid}, this.ApproveJiCiSheetWithPayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ApproveJiCiSheetWithPayCompleted with the wrapped results.
        /// </summary>
        private void OnApproveJiCiSheetWithPayOperationCompleted(object arg) {
            if ((this.ApproveJiCiSheetWithPayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveJiCiSheetWithPayCompleted(this, new ApproveJiCiSheetWithPayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single sheet number and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/DelJiCiSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelJiCiSheet(string sheetNo) {
            // The only parameter, sheetNo, becomes the one child element of the request.
            object[] results = this.Invoke("DelJiCiSheet", new object[] {
                        sheetNo});
            // Slot 0 is unboxed as int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a user state, with null.
        /// </summary>
        public void DelJiCiSheetAsync(string sheetNo) {
            this.DelJiCiSheetAsync(sheetNo, null);
        }
        
        /// <summary>
        /// Non-blocking delete call. Each call with a distinct user state can be cancelled on its
        /// own.
        /// </summary>
        public void DelJiCiSheetAsync(string sheetNo, object userState) {
            if ((this.DelJiCiSheetOperationCompleted == null)) {
                this.DelJiCiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelJiCiSheetOperationCompleted);
            }
            // Same single-element array as the synchronous form.
            this.InvokeAsync("DelJiCiSheet", new object[] {
                        sheetNo}, this.DelJiCiSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result of DelJiCiSheet to its subscribers.
        /// </summary>
        private void OnDelJiCiSheetOperationCompleted(object arg) {
            if ((this.DelJiCiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelJiCiSheetCompleted(this, new DelJiCiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike UpJiCiSheet, which also takes a t_rm_vip_stored, this operation returns a string
        /// rather than an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AddJiCiSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddJiCiSheet(t_rm_vip_stored sheetModel) {
            // The model is serialized as the single parameter of the request.
            object[] results = this.Invoke("AddJiCiSheet", new object[] {
                        sheetModel});
            // A reference cast, so a null in slot 0 is returned as a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state onward.
        /// </summary>
        public void AddJiCiSheetAsync(t_rm_vip_stored sheetModel) {
            this.AddJiCiSheetAsync(sheetModel, null);
        }
        
        /// <summary>
        /// Asynchronous form of AddJiCiSheet. The returned string is delivered through
        /// AddJiCiSheetCompleted.
        /// </summary>
        public void AddJiCiSheetAsync(t_rm_vip_stored sheetModel, object userState) {
            if ((this.AddJiCiSheetOperationCompleted == null)) {
                this.AddJiCiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddJiCiSheetOperationCompleted);
            }
            // Array layout is identical to the blocking call.
            this.InvokeAsync("AddJiCiSheet", new object[] {
                        sheetModel}, this.AddJiCiSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddJiCiSheetCompleted once the service replies or the call fails.
        /// </summary>
        private void OnAddJiCiSheetOperationCompleted(object arg) {
            if ((this.AddJiCiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddJiCiSheetCompleted(this, new AddJiCiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a t_rm_vip_storedinfo object and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AddJiCiPlan", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddJiCiPlan(t_rm_vip_storedinfo storedinfo) {
            // The serialized storedinfo is the sole child element of the request.
            object[] results = this.Invoke("AddJiCiPlan", new object[] {
                        storedinfo});
            // Slot 0 is unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void AddJiCiPlanAsync(t_rm_vip_storedinfo storedinfo) {
            this.AddJiCiPlanAsync(storedinfo, null);
        }
        
        /// <summary>
        /// Non-blocking form of AddJiCiPlan.
        /// </summary>
        public void AddJiCiPlanAsync(t_rm_vip_storedinfo storedinfo, object userState) {
            if ((this.AddJiCiPlanOperationCompleted == null)) {
                this.AddJiCiPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddJiCiPlanOperationCompleted);
            }
            // Uses the same one-element argument array.
            this.InvokeAsync("AddJiCiPlan", new object[] {
                        storedinfo}, this.AddJiCiPlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result of AddJiCiPlan to its subscribers.
        /// </summary>
        private void OnAddJiCiPlanOperationCompleted(object arg) {
            if ((this.AddJiCiPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddJiCiPlanCompleted(this, new AddJiCiPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the service's bool for a pair of strings. The method name starts with a
        /// lowercase letter, and Invoke must be given that exact casing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/isJiCiPlanExist", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool isJiCiPlanExist(string serverNo, string branchNo) {
            // serverNo is sent first and branchNo second. Both are strings, so swapping them
            // compiles without complaint.
            object[] results = this.Invoke("isJiCiPlanExist", new object[] {
                        serverNo,
                        branchNo});
            // The bool comes from slot 0 of the results.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void isJiCiPlanExistAsync(string serverNo, string branchNo) {
            this.isJiCiPlanExistAsync(serverNo, branchNo, null);
        }
        
        /// <summary>
        /// Asynchronous form. Note that the field and handler names keep the operation's lowercase
        /// spelling.
        /// </summary>
        public void isJiCiPlanExistAsync(string serverNo, string branchNo, object userState) {
            if ((this.isJiCiPlanExistOperationCompleted == null)) {
                this.isJiCiPlanExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisJiCiPlanExistOperationCompleted);
            }
            // Two-element array in the same order as the blocking call.
            this.InvokeAsync("isJiCiPlanExist", new object[] {
                        serverNo,
                        branchNo}, this.isJiCiPlanExistOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises isJiCiPlanExistCompleted with the wrapped outcome.
        /// </summary>
        private void OnisJiCiPlanExistOperationCompleted(object arg) {
            if ((this.isJiCiPlanExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isJiCiPlanExistCompleted(this, new isJiCiPlanExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same two string parameters as isJiCiPlanExist but returns a DataTable instead
        /// of a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPlanList", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPlanList(string serverNo, string branchNo) {
            // serverNo first, then branchNo.
            object[] results = this.Invoke("GetJiCiPlanList", new object[] {
                        serverNo,
                        branchNo});
            // A null result gives a null table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetJiCiPlanListAsync(string serverNo, string branchNo) {
            this.GetJiCiPlanListAsync(serverNo, branchNo, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetJiCiPlanList.
        /// </summary>
        public void GetJiCiPlanListAsync(string serverNo, string branchNo, object userState) {
            if ((this.GetJiCiPlanListOperationCompleted == null)) {
                this.GetJiCiPlanListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanListOperationCompleted);
            }
            // The order matches the synchronous method.
            this.InvokeAsync("GetJiCiPlanList", new object[] {
                        serverNo,
                        branchNo}, this.GetJiCiPlanListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the table to GetJiCiPlanListCompleted subscribers.
        /// </summary>
        private void OnGetJiCiPlanListOperationCompleted(object arg) {
            if ((this.GetJiCiPlanListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiPlanListCompleted(this, new GetJiCiPlanListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A parameterless operation that returns a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiType", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiType() {
            // An empty array, not null, is passed, so the request carries an empty wrapper element
            // for the operation.
            object[] results = this.Invoke("GetJiCiType", new object[0]);
            // Returns the table in slot 0, or null if the slot is empty.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void GetJiCiTypeAsync() {
            this.GetJiCiTypeAsync(null);
        }
        
        /// <summary>
        /// Asynchronous form of GetJiCiType. There are no arguments to capture, so only the user
        /// state tells calls apart.
        /// </summary>
        public void GetJiCiTypeAsync(object userState) {
            if ((this.GetJiCiTypeOperationCompleted == null)) {
                this.GetJiCiTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiTypeOperationCompleted);
            }
            // Uses the same empty parameter array as the synchronous call.
            this.InvokeAsync("GetJiCiType", new object[0], this.GetJiCiTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetJiCiTypeCompleted when the reply arrives.
        /// </summary>
        private void OnGetJiCiTypeOperationCompleted(object arg) {
            if ((this.GetJiCiTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiTypeCompleted(this, new GetJiCiTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one customer string and returns a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiYearDaySum", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiYearDaySum(string custno) {
            // custno becomes the only child element of the request.
            object[] results = this.Invoke("GetJiCiYearDaySum", new object[] {
                        custno});
            // A null result gives a null table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetJiCiYearDaySumAsync(string custno) {
            this.GetJiCiYearDaySumAsync(custno, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetJiCiYearDaySum.
        /// </summary>
        public void GetJiCiYearDaySumAsync(string custno, object userState) {
            if ((this.GetJiCiYearDaySumOperationCompleted == null)) {
                this.GetJiCiYearDaySumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiYearDaySumOperationCompleted);
            }
            // Same one-element array as the blocking variant.
            this.InvokeAsync("GetJiCiYearDaySum", new object[] {
                        custno}, this.GetJiCiYearDaySumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result to GetJiCiYearDaySumCompleted.
        /// </summary>
        private void OnGetJiCiYearDaySumOperationCompleted(object arg) {
            if ((this.GetJiCiYearDaySumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiYearDaySumCompleted(this, new GetJiCiYearDaySumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes two strings and an int and returns the service's string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ValidateJiCiConsumeLimitUseTimes", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidateJiCiConsumeLimitUseTimes(string sheetNo, string serverNo, int consumetimes) {
            // consumetimes is boxed into the third position. The two strings before it are
            // positional, so sheetNo must come before serverNo.
            object[] results = this.Invoke("ValidateJiCiConsumeLimitUseTimes", new object[] {
                        sheetNo,
                        serverNo,
                        consumetimes});
            // The string reply is taken from slot 0 and may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state onward.
        /// </summary>
        public void ValidateJiCiConsumeLimitUseTimesAsync(string sheetNo, string serverNo, int consumetimes) {
            this.ValidateJiCiConsumeLimitUseTimesAsync(sheetNo, serverNo, consumetimes, null);
        }
        
        /// <summary>
        /// Asynchronous form. The string reply is delivered through
        /// ValidateJiCiConsumeLimitUseTimesCompleted.
        /// </summary>
        public void ValidateJiCiConsumeLimitUseTimesAsync(string sheetNo, string serverNo, int consumetimes, object userState) {
            if ((this.ValidateJiCiConsumeLimitUseTimesOperationCompleted == null)) {
                this.ValidateJiCiConsumeLimitUseTimesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateJiCiConsumeLimitUseTimesOperationCompleted);
            }
            // The order is sheetNo, serverNo, consumetimes, as in the synchronous call.
            this.InvokeAsync("ValidateJiCiConsumeLimitUseTimes", new object[] {
                        sheetNo,
                        serverNo,
                        consumetimes}, this.ValidateJiCiConsumeLimitUseTimesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ValidateJiCiConsumeLimitUseTimesCompleted with the wrapped results.
        /// </summary>
        private void OnValidateJiCiConsumeLimitUseTimesOperationCompleted(object arg) {
            if ((this.ValidateJiCiConsumeLimitUseTimesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateJiCiConsumeLimitUseTimesCompleted(this, new ValidateJiCiConsumeLimitUseTimesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters: three strings, two ints and a final string. The service's string reply
        /// is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/CheckJiciPlan", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckJiciPlan(string cardId, string serverNo, string branchNo, int curCount, int spFlag, string sheetNo) {
            // Positions 0 to 2 are cardId, serverNo and branchNo, positions 3 and 4 are the boxed
            // ints curCount and spFlag, and position 5 is sheetNo. Swapping curCount and spFlag
            // compiles but sends each value under the wrong element.
            object[] results = this.Invoke("CheckJiciPlan", new object[] {
                        cardId,
                        serverNo,
                        branchNo,
                        curCount,
                        spFlag,
                        sheetNo});
            // The reply string is taken from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state, keeping all six arguments in order.
        /// </summary>
        public void CheckJiciPlanAsync(string cardId, string serverNo, string branchNo, int curCount, int spFlag, string sheetNo) {
            this.CheckJiciPlanAsync(cardId, serverNo, branchNo, curCount, spFlag, sheetNo, null);
        }
        
        /// <summary>
        /// Non-blocking form of CheckJiciPlan. All six values are captured before the call is
        /// queued.
        /// </summary>
        public void CheckJiciPlanAsync(string cardId, string serverNo, string branchNo, int curCount, int spFlag, string sheetNo, object userState) {
            if ((this.CheckJiciPlanOperationCompleted == null)) {
                this.CheckJiciPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckJiciPlanOperationCompleted);
            }
            // The six-element order must match the blocking method exactly.
            this.InvokeAsync("CheckJiciPlan", new object[] {
                        cardId,
                        serverNo,
                        branchNo,
                        curCount,
                        spFlag,
                        sheetNo}, this.CheckJiciPlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckJiciPlanCompleted once the reply or the failure is available.
        /// </summary>
        private void OnCheckJiciPlanOperationCompleted(object arg) {
            if ((this.CheckJiciPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckJiciPlanCompleted(this, new CheckJiciPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
