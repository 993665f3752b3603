/*
 * Wraps operations of a remote POS SOAP web service so that the client can call them as ordinary
 * methods. Each operation has a blocking method that passes its arguments to the base class Invoke
 * and casts the first returned element. It also has two Async overloads that create a
 * SendOrPostCallback field on first use and start InvokeAsync. When an async call finishes, a
 * private handler repackages the InvokeCompletedEventArgs into typed event args and raises that
 * operation's Completed event. The callback fields and events belong to the instance, so a caller
 * must subscribe to an event before the call completes or its result is lost.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Data;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://ishop4.evmetor.com.cn/")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : global::System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Receives the completion of a GetJiCiPackageType async call. The base class posts it
        /// through the synchronization context that was current when the call started, so in a UI
        /// application it runs on the thread that began the call.
        /// </summary>
        private void OnGetJiCiPackageTypeOperationCompleted(object arg) {
            // With no subscriber, the completion, its result and any error are dropped silently,
            // so handlers must be attached before the call finishes.
            if ((this.GetJiCiPackageTypeCompleted != null)) {
                // The cast holds because the base class hands its completion callbacks an
                // InvokeCompletedEventArgs, whose Results holds the decoded response values in
                // order.
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries a SOAP fault or transport failure instead of throwing it, and
                // Cancelled is set when the call was stopped with CancelAsync. A handler should
                // check both before it uses the result.
                this.GetJiCiPackageTypeCompleted(this, new GetJiCiPackageTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPackageList", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPackageList(string package_id, string branchNo) {
            // Invoke blocks until the response arrives and finds the SOAP metadata by this string,
            // so the string must equal the name of the method carrying the SoapDocumentMethod
            // attribute. Array elements are matched to its parameters by position, and a server
            // fault surfaces as a thrown SoapException.
            object[] results = this.Invoke("GetJiCiPackageList", new object[] {
                        package_id,
                        branchNo});
            // Index 0 is the decoded return value. This is a reference cast, so a null value comes
            // back as a null DataTable rather than an exception.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetJiCiPackageListAsync(string package_id, string branchNo) {
            // Forwards with a null userState, so the completion events of overlapping
            // GetJiCiPackageList calls cannot be told apart by UserState.
            this.GetJiCiPackageListAsync(package_id, branchNo, null);
        }

        /// <remarks/>
        public void GetJiCiPackageListAsync(string package_id, string branchNo, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse it instead of allocating a new one.
            if ((this.GetJiCiPackageListOperationCompleted == null)) {
                // Binds the callback to the handler below, which turns the raw completion into the
                // GetJiCiPackageListCompleted event.
                this.GetJiCiPackageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPackageListOperationCompleted);
            }
            // Returns at once while the request runs in the background. The outcome reaches the
            // caller only through the completion event, with userState echoed back in the event
            // args.
            this.InvokeAsync("GetJiCiPackageList", new object[] {
                        package_id,
                        branchNo}, this.GetJiCiPackageListOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when a GetJiCiPackageList request finishes, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnGetJiCiPackageListOperationCompleted(object arg) {
            if ((this.GetJiCiPackageListCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so the typed
                // args see exactly what the base class produced.
                this.GetJiCiPackageListCompleted(this, new GetJiCiPackageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPackageDetailByPackageNo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetJiCiPackageDetailByPackageNo(string package_no, string stockNo) {
            // With the wrapped parameter style, each argument is written as a child element named
            // after its C# parameter. Renaming package_no or stockNo therefore changes the request
            // the service receives.
            object[] results = this.Invoke("GetJiCiPackageDetailByPackageNo", new object[] {
                        package_no,
                        stockNo});
            // This operation returns a whole DataSet, which can hold several tables in one
            // response, while GetJiCiPackageList yields a single DataTable.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetJiCiPackageDetailByPackageNoAsync(string package_no, string stockNo) {
            // Supplies a null userState for callers that do not need to tag the request.
            this.GetJiCiPackageDetailByPackageNoAsync(package_no, stockNo, null);
        }

        /// <remarks/>
        public void GetJiCiPackageDetailByPackageNoAsync(string package_no, string stockNo, object userState) {
            // Each operation has its own callback field, so completions of different operations
            // are never routed to another operation's event.
            if ((this.GetJiCiPackageDetailByPackageNoOperationCompleted == null)) {
                this.GetJiCiPackageDetailByPackageNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPackageDetailByPackageNoOperationCompleted);
            }
            // The argument values are captured in a new array at this point, so reassigning the
            // caller's variables afterwards does not affect the request.
            this.InvokeAsync("GetJiCiPackageDetailByPackageNo", new object[] {
                        package_no,
                        stockNo}, this.GetJiCiPackageDetailByPackageNoOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the raw completion of a detail request into
        /// GetJiCiPackageDetailByPackageNoCompleted.
        /// </summary>
        private void OnGetJiCiPackageDetailByPackageNoOperationCompleted(object arg) {
            if ((this.GetJiCiPackageDetailByPackageNoCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event-args object is built for every completion, so overlapping detail
                // requests each deliver their own instance.
                this.GetJiCiPackageDetailByPackageNoCompleted(this, new GetJiCiPackageDetailByPackageNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiCiPackageRetOrderDetailBySheetNo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetJiCiPackageRetOrderDetailBySheetNo(string sheet_no) {
            // Even a single sheet_no must go inside an object array, because Invoke takes the full
            // parameter list as one array.
            object[] results = this.Invoke("GetJiCiPackageRetOrderDetailBySheetNo", new object[] {
                        sheet_no});
            // Index 0 is the DataSet of return-order details. A null there is passed back to the
            // caller unchanged.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetJiCiPackageRetOrderDetailBySheetNoAsync(string sheet_no) {
            // Forwards with a null userState, so the caller cannot pick this request out by
            // UserState in the event.
            this.GetJiCiPackageRetOrderDetailBySheetNoAsync(sheet_no, null);
        }

        /// <remarks/>
        public void GetJiCiPackageRetOrderDetailBySheetNoAsync(string sheet_no, object userState) {
            // The delegate is created only when this field is still null, on the first
            // asynchronous return-order detail request.
            if ((this.GetJiCiPackageRetOrderDetailBySheetNoOperationCompleted == null)) {
                this.GetJiCiPackageRetOrderDetailBySheetNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPackageRetOrderDetailBySheetNoOperationCompleted);
            }
            // Starts the request without blocking and sends sheet_no as the only element of the
            // wrapped request.
            this.InvokeAsync("GetJiCiPackageRetOrderDetailBySheetNo", new object[] {
                        sheet_no}, this.GetJiCiPackageRetOrderDetailBySheetNoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs after a GetJiCiPackageRetOrderDetailBySheetNo request ends and forwards its outcome
        /// to subscribers.
        /// </summary>
        private void OnGetJiCiPackageRetOrderDetailBySheetNoOperationCompleted(object arg) {
            if ((this.GetJiCiPackageRetOrderDetailBySheetNoCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender, so a handler shared by several
                // proxies can tell which one completed.
                this.GetJiCiPackageRetOrderDetailBySheetNoCompleted(this, new GetJiCiPackageRetOrderDetailBySheetNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/JiCiPackageRetOrder", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool JiCiPackageRetOrder(JiCiPackageRetOrderDTO retDTO, string flow_no, string checkdata) {
            // retDTO is a complex object that the XML serializer writes as nested elements. The
            // XmlInclude attributes on the class let the serializer handle the listed base entity
            // types when they appear in parameters or results.
            object[] results = this.Invoke("JiCiPackageRetOrder", new object[] {
                        retDTO,
                        flow_no,
                        checkdata});
            // The unboxing cast needs results[0] to hold a bool. A null there throws
            // NullReferenceException instead of yielding false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void JiCiPackageRetOrderAsync(JiCiPackageRetOrderDTO retDTO, string flow_no, string checkdata) {
            // Uses a null userState, e.g. JiCiPackageRetOrderAsync(dto, f, c) runs as
            // JiCiPackageRetOrderAsync(dto, f, c, null).
            this.JiCiPackageRetOrderAsync(retDTO, flow_no, checkdata, null);
        }

        /// <remarks/>
        public void JiCiPackageRetOrderAsync(JiCiPackageRetOrderDTO retDTO, string flow_no, string checkdata, object userState) {
            // The first call creates the callback, and later return-order submissions reuse the
            // same delegate.
            if ((this.JiCiPackageRetOrderOperationCompleted == null)) {
                this.JiCiPackageRetOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiCiPackageRetOrderOperationCompleted);
            }
            // flow_no and checkdata travel in the same request as the DTO, in this order, which
            // must match the parameter list.
            this.InvokeAsync("JiCiPackageRetOrder", new object[] {
                        retDTO,
                        flow_no,
                        checkdata}, this.JiCiPackageRetOrderOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the bool outcome of a return-order submission through
        /// JiCiPackageRetOrderCompleted.
        /// </summary>
        private void OnJiCiPackageRetOrderOperationCompleted(object arg) {
            if ((this.JiCiPackageRetOrderCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is handed to the event rather than thrown, so a failed submission is only
                // noticed if a handler inspects it.
                this.JiCiPackageRetOrderCompleted(this, new JiCiPackageRetOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJiciPackagePlanList", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiciPackagePlanList(string sheetNo, bool includeZeroCount, string branchNo) {
            // includeZeroCount is a value type, so it is always sent as true or false, between
            // sheetNo and branchNo.
            object[] results = this.Invoke("GetJiciPackagePlanList", new object[] {
                        sheetNo,
                        includeZeroCount,
                        branchNo});
            // The DataTable returned by the service is cast and returned. A null passes through
            // unchanged.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetJiciPackagePlanListAsync(string sheetNo, bool includeZeroCount, string branchNo) {
            // Appends a null userState, e.g. (s, true, b) becomes (s, true, b, null).
            this.GetJiciPackagePlanListAsync(sheetNo, includeZeroCount, branchNo, null);
        }

        /// <remarks/>
        public void GetJiciPackagePlanListAsync(string sheetNo, bool includeZeroCount, string branchNo, object userState) {
            // The callback is created lazily, once per proxy instance, for plan-list requests.
            if ((this.GetJiciPackagePlanListOperationCompleted == null)) {
                this.GetJiciPackagePlanListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiciPackagePlanListOperationCompleted);
            }
            // The three values are sent in declaration order. Position, not variable name, decides
            // which element each value is written under.
            this.InvokeAsync("GetJiciPackagePlanList", new object[] {
                        sheetNo,
                        includeZeroCount,
                        branchNo}, this.GetJiciPackagePlanListOperationCompleted, userState);
        }

        /// <summary>
        /// Runs after a plan-list request completes and raises GetJiciPackagePlanListCompleted if
        /// anything is subscribed.
        /// </summary>
        private void OnGetJiciPackagePlanListOperationCompleted(object arg) {
            if ((this.GetJiciPackagePlanListCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the untouched Results array, which holds the DataTable at
                // index 0.
                this.GetJiciPackagePlanListCompleted(this, new GetJiciPackagePlanListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/IsExistJsfID", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistJsfID(string wx_id, string ali_id, string card_id) {
            // All three identifiers go into one request, and the service replies with a single
            // bool.
            object[] results = this.Invoke("IsExistJsfID", new object[] {
                        wx_id,
                        ali_id,
                        card_id});
            // Unboxes the bool reply. A null results[0] would throw NullReferenceException here.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void IsExistJsfIDAsync(string wx_id, string ali_id, string card_id) {
            // Forwards with a null userState.
            this.IsExistJsfIDAsync(wx_id, ali_id, card_id, null);
        }

        /// <remarks/>
        public void IsExistJsfIDAsync(string wx_id, string ali_id, string card_id, object userState) {
            // Creates the IsExistJsfID callback on first use and stores it for reuse.
            if ((this.IsExistJsfIDOperationCompleted == null)) {
                this.IsExistJsfIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistJsfIDOperationCompleted);
            }
            // Sends wx_id, ali_id and card_id in that order without blocking the calling thread.
            this.InvokeAsync("IsExistJsfID", new object[] {
                        wx_id,
                        ali_id,
                        card_id}, this.IsExistJsfIDOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the IsExistJsfID outcome, including any error or cancellation, to subscribers.
        /// </summary>
        private void OnIsExistJsfIDOperationCompleted(object arg) {
            if ((this.IsExistJsfIDCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistJsfIDCompleted(this, new IsExistJsfIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetCardIdByJsfID", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCardIdByJsfID(string jsf_id, bool iswx) {
            // iswx is sent as a boolean element after jsf_id, and both are needed by the one
            // service call.
            object[] results = this.Invoke("GetCardIdByJsfID", new object[] {
                        jsf_id,
                        iswx});
            // The reply is a string. The reference cast lets a null reply come back as null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetCardIdByJsfIDAsync(string jsf_id, bool iswx) {
            // Forwards with a null userState, so the reply cannot be matched to its request by
            // UserState.
            this.GetCardIdByJsfIDAsync(jsf_id, iswx, null);
        }

        /// <remarks/>
        public void GetCardIdByJsfIDAsync(string jsf_id, bool iswx, object userState) {
            // Builds the callback once and keeps it in the field for later card-id lookups.
            if ((this.GetCardIdByJsfIDOperationCompleted == null)) {
                this.GetCardIdByJsfIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCardIdByJsfIDOperationCompleted);
            }
            // Starts the lookup asynchronously. The result arrives only through
            // GetCardIdByJsfIDCompleted.
            this.InvokeAsync("GetCardIdByJsfID", new object[] {
                        jsf_id,
                        iswx}, this.GetCardIdByJsfIDOperationCompleted, userState);
        }

        /// <summary>
        /// Repackages a finished card-id lookup into the typed GetCardIdByJsfIDCompleted event.
        /// </summary>
        private void OnGetCardIdByJsfIDOperationCompleted(object arg) {
            if ((this.GetCardIdByJsfIDCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCardIdByJsfIDCompleted(this, new GetCardIdByJsfIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/BindFaceId", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BindFaceId(string cardId, string faceId, string mobile, bool isBind, bool iswx) {
            // Five arguments are sent in a fixed order. Swapping cardId and faceId in this array
            // would send each value under the other's element name.
            object[] results = this.Invoke("BindFaceId", new object[] {
                        cardId,
                        faceId,
                        mobile,
                        isBind,
                        iswx});
            // Unboxes the bool reply of the bind request.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void BindFaceIdAsync(string cardId, string faceId, string mobile, bool isBind, bool iswx) {
            // Adds a null userState to the five bind arguments.
            this.BindFaceIdAsync(cardId, faceId, mobile, isBind, iswx, null);
        }

        /// <remarks/>
        public void BindFaceIdAsync(string cardId, string faceId, string mobile, bool isBind, bool iswx, object userState) {
            // Creates the bind callback on the first asynchronous bind.
            if ((this.BindFaceIdOperationCompleted == null)) {
                this.BindFaceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindFaceIdOperationCompleted);
            }
            // The isBind and iswx flags are always sent because they are value types.
            this.InvokeAsync("BindFaceId", new object[] {
                        cardId,
                        faceId,
                        mobile,
                        isBind,
                        iswx}, this.BindFaceIdOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when a BindFaceId call finishes and raises BindFaceIdCompleted for any subscribers.
        /// </summary>
        private void OnBindFaceIdOperationCompleted(object arg) {
            if ((this.BindFaceIdCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindFaceIdCompleted(this, new BindFaceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetNewCardSendCouponInfo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetNewCardSendCouponInfo(string cardId) {
            // Wraps the single cardId in the argument array that Invoke requires.
            object[] results = this.Invoke("GetNewCardSendCouponInfo", new object[] {
                        cardId});
            // Casts the reply to DataTable. A null reply stays null.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetNewCardSendCouponInfoAsync(string cardId) {
            // Forwards with a null userState.
            this.GetNewCardSendCouponInfoAsync(cardId, null);
        }

        /// <remarks/>
        public void GetNewCardSendCouponInfoAsync(string cardId, object userState) {
            // Creates the coupon-info callback lazily and stores it for reuse.
            if ((this.GetNewCardSendCouponInfoOperationCompleted == null)) {
                this.GetNewCardSendCouponInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewCardSendCouponInfoOperationCompleted);
            }
            // Begins the coupon-info request and returns immediately.
            this.InvokeAsync("GetNewCardSendCouponInfo", new object[] {
                        cardId}, this.GetNewCardSendCouponInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the coupon-info request completes and forwards it to
        /// GetNewCardSendCouponInfoCompleted.
        /// </summary>
        private void OnGetNewCardSendCouponInfoOperationCompleted(object arg) {
            if ((this.GetNewCardSendCouponInfoCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewCardSendCouponInfoCompleted(this, new GetNewCardSendCouponInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetOperatorApprove", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetOperatorApprove(string trancNo, string operId, string tradeType) {
            // trancNo, operId and tradeType are sent in this order to the approval operation.
            object[] results = this.Invoke("GetOperatorApprove", new object[] {
                        trancNo,
                        operId,
                        tradeType});
            // Unboxes the bool approval answer, which throws if results[0] is null.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void GetOperatorApproveAsync(string trancNo, string operId, string tradeType) {
            // Forwards with a null userState.
            this.GetOperatorApproveAsync(trancNo, operId, tradeType, null);
        }

        /// <remarks/>
        public void GetOperatorApproveAsync(string trancNo, string operId, string tradeType, object userState) {
            // Creates the approval callback on first use only.
            if ((this.GetOperatorApproveOperationCompleted == null)) {
                this.GetOperatorApproveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOperatorApproveOperationCompleted);
            }
            // Starts the approval request without blocking. The answer arrives through
            // GetOperatorApproveCompleted.
            this.InvokeAsync("GetOperatorApprove", new object[] {
                        trancNo,
                        operId,
                        tradeType}, this.GetOperatorApproveOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the approval outcome, including any error or cancellation, to subscribers.
        /// </summary>
        private void OnGetOperatorApproveOperationCompleted(object arg) {
            if ((this.GetOperatorApproveCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOperatorApproveCompleted(this, new GetOperatorApproveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetGrantInfoSoftV2", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGrantInfoSoftV2(string operId, string branchNo, string tradeV) {
            // operId, branchNo and tradeV go into the wrapped request as three string elements.
            object[] results = this.Invoke("GetGrantInfoSoftV2", new object[] {
                        operId,
                        branchNo,
                        tradeV});
            // The reply is a string, returned as is, and may be null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetGrantInfoSoftV2Async(string operId, string branchNo, string tradeV) {
            // Forwards with a null userState.
            this.GetGrantInfoSoftV2Async(operId, branchNo, tradeV, null);
        }

        /// <remarks/>
        public void GetGrantInfoSoftV2Async(string operId, string branchNo, string tradeV, object userState) {
            // Creates the grant-info callback once per proxy instance.
            if ((this.GetGrantInfoSoftV2OperationCompleted == null)) {
                this.GetGrantInfoSoftV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGrantInfoSoftV2OperationCompleted);
            }
            // Starts the grant-info request asynchronously.
            this.InvokeAsync("GetGrantInfoSoftV2", new object[] {
                        operId,
                        branchNo,
                        tradeV}, this.GetGrantInfoSoftV2OperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetGrantInfoSoftV2Completed when the grant-info call ends.
        /// </summary>
        private void OnGetGrantInfoSoftV2OperationCompleted(object arg) {
            if ((this.GetGrantInfoSoftV2Completed != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGrantInfoSoftV2Completed(this, new GetGrantInfoSoftV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetHistorySaleAmtAndSaleCount", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetHistorySaleAmtAndSaleCount(string startDate, string endDate) {
            // startDate and endDate are plain strings, so this side checks no date format and
            // sends the text as given.
            object[] results = this.Invoke("GetHistorySaleAmtAndSaleCount", new object[] {
                        startDate,
                        endDate});
            // Returns the DataTable from the reply, or null if none was decoded.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetHistorySaleAmtAndSaleCountAsync(string startDate, string endDate) {
            // Forwards with a null userState.
            this.GetHistorySaleAmtAndSaleCountAsync(startDate, endDate, null);
        }

        /// <remarks/>
        public void GetHistorySaleAmtAndSaleCountAsync(string startDate, string endDate, object userState) {
            // Creates the sales-history callback on the first asynchronous request.
            if ((this.GetHistorySaleAmtAndSaleCountOperationCompleted == null)) {
                this.GetHistorySaleAmtAndSaleCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistorySaleAmtAndSaleCountOperationCompleted);
            }
            // Sends both range strings in order and returns immediately.
            this.InvokeAsync("GetHistorySaleAmtAndSaleCount", new object[] {
                        startDate,
                        endDate}, this.GetHistorySaleAmtAndSaleCountOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the sales-history call completes and raises its typed event if subscribed.
        /// </summary>
        private void OnGetHistorySaleAmtAndSaleCountOperationCompleted(object arg) {
            if ((this.GetHistorySaleAmtAndSaleCountCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHistorySaleAmtAndSaleCountCompleted(this, new GetHistorySaleAmtAndSaleCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpdateStorePlayVipInfo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateStorePlayVipInfo(string cardId, string faceId) {
            // Sends cardId and faceId and expects an int reply.
            object[] results = this.Invoke("UpdateStorePlayVipInfo", new object[] {
                        cardId,
                        faceId});
            // Unboxing to int requires an exact boxed int. A null throws NullReferenceException,
            // and other numeric types throw InvalidCastException.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void UpdateStorePlayVipInfoAsync(string cardId, string faceId) {
            // Forwards with a null userState.
            this.UpdateStorePlayVipInfoAsync(cardId, faceId, null);
        }

        /// <remarks/>
        public void UpdateStorePlayVipInfoAsync(string cardId, string faceId, object userState) {
            // Creates the store-play update callback on first use.
            if ((this.UpdateStorePlayVipInfoOperationCompleted == null)) {
                this.UpdateStorePlayVipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateStorePlayVipInfoOperationCompleted);
            }
            // Starts the update without blocking. The int reply arrives through
            // UpdateStorePlayVipInfoCompleted.
            this.InvokeAsync("UpdateStorePlayVipInfo", new object[] {
                        cardId,
                        faceId}, this.UpdateStorePlayVipInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateStorePlayVipInfoCompleted with the raw Results, Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnUpdateStorePlayVipInfoOperationCompleted(object arg) {
            if ((this.UpdateStorePlayVipInfoCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateStorePlayVipInfoCompleted(this, new UpdateStorePlayVipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetFaceIdByCardId", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFaceIdByCardId(string cardId) {
            // Sends the single cardId for a face-id lookup.
            object[] results = this.Invoke("GetFaceIdByCardId", new object[] {
                        cardId});
            // Returns the string reply, which may be null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetFaceIdByCardIdAsync(string cardId) {
            // Forwards with a null userState.
            this.GetFaceIdByCardIdAsync(cardId, null);
        }

        /// <remarks/>
        public void GetFaceIdByCardIdAsync(string cardId, object userState) {
            // Creates the face-id lookup callback once and reuses it.
            if ((this.GetFaceIdByCardIdOperationCompleted == null)) {
                this.GetFaceIdByCardIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFaceIdByCardIdOperationCompleted);
            }
            // Begins the lookup asynchronously.
            this.InvokeAsync("GetFaceIdByCardId", new object[] {
                        cardId}, this.GetFaceIdByCardIdOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards a finished face-id lookup to GetFaceIdByCardIdCompleted.
        /// </summary>
        private void OnGetFaceIdByCardIdOperationCompleted(object arg) {
            if ((this.GetFaceIdByCardIdCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFaceIdByCardIdCompleted(this, new GetFaceIdByCardIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpdateLotteryLoss", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateLotteryLoss(string[] flow_nos) {
            // flow_nos is one element of the outer array, so the whole string array is sent as a
            // single parameter. Passing flow_nos itself as the argument list would let array
            // covariance treat each string as a separate argument.
            object[] results = this.Invoke("UpdateLotteryLoss", new object[] {
                        flow_nos});
            // Unboxes the bool reply for the batch update.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void UpdateLotteryLossAsync(string[] flow_nos) {
            // Forwards the same flow_nos array with a null userState.
            this.UpdateLotteryLossAsync(flow_nos, null);
        }

        /// <remarks/>
        public void UpdateLotteryLossAsync(string[] flow_nos, object userState) {
            // Creates the batch-update callback on first use.
            if ((this.UpdateLotteryLossOperationCompleted == null)) {
                this.UpdateLotteryLossOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLotteryLossOperationCompleted);
            }
            // Wraps flow_nos as one argument again, for the same covariance reason as the blocking
            // call.
            this.InvokeAsync("UpdateLotteryLoss", new object[] {
                        flow_nos}, this.UpdateLotteryLossOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateLotteryLossCompleted when the batch update finishes.
        /// </summary>
        private void OnUpdateLotteryLossOperationCompleted(object arg) {
            if ((this.UpdateLotteryLossCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateLotteryLossCompleted(this, new UpdateLotteryLossCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpdateDepositStatusCustHide", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDepositStatusCustHide(string sheetno, string payno, decimal payamount, string operid, string pay_flag) {
            // payamount is boxed into the array and written as xs:decimal, so its exact decimal
            // value is sent without binary floating-point rounding.
            object[] results = this.Invoke("UpdateDepositStatusCustHide", new object[] {
                        sheetno,
                        payno,
                        payamount,
                        operid,
                        pay_flag});
            // Unboxes the bool reply of the deposit update.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void UpdateDepositStatusCustHideAsync(string sheetno, string payno, decimal payamount, string operid, string pay_flag) {
            // Forwards all five deposit arguments with a null userState.
            this.UpdateDepositStatusCustHideAsync(sheetno, payno, payamount, operid, pay_flag, null);
        }

        /// <remarks/>
        public void UpdateDepositStatusCustHideAsync(string sheetno, string payno, decimal payamount, string operid, string pay_flag, object userState) {
            // Creates the deposit-update callback lazily, like every other operation in this
            // proxy.
            if ((this.UpdateDepositStatusCustHideOperationCompleted == null)) {
                this.UpdateDepositStatusCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDepositStatusCustHideOperationCompleted);
            }
            // Sends sheetno, payno, payamount, operid and pay_flag in parameter order and returns
            // immediately.
            this.InvokeAsync("UpdateDepositStatusCustHide", new object[] {
                        sheetno,
                        payno,
                        payamount,
                        operid,
                        pay_flag}, this.UpdateDepositStatusCustHideOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the finished deposit update. A handler must be subscribed before completion or
        /// the bool outcome is lost.
        /// </summary>
        private void OnUpdateDepositStatusCustHideOperationCompleted(object arg) {
            if ((this.UpdateDepositStatusCustHideCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw completion values to UpdateDepositStatusCustHideCompletedEventArgs
                // and raises the event with this proxy as sender.
                this.UpdateDepositStatusCustHideCompleted(this, new UpdateDepositStatusCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
