/*
 * Client-side SOAP proxy operations that let the POS program call a remote web service for VIP
 * card payments and lookups, cash and account-history queries, account record insertion, register
 * locking and a license query. Every operation has a synchronous method that sends the request
 * through the base class's Invoke and casts the returned object array. A pair of Async overloads
 * starts the same request through InvokeAsync. The async path keeps a per-operation
 * SendOrPostCallback field, created on first use, that routes the finished call to a private
 * handler; the handlers here wrap the base class's result in an operation-specific event args
 * object and raise the matching Completed event. Callers either block on the synchronous form or
 * subscribe to the event before calling the Async form.
 */
namespace POSUpdate.WebServicePosInfo
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The first argument is the SOAPAction header value. Wrapped means the parameters travel
        /// as children of one element named after the operation in the request namespace. Literal
        /// means plain XML-schema serialization without SOAP encoding. The action and namespaces
        /// must match what the service publishes, or the server will not recognize the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/InTendVipPayFlow", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InTendVipPayFlow(string branchNo, string cashierNO, string shiftNumber, string flowNO, string cardId, string cardNo, string payWay, decimal payAmt, string checkdata) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must equal the C# method name. The array is serialized by position, so its order
            // must stay that of the parameters. A SOAP fault from the server is thrown here as a
            // SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("InTendVipPayFlow", new object[] {
                        branchNo,
                        cashierNO,
                        shiftNumber,
                        flowNO,
                        cardId,
                        cardNo,
                        payWay,
                        payAmt,
                        checkdata});
            // Element 0 of the results is the operation's return value, deserialized from the
            // response element. The bool cast succeeds only if the service returns a boolean
            // there.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state, so the Completed event's UserState will be null
        /// for this call.
        /// </summary>
        public void InTendVipPayFlowAsync(string branchNo, string cashierNO, string shiftNumber, string flowNO, string cardId, string cardNo, string payWay, decimal payAmt, string checkdata) {
            this.InTendVipPayFlowAsync(branchNo, cashierNO, shiftNumber, flowNO, cardId, cardNo, payWay, payAmt, checkdata, null);
        }
        
        public void InTendVipPayFlowAsync(string branchNo, string cashierNO, string shiftNumber, string flowNO, string cardId, string cardNo, string payWay, decimal payAmt, string checkdata, object userState) {
            // The completion delegate is built once per proxy instance, the first time this
            // operation is called asynchronously, and then reused rather than allocated on every
            // call.
            if ((this.InTendVipPayFlowOperationCompleted == null)) {
                this.InTendVipPayFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInTendVipPayFlowOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The callback is
            // posted through the synchronization context that was current at this call, so a
            // handler subscribed on a UI thread runs on that thread. userState reaches the event
            // args unchanged and is the value CancelAsync takes to cancel this call.
            this.InvokeAsync("InTendVipPayFlow", new object[] {
                        branchNo,
                        cashierNO,
                        shiftNumber,
                        flowNO,
                        cardId,
                        cardNo,
                        payWay,
                        payAmt,
                        checkdata}, this.InTendVipPayFlowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base class. If nothing is subscribed
        /// to InTendVipPayFlowCompleted, the outcome is dropped silently, including any Error, so
        /// subscribe before calling the Async method.
        /// </summary>
        private void OnInTendVipPayFlowOperationCompleted(object arg) {
            if ((this.InTendVipPayFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the
                // operation's own event args type, with this proxy as the sender.
                this.InTendVipPayFlowCompleted(this, new InTendVipPayFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document/literal wrapped binding as the other operations. Only the action name and
        /// the operation element differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetListVipCardNotStatus", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetListVipCardNotStatus(string cardNo, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange) {
            // vipFlag is serialized as an int and IsLike as a boolean element. String arguments
            // such as likeRange have no IsNullable setting, so a null string is left out of the
            // request rather than sent as an empty element.
            object[] results = this.Invoke("GetListVipCardNotStatus", new object[] {
                        cardNo,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange});
            // The DataTable is rebuilt from the schema and rows carried in the response XML. The
            // cast fails if the response element held anything else.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state and leaves the rest to the full overload below.
        /// </summary>
        public void GetListVipCardNotStatusAsync(string cardNo, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange) {
            this.GetListVipCardNotStatusAsync(cardNo, vipFlag, vipAccDctType, branchNo, IsLike, likeRange, null);
        }
        
        public void GetListVipCardNotStatusAsync(string cardNo, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, object userState) {
            // The delegate is cached in a field per proxy instance, so repeated lookups through
            // this proxy share one callback.
            if ((this.GetListVipCardNotStatusOperationCompleted == null)) {
                this.GetListVipCardNotStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListVipCardNotStatusOperationCompleted);
            }
            // Arguments go in the same positional order as in the synchronous
            // GetListVipCardNotStatus. Both forms look up the same method metadata by this name,
            // so a change in one place must be repeated in the other.
            this.InvokeAsync("GetListVipCardNotStatus", new object[] {
                        cardNo,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange}, this.GetListVipCardNotStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when GetListVipCardNotStatusAsync was called. With no
        /// subscriber, the returned table and any error are discarded.
        /// </summary>
        private void OnGetListVipCardNotStatusOperationCompleted(object arg) {
            if ((this.GetListVipCardNotStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled on the args before reading the
                // result, because a faulted or cancelled call still arrives here.
                this.GetListVipCardNotStatusCompleted(this, new GetListVipCardNotStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the operation to its own SOAPAction. Renaming the C# method alone is not enough,
        /// because the action string and the Invoke name must stay in step with the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetSingleAllVipCardOther", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleAllVipCardOther(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool cardNo) {
            // Here the last argument, cardNo, is a bool, so it is serialized as a boolean element.
            // This differs from the string cardNo that GetListVipCardNotStatus sends, and the
            // positional order must match this method's six parameters exactly.
            object[] results = this.Invoke("GetSingleAllVipCardOther", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branch_no,
                        cardNo});
            // Returns the DataTable deserialized from the response. The XML carries both the table
            // schema and its rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSingleAllVipCardOtherAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool cardNo) {
            // Null user state. The caller tells concurrent calls apart only by the args the event
            // carries.
            this.GetSingleAllVipCardOtherAsync(cardId, isManageByArea, vipFlag, vipAccDctType, branch_no, cardNo, null);
        }
        
        public void GetSingleAllVipCardOtherAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, bool cardNo, object userState) {
            // Lazily creates the shared completion callback for this operation on the first async
            // call through this proxy.
            if ((this.GetSingleAllVipCardOtherOperationCompleted == null)) {
                this.GetSingleAllVipCardOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleAllVipCardOtherOperationCompleted);
            }
            // Starts the background request with the same six positional arguments as the
            // synchronous form, then returns immediately.
            this.InvokeAsync("GetSingleAllVipCardOther", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branch_no,
                        cardNo}, this.GetSingleAllVipCardOtherOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's untyped completion object into the operation's event. If no
        /// handler is attached, the result is dropped.
        /// </summary>
        private void OnGetSingleAllVipCardOtherOperationCompleted(object arg) {
            if ((this.GetSingleAllVipCardOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through so subscribers can tell a
                // failed or cancelled lookup from a successful one.
                this.GetSingleAllVipCardOtherCompleted(this, new GetSingleAllVipCardOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Separate action for the lookup keyed by mobile. It shares the namespace settings with
        /// the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetSingleAllVipCardOnlyMobile", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleAllVipCardOnlyMobile(string mobile, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no) {
            // mobile is sent as the first wrapped element. Unlike the two card lookups above, this
            // request has no trailing cardNo flag, so only five elements are serialized.
            object[] results = this.Invoke("GetSingleAllVipCardOnlyMobile", new object[] {
                        mobile,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branch_no});
            // The response element is deserialized into a DataTable, and the cast relies on the
            // service declaring that type.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSingleAllVipCardOnlyMobileAsync(string mobile, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no) {
            // Null user state is forwarded to the full overload.
            this.GetSingleAllVipCardOnlyMobileAsync(mobile, isManageByArea, vipFlag, vipAccDctType, branch_no, null);
        }
        
        public void GetSingleAllVipCardOnlyMobileAsync(string mobile, bool isManageByArea, int vipFlag, string vipAccDctType, string branch_no, object userState) {
            // The callback is reused across calls, so every completion of this operation goes
            // through the same handler.
            if ((this.GetSingleAllVipCardOnlyMobileOperationCompleted == null)) {
                this.GetSingleAllVipCardOnlyMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleAllVipCardOnlyMobileOperationCompleted);
            }
            // The five arguments follow the synchronous signature's order. The handler fires later
            // on the captured synchronization context.
            this.InvokeAsync("GetSingleAllVipCardOnlyMobile", new object[] {
                        mobile,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branch_no}, this.GetSingleAllVipCardOnlyMobileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises the event when a subscriber exists. Otherwise the completed call, error or
        /// not, has no visible effect.
        /// </summary>
        private void OnGetSingleAllVipCardOnlyMobileOperationCompleted(object arg) {
            if ((this.GetSingleAllVipCardOnlyMobileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the forwarded results in the operation's typed args with this proxy as
                // sender.
                this.GetSingleAllVipCardOnlyMobileCompleted(this, new GetSingleAllVipCardOnlyMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetSingleVipCardOther has its own action and takes no vipFlag, unlike
        /// GetSingleAllVipCardOther.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetSingleVipCardOther", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleVipCardOther(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo) {
            // Five positional elements are sent: cardId, isManageByArea, vipAccDctType, branchNo
            // and the bool cardNo.
            object[] results = this.Invoke("GetSingleVipCardOther", new object[] {
                        cardId,
                        isManageByArea,
                        vipAccDctType,
                        branchNo,
                        cardNo});
            // Returns the deserialized DataTable from element 0 of the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSingleVipCardOtherAsync(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo) {
            // Null user state.
            this.GetSingleVipCardOtherAsync(cardId, isManageByArea, vipAccDctType, branchNo, cardNo, null);
        }
        
        public void GetSingleVipCardOtherAsync(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo, object userState) {
            // Creates the shared completion delegate on first use for this proxy instance.
            if ((this.GetSingleVipCardOtherOperationCompleted == null)) {
                this.GetSingleVipCardOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleVipCardOtherOperationCompleted);
            }
            // Arguments are serialized in the same order as the synchronous call. The call name
            // must match the synchronous method so the metadata lookup succeeds.
            this.InvokeAsync("GetSingleVipCardOther", new object[] {
                        cardId,
                        isManageByArea,
                        vipAccDctType,
                        branchNo,
                        cardNo}, this.GetSingleVipCardOtherOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to GetSingleVipCardOtherCompleted, the table and any error are
        /// discarded.
        /// </summary>
        private void OnGetSingleVipCardOtherOperationCompleted(object arg) {
            if ((this.GetSingleVipCardOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four completion values unchanged.
                this.GetSingleVipCardOtherCompleted(this, new GetSingleVipCardOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter list as GetSingleVipCardOther but a distinct action. Swapping the two
        /// names would send the request to the other server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetSingleVipCardOtherAlone", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleVipCardOtherAlone(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo) {
            // Positional order matches this method's parameters. The Invoke name selects the
            // metadata carrying the action above.
            object[] results = this.Invoke("GetSingleVipCardOtherAlone", new object[] {
                        cardId,
                        isManageByArea,
                        vipAccDctType,
                        branchNo,
                        cardNo});
            // Returns the DataTable deserialized from the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSingleVipCardOtherAloneAsync(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo) {
            // Null user state.
            this.GetSingleVipCardOtherAloneAsync(cardId, isManageByArea, vipAccDctType, branchNo, cardNo, null);
        }
        
        public void GetSingleVipCardOtherAloneAsync(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo, object userState) {
            // The completion callback is built once and cached per proxy.
            if ((this.GetSingleVipCardOtherAloneOperationCompleted == null)) {
                this.GetSingleVipCardOtherAloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleVipCardOtherAloneOperationCompleted);
            }
            // Starts the background request. The result arrives through
            // OnGetSingleVipCardOtherAloneOperationCompleted.
            this.InvokeAsync("GetSingleVipCardOtherAlone", new object[] {
                        cardId,
                        isManageByArea,
                        vipAccDctType,
                        branchNo,
                        cardNo}, this.GetSingleVipCardOtherAloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSingleVipCardOtherAloneCompleted only when someone has subscribed.
        /// </summary>
        private void OnGetSingleVipCardOtherAloneOperationCompleted(object arg) {
            if ((this.GetSingleVipCardOtherAloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the forwarded results, error, cancel flag and user state.
                this.GetSingleVipCardOtherAloneCompleted(this, new GetSingleVipCardOtherAloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the cash query. It returns a DataSet rather than a single table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetPayCash", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPayCash(string branchNo, string cashierId, System.DateTime dtFrom, System.DateTime dtTo) {
            // dtFrom and dtTo are serialized as xs:dateTime. How the offset is written depends on
            // each value's DateTimeKind, so local, UTC and unspecified values can reach the server
            // as different instants.
            object[] results = this.Invoke("GetPayCash", new object[] {
                        branchNo,
                        cashierId,
                        dtFrom,
                        dtTo});
            // A DataSet can hold several tables, rebuilt from the schema and data in the response.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPayCashAsync(string branchNo, string cashierId, System.DateTime dtFrom, System.DateTime dtTo) {
            // Null user state.
            this.GetPayCashAsync(branchNo, cashierId, dtFrom, dtTo, null);
        }
        
        public void GetPayCashAsync(string branchNo, string cashierId, System.DateTime dtFrom, System.DateTime dtTo, object userState) {
            // Lazily creates and caches the callback for GetPayCash completions.
            if ((this.GetPayCashOperationCompleted == null)) {
                this.GetPayCashOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayCashOperationCompleted);
            }
            // The two DateTime arguments keep their positions after branchNo and cashierId,
            // matching the synchronous form.
            this.InvokeAsync("GetPayCash", new object[] {
                        branchNo,
                        cashierId,
                        dtFrom,
                        dtTo}, this.GetPayCashOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached, the DataSet or error is dropped.
        /// </summary>
        private void OnGetPayCashOperationCompleted(object arg) {
            if ((this.GetPayCashCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards completion details to subscribers of GetPayCashCompleted.
                this.GetPayCashCompleted(this, new GetPayCashCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the account history list, keyed by branch, cashier and POS id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetAccountHistoryList", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAccountHistoryList(string branchNo, string cashierId, string posId) {
            // Three string elements are sent in parameter order. A null string is omitted from the
            // request.
            object[] results = this.Invoke("GetAccountHistoryList", new object[] {
                        branchNo,
                        cashierId,
                        posId});
            // Element 0 is cast to the DataTable built from the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetAccountHistoryListAsync(string branchNo, string cashierId, string posId) {
            // Null user state.
            this.GetAccountHistoryListAsync(branchNo, cashierId, posId, null);
        }
        
        public void GetAccountHistoryListAsync(string branchNo, string cashierId, string posId, object userState) {
            // The cached callback means repeated async list requests share one handler delegate.
            if ((this.GetAccountHistoryListOperationCompleted == null)) {
                this.GetAccountHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountHistoryListOperationCompleted);
            }
            // Starts the request and returns. The completion is posted to the captured context.
            this.InvokeAsync("GetAccountHistoryList", new object[] {
                        branchNo,
                        cashierId,
                        posId}, this.GetAccountHistoryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome silently if GetAccountHistoryListCompleted has no subscribers.
        /// </summary>
        private void OnGetAccountHistoryListOperationCompleted(object arg) {
            if ((this.GetAccountHistoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped unchanged into the typed args.
                this.GetAccountHistoryListCompleted(this, new GetAccountHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attributes mark both nullable times as IsNullable, so a null startTime or
        /// endTime is sent as an element with xsi:nil set rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetAccountHistoryDetail", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAccountHistoryDetail(string branchNo, string cashierId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> startTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> endTime) {
            // The nullable values are boxed into the array. A null becomes a null entry that the
            // serializer turns into a nil element.
            object[] results = this.Invoke("GetAccountHistoryDetail", new object[] {
                        branchNo,
                        cashierId,
                        startTime,
                        endTime});
            // Returns the DataSet deserialized from the response.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The async overloads carry no XmlElement attributes. Serialization still follows the
        /// synchronous method's metadata, which is looked up by the operation name.
        /// </summary>
        public void GetAccountHistoryDetailAsync(string branchNo, string cashierId, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime) {
            this.GetAccountHistoryDetailAsync(branchNo, cashierId, startTime, endTime, null);
        }
        
        public void GetAccountHistoryDetailAsync(string branchNo, string cashierId, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime, object userState) {
            // The completion callback is created once per proxy and reused.
            if ((this.GetAccountHistoryDetailOperationCompleted == null)) {
                this.GetAccountHistoryDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountHistoryDetailOperationCompleted);
            }
            // startTime and endTime keep their nil handling because the operation name points
            // InvokeAsync at the same metadata as the synchronous call.
            this.InvokeAsync("GetAccountHistoryDetail", new object[] {
                        branchNo,
                        cashierId,
                        startTime,
                        endTime}, this.GetAccountHistoryDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the completed DataSet and any error are discarded.
        /// </summary>
        private void OnGetAccountHistoryDetailOperationCompleted(object arg) {
            if ((this.GetAccountHistoryDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results, error, cancel flag and user state.
                this.GetAccountHistoryDetailCompleted(this, new GetAccountHistoryDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the last-time query. Its return type is a plain DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetBossAsissAccountLastTime", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetBossAsissAccountLastTime(string branchNo, string cashierId, string posId) {
            // Sends branchNo, cashierId and posId in that order.
            object[] results = this.Invoke("GetBossAsissAccountLastTime", new object[] {
                        branchNo,
                        cashierId,
                        posId});
            // Unboxes element 0 into a DateTime. The response must carry a dateTime value for this
            // cast to succeed.
            return ((System.DateTime)(results[0]));
        }
        
        public void GetBossAsissAccountLastTimeAsync(string branchNo, string cashierId, string posId) {
            // Null user state.
            this.GetBossAsissAccountLastTimeAsync(branchNo, cashierId, posId, null);
        }
        
        public void GetBossAsissAccountLastTimeAsync(string branchNo, string cashierId, string posId, object userState) {
            // Lazily caches the completion delegate for this operation.
            if ((this.GetBossAsissAccountLastTimeOperationCompleted == null)) {
                this.GetBossAsissAccountLastTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBossAsissAccountLastTimeOperationCompleted);
            }
            // Starts the request in the background with the same three arguments.
            this.InvokeAsync("GetBossAsissAccountLastTime", new object[] {
                        branchNo,
                        cashierId,
                        posId}, this.GetBossAsissAccountLastTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing happens on completion unless GetBossAsissAccountLastTimeCompleted has a
        /// subscriber.
        /// </summary>
        private void OnGetBossAsissAccountLastTimeOperationCompleted(object arg) {
            if ((this.GetBossAsissAccountLastTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the forwarded completion values into the typed args.
                this.GetBossAsissAccountLastTimeCompleted(this, new GetBossAsissAccountLastTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// errMsg is an out parameter, so it is not part of the request. It comes back in the
        /// response alongside the bool result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/InsertAccountRecord", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertAccountRecord(string branchNo, string cashierId, string posId, System.DateTime dtStart, System.DateTime dtEnd, decimal sumAmt, out string errMsg) {
            // Only the six input values are sent. The out parameter has no slot in the request
            // array.
            object[] results = this.Invoke("InsertAccountRecord", new object[] {
                        branchNo,
                        cashierId,
                        posId,
                        dtStart,
                        dtEnd,
                        sumAmt});
            // Out parameters follow the return value in the results array, in declaration order,
            // so errMsg is element 1. It is assigned whatever the result is.
            errMsg = ((string)(results[1]));
            // Element 0 is the bool the operation returns.
            return ((bool)(results[0]));
        }
        
        public void InsertAccountRecordAsync(string branchNo, string cashierId, string posId, System.DateTime dtStart, System.DateTime dtEnd, decimal sumAmt) {
            // Null user state. This overload has no errMsg parameter; both the bool and the
            // message reach subscribers only through the event args' results.
            this.InsertAccountRecordAsync(branchNo, cashierId, posId, dtStart, dtEnd, sumAmt, null);
        }
        
        public void InsertAccountRecordAsync(string branchNo, string cashierId, string posId, System.DateTime dtStart, System.DateTime dtEnd, decimal sumAmt, object userState) {
            // Creates the cached completion callback on the first async insert.
            if ((this.InsertAccountRecordOperationCompleted == null)) {
                this.InsertAccountRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAccountRecordOperationCompleted);
            }
            // sumAmt is serialized as an xs:decimal, and the DateTime values carry offsets
            // according to their Kind.
            this.InvokeAsync("InsertAccountRecord", new object[] {
                        branchNo,
                        cashierId,
                        posId,
                        dtStart,
                        dtEnd,
                        sumAmt}, this.InsertAccountRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to InsertAccountRecordCompleted, the outcome and errMsg are lost.
        /// </summary>
        private void OnInsertAccountRecordOperationCompleted(object arg) {
            if ((this.InsertAccountRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the full results array, including the out value, to the typed args.
                this.InsertAccountRecordCompleted(this, new InsertAccountRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the three-argument register lock.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/LockRegister", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LockRegister(string operType, string macAddr, string ipAddr) {
            // operType, macAddr and ipAddr are sent as string elements in that order.
            object[] results = this.Invoke("LockRegister", new object[] {
                        operType,
                        macAddr,
                        ipAddr});
            // Returns the string from element 0. A null is possible if the response element is nil
            // or absent.
            return ((string)(results[0]));
        }
        
        public void LockRegisterAsync(string operType, string macAddr, string ipAddr) {
            // Null user state.
            this.LockRegisterAsync(operType, macAddr, ipAddr, null);
        }
        
        public void LockRegisterAsync(string operType, string macAddr, string ipAddr, object userState) {
            // Lazily creates the completion callback for LockRegister.
            if ((this.LockRegisterOperationCompleted == null)) {
                this.LockRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLockRegisterOperationCompleted);
            }
            // Starts the request and returns immediately.
            this.InvokeAsync("LockRegister", new object[] {
                        operType,
                        macAddr,
                        ipAddr}, this.LockRegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// The result is dropped unless LockRegisterCompleted has a subscriber.
        /// </summary>
        private void OnLockRegisterOperationCompleted(object arg) {
            if ((this.LockRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards completion values unchanged.
                this.LockRegisterCompleted(this, new LockRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// LockRegister1 is a separate operation with its own action. It extends the LockRegister
        /// arguments with branchNo, operId and tradeV.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/LockRegister1", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LockRegister1(string operType, string macAddr, string ipAddr, string branchNo, string operId, string tradeV) {
            // The six arguments must keep this order to match the synchronous signature's
            // metadata.
            object[] results = this.Invoke("LockRegister1", new object[] {
                        operType,
                        macAddr,
                        ipAddr,
                        branchNo,
                        operId,
                        tradeV});
            // Returns the string in element 0.
            return ((string)(results[0]));
        }
        
        public void LockRegister1Async(string operType, string macAddr, string ipAddr, string branchNo, string operId, string tradeV) {
            // Null user state.
            this.LockRegister1Async(operType, macAddr, ipAddr, branchNo, operId, tradeV, null);
        }
        
        public void LockRegister1Async(string operType, string macAddr, string ipAddr, string branchNo, string operId, string tradeV, object userState) {
            // Caches the completion delegate on first async use.
            if ((this.LockRegister1OperationCompleted == null)) {
                this.LockRegister1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLockRegister1OperationCompleted);
            }
            // Sends the same six positional arguments in the background.
            this.InvokeAsync("LockRegister1", new object[] {
                        operType,
                        macAddr,
                        ipAddr,
                        branchNo,
                        operId,
                        tradeV}, this.LockRegister1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when LockRegister1Completed has no subscriber.
        /// </summary>
        private void OnLockRegister1OperationCompleted(object arg) {
            if ((this.LockRegister1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results into LockRegister1CompletedEventArgs.
                this.LockRegister1Completed(this, new LockRegister1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// LockRegisterV2 takes one string argument and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/LockRegisterV2", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LockRegisterV2(string jsonStr) {
            // jsonStr is sent as one string element. Its content is not parsed here, and the XML
            // serializer escapes any markup characters in it.
            object[] results = this.Invoke("LockRegisterV2", new object[] {
                        jsonStr});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        public void LockRegisterV2Async(string jsonStr) {
            // Null user state.
            this.LockRegisterV2Async(jsonStr, null);
        }
        
        public void LockRegisterV2Async(string jsonStr, object userState) {
            // Creates and caches the callback for LockRegisterV2 completions.
            if ((this.LockRegisterV2OperationCompleted == null)) {
                this.LockRegisterV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLockRegisterV2OperationCompleted);
            }
            // Starts the single-argument request asynchronously.
            this.InvokeAsync("LockRegisterV2", new object[] {
                        jsonStr}, this.LockRegisterV2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LockRegisterV2Completed only when a handler is attached.
        /// </summary>
        private void OnLockRegisterV2OperationCompleted(object arg) {
            if ((this.LockRegisterV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all completion values unchanged.
                this.LockRegisterV2Completed(this, new LockRegisterV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetLicenseV takes no arguments, so the wrapped request element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetLicenseV", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLicenseV() {
            // An empty array is passed because the operation has no parameters. Passing null
            // instead of an empty array is not done here.
            object[] results = this.Invoke("GetLicenseV", new object[0]);
            // Returns the string from element 0 of the response.
            return ((string)(results[0]));
        }
        
        public void GetLicenseVAsync() {
            // Null user state.
            this.GetLicenseVAsync(null);
        }
        
        public void GetLicenseVAsync(object userState) {
            // Creates the cached callback on the first async GetLicenseV call.
            if ((this.GetLicenseVOperationCompleted == null)) {
                this.GetLicenseVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseVOperationCompleted);
            }
            // Starts the parameterless request with the same empty argument array. Completion goes
            // through OnGetLicenseVOperationCompleted.
            this.InvokeAsync("GetLicenseV", new object[0], this.GetLicenseVOperationCompleted, userState);
        }
    }
}
