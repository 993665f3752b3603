/*
 * Acts as a SOAP client for a point-of-sale web service, turning local method calls into requests
 * and unpacking the replies. Most remote operations appear here as a blocking method plus a pair
 * of Async overloads. The blocking method passes its arguments, in signature order, to the base
 * class's Invoke and casts slot 0 of the reply array to the declared return type. The Async
 * overloads start the same request through InvokeAsync, using a SendOrPostCallback created lazily
 * and cached per operation. When the request finishes, that callback wraps the base class's
 * InvokeCompletedEventArgs in an operation-specific args object and raises the matching Completed
 * event, but only if someone subscribed. Operations with ref parameters copy the updated values
 * back from later slots of the reply array.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Data;
    using System.Xml.Serialization;


    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the SavCardRerutnAddAmtBySpecial request. The base class calls
        /// it with an InvokeCompletedEventArgs once the reply, fault or cancellation is known. With
        /// no subscriber, the outcome, including any error, is dropped silently.
        /// </summary>
        private void OnSavCardRerutnAddAmtBySpecialOperationCompleted(object arg) {
            if ((this.SavCardRerutnAddAmtBySpecialCompleted != null)) {
                // The cast is sound because InvokeAsync always hands this callback the base
                // class's completion args. Those args carry the reply array, the exception if any,
                // the cancel flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so the
                // handler must check Error and Cancelled before reading any typed result.
                this.SavCardRerutnAddAmtBySpecialCompleted(this, new SavCardRerutnAddAmtBySpecialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/CheckSavPay", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckSavPay(string flowNO, string payList, decimal payAmt) {
            // Invoke sends the request synchronously and blocks until the reply arrives. It looks
            // up the SOAP metadata by the name "CheckSavPay", which must match this method's name.
            // The array must list the arguments in the same order as the parameters above.
            object[] results = this.Invoke("CheckSavPay", new object[] {
                        flowNO,
                        payList,
                        payAmt});
            // Unboxes the single return value. A SOAP fault throws inside Invoke before this line
            // runs, so reaching it means the server answered normally.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CheckSavPayAsync(string flowNO, string payList, decimal payAmt) {
            // Convenience overload that passes a null userState. The completion event then cannot
            // tell this request apart from other requests started the same way.
            this.CheckSavPayAsync(flowNO, payList, payAmt, null);
        }

        /// <remarks/>
        public void CheckSavPayAsync(string flowNO, string payList, decimal payAmt, object userState) {
            // The delegate is built once, on the first async call, and then reused for every later
            // CheckSavPay request from this instance.
            if ((this.CheckSavPayOperationCompleted == null)) {
                this.CheckSavPayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSavPayOperationCompleted);
            }
            // Runs the same operation as the blocking CheckSavPay without waiting. InvokeAsync
            // finds the metadata through the synchronous method of that name, so both must keep
            // the same parameter list. userState comes back on the completion event args.
            this.InvokeAsync("CheckSavPay", new object[] {
                        flowNO,
                        payList,
                        payAmt}, this.CheckSavPayOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CheckSavPayCompleted when the asynchronous CheckSavPay finishes. Only the typed
        /// event args know how to read the bool out of the result array.
        /// </summary>
        private void OnCheckSavPayOperationCompleted(object arg) {
            if ((this.CheckSavPayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing this as the sender lets one handler serve several proxy instances. The
                // args object is built fresh for every completion.
                this.CheckSavPayCompleted(this, new CheckSavPayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/CheckSaveCardPayStatus", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal CheckSaveCardPayStatus(string branchNo, string flowNo, string cardId, string cardNo, decimal payAmt, decimal payNum) {
            // Six values go out in this order: branch, flow, card id, card number, payment amount
            // and payment count. The reply's first slot holds a decimal.
            object[] results = this.Invoke("CheckSaveCardPayStatus", new object[] {
                        branchNo,
                        flowNo,
                        cardId,
                        cardNo,
                        payAmt,
                        payNum});
            // The decimal is unboxed as received. A reply whose first slot is not a decimal would
            // raise InvalidCastException here.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void CheckSaveCardPayStatusAsync(string branchNo, string flowNo, string cardId, string cardNo, decimal payAmt, decimal payNum) {
            // Starts CheckSaveCardPayStatus with no userState, delegating to the overload below.
            this.CheckSaveCardPayStatusAsync(branchNo, flowNo, cardId, cardNo, payAmt, payNum, null);
        }

        /// <remarks/>
        public void CheckSaveCardPayStatusAsync(string branchNo, string flowNo, string cardId, string cardNo, decimal payAmt, decimal payNum, object userState) {
            // Lazy creation keeps the callback field null until an async CheckSaveCardPayStatus is
            // first requested. After that, every call shares the same delegate.
            if ((this.CheckSaveCardPayStatusOperationCompleted == null)) {
                this.CheckSaveCardPayStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSaveCardPayStatusOperationCompleted);
            }
            // Argument order mirrors the blocking CheckSaveCardPayStatus exactly. Swapping cardId
            // and cardNo here would send them under each other's element names without any compile
            // error.
            this.InvokeAsync("CheckSaveCardPayStatus", new object[] {
                        branchNo,
                        flowNo,
                        cardId,
                        cardNo,
                        payAmt,
                        payNum}, this.CheckSaveCardPayStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome of an asynchronous CheckSaveCardPayStatus to its Completed event,
        /// if any handler is attached.
        /// </summary>
        private void OnCheckSaveCardPayStatusOperationCompleted(object arg) {
            if ((this.CheckSaveCardPayStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSaveCardPayStatusCompleted(this, new CheckSaveCardPayStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/CheckVipPayStatus", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckVipPayStatus(string branchNo, string flowNo, string cardId, string cardNo, decimal accNum, decimal remainAcc) {
            // Sends the branch, flow, card id and card number together with the two decimal
            // amounts, accNum and remainAcc. The reply is read as a single bool.
            object[] results = this.Invoke("CheckVipPayStatus", new object[] {
                        branchNo,
                        flowNo,
                        cardId,
                        cardNo,
                        accNum,
                        remainAcc});
            // A true or false from the server arrives as a boxed bool in slot 0. Transport or
            // fault errors surface as exceptions from Invoke rather than as false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CheckVipPayStatusAsync(string branchNo, string flowNo, string cardId, string cardNo, decimal accNum, decimal remainAcc) {
            // Null userState variant of the asynchronous CheckVipPayStatus.
            this.CheckVipPayStatusAsync(branchNo, flowNo, cardId, cardNo, accNum, remainAcc, null);
        }

        /// <remarks/>
        public void CheckVipPayStatusAsync(string branchNo, string flowNo, string cardId, string cardNo, decimal accNum, decimal remainAcc, object userState) {
            // Caches the SendOrPostCallback so repeated CheckVipPayStatus calls do not allocate a
            // new delegate each time.
            if ((this.CheckVipPayStatusOperationCompleted == null)) {
                this.CheckVipPayStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVipPayStatusOperationCompleted);
            }
            // Starts the request and returns at once. The bool result is delivered later through
            // CheckVipPayStatusCompleted.
            this.InvokeAsync("CheckVipPayStatus", new object[] {
                        branchNo,
                        flowNo,
                        cardId,
                        cardNo,
                        accNum,
                        remainAcc}, this.CheckVipPayStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for CheckVipPayStatus. Without a subscriber, the result is lost and
        /// any error goes unnoticed.
        /// </summary>
        private void OnCheckVipPayStatusOperationCompleted(object arg) {
            if ((this.CheckVipPayStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVipPayStatusCompleted(this, new CheckVipPayStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/SavCardRerutnAddAmt", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardRerutnAddAmt(string branchNo, bool isManageByArea, string cardId, string cardNo, decimal addAmt, string flowNO, string cashierN0, bool bIsStudy, string payCardNum, DataTable dtTendVipInfo, ref string mess) {
            // mess is a ref parameter, so its current value is sent to the server as an input
            // element. Any DataTable sent through a SOAP call must have a TableName set, or
            // serializing it throws InvalidOperationException before the request leaves.
            object[] results = this.Invoke("SavCardRerutnAddAmt", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        addAmt,
                        flowNO,
                        cashierN0,
                        bIsStudy,
                        payCardNum,
                        dtTendVipInfo,
                        mess});
            // The reply array holds the return value first and then the ref values in parameter
            // order. For example, a reply of [12.50m, "done"] sets mess to "done" and returns
            // 12.50.
            mess = ((string)(results[1]));
            // mess is updated before the decimal is returned, so the caller sees the server's
            // message even when it ignores the return value.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void SavCardRerutnAddAmtAsync(string branchNo, bool isManageByArea, string cardId, string cardNo, decimal addAmt, string flowNO, string cashierN0, bool bIsStudy, string payCardNum, DataTable dtTendVipInfo, string mess) {
            // The async form takes mess by value. The server's updated message cannot flow back
            // through this argument and can only arrive through the completion event args.
            this.SavCardRerutnAddAmtAsync(branchNo, isManageByArea, cardId, cardNo, addAmt, flowNO, cashierN0, bIsStudy, payCardNum, dtTendVipInfo, mess, null);
        }

        /// <remarks/>
        public void SavCardRerutnAddAmtAsync(string branchNo, bool isManageByArea, string cardId, string cardNo, decimal addAmt, string flowNO, string cashierN0, bool bIsStudy, string payCardNum, DataTable dtTendVipInfo, string mess, object userState) {
            // Creates the SavCardRerutnAddAmt completion delegate on first use and keeps it for
            // later calls.
            if ((this.SavCardRerutnAddAmtOperationCompleted == null)) {
                this.SavCardRerutnAddAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardRerutnAddAmtOperationCompleted);
            }
            // Eleven arguments are sent in the synchronous method's order, with mess last. This
            // order has to stay aligned with SavCardRerutnAddAmt for the request elements to be
            // named correctly.
            this.InvokeAsync("SavCardRerutnAddAmt", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        addAmt,
                        flowNO,
                        cashierN0,
                        bIsStudy,
                        payCardNum,
                        dtTendVipInfo,
                        mess}, this.SavCardRerutnAddAmtOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the result array, which holds both the decimal and the returned mess, in
        /// SavCardRerutnAddAmtCompletedEventArgs and raises the event when a handler exists.
        /// </summary>
        private void OnSavCardRerutnAddAmtOperationCompleted(object arg) {
            if ((this.SavCardRerutnAddAmtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardRerutnAddAmtCompleted(this, new SavCardRerutnAddAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/GetVipCurConsumeAcc", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetVipCurConsumeAcc(DataSet dataset, bool isStore) {
            // Sends a whole DataSet plus the isStore flag. The DataSet is written into the request
            // as XML, so its size directly drives the message size.
            object[] results = this.Invoke("GetVipCurConsumeAcc", new object[] {
                        dataset,
                        isStore});
            // The single decimal answer is unboxed from slot 0.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void GetVipCurConsumeAccAsync(DataSet dataset, bool isStore) {
            // Delegates to the full overload with a null userState.
            this.GetVipCurConsumeAccAsync(dataset, isStore, null);
        }

        /// <remarks/>
        public void GetVipCurConsumeAccAsync(DataSet dataset, bool isStore, object userState) {
            // Lazy, one-time setup of the GetVipCurConsumeAcc callback delegate.
            if ((this.GetVipCurConsumeAccOperationCompleted == null)) {
                this.GetVipCurConsumeAccOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipCurConsumeAccOperationCompleted);
            }
            // Starts GetVipCurConsumeAcc in the background. Changing the DataSet before the
            // request is serialized could alter what is sent, so callers should leave it untouched
            // until completion.
            this.InvokeAsync("GetVipCurConsumeAcc", new object[] {
                        dataset,
                        isStore}, this.GetVipCurConsumeAccOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetVipCurConsumeAccCompleted with the wrapped outcome of the asynchronous
        /// request.
        /// </summary>
        private void OnGetVipCurConsumeAccOperationCompleted(object arg) {
            if ((this.GetVipCurConsumeAccCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipCurConsumeAccCompleted(this, new GetVipCurConsumeAccCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/VipaccRebyOrder", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal VipaccRebyOrder(string voucher_no, string card_id, DataTable dtSaleFlow, ref bool retAll) {
            // retAll is ref, so its incoming value travels in the request as the fourth element,
            // after the voucher number, card id and sale-flow table.
            object[] results = this.Invoke("VipaccRebyOrder", new object[] {
                        voucher_no,
                        card_id,
                        dtSaleFlow,
                        retAll});
            // The server's value of retAll comes back in slot 1. For example, a reply of [30m,
            // true] sets retAll to true and returns 30.
            retAll = ((bool)(results[1]));
            // The decimal return value is read only after retAll has been overwritten, matching
            // the order in which ref values follow the return value.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void VipaccRebyOrderAsync(string voucher_no, string card_id, DataTable dtSaleFlow, bool retAll) {
            // Async VipaccRebyOrder with no userState. retAll is a plain input here and is not
            // updated.
            this.VipaccRebyOrderAsync(voucher_no, card_id, dtSaleFlow, retAll, null);
        }

        /// <remarks/>
        public void VipaccRebyOrderAsync(string voucher_no, string card_id, DataTable dtSaleFlow, bool retAll, object userState) {
            // Builds the VipaccRebyOrder completion delegate the first time it is needed.
            if ((this.VipaccRebyOrderOperationCompleted == null)) {
                this.VipaccRebyOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipaccRebyOrderOperationCompleted);
            }
            // The four values go out in the blocking method's order. Any updated retAll reaches
            // the caller only through the completion event.
            this.InvokeAsync("VipaccRebyOrder", new object[] {
                        voucher_no,
                        card_id,
                        dtSaleFlow,
                        retAll}, this.VipaccRebyOrderOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for VipaccRebyOrder. It only forwards the base args and does no
        /// conversion of its own.
        /// </summary>
        private void OnVipaccRebyOrderOperationCompleted(object arg) {
            if ((this.VipaccRebyOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VipaccRebyOrderCompleted(this, new VipaccRebyOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/VipaccRebyRate", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal VipaccRebyRate(string voucher_no, string card_id, DataTable dtPayFlow) {
            // Sends the voucher number, card id and a pay-flow DataTable, and expects one decimal
            // back. The table needs a TableName to be serializable.
            object[] results = this.Invoke("VipaccRebyRate", new object[] {
                        voucher_no,
                        card_id,
                        dtPayFlow});
            // Unboxes the decimal result of VipaccRebyRate.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void VipaccRebyRateAsync(string voucher_no, string card_id, DataTable dtPayFlow) {
            // Null userState form of the asynchronous VipaccRebyRate.
            this.VipaccRebyRateAsync(voucher_no, card_id, dtPayFlow, null);
        }

        /// <remarks/>
        public void VipaccRebyRateAsync(string voucher_no, string card_id, DataTable dtPayFlow, object userState) {
            // Caches the callback so it is created at most once per proxy instance.
            if ((this.VipaccRebyRateOperationCompleted == null)) {
                this.VipaccRebyRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipaccRebyRateOperationCompleted);
            }
            // Begins VipaccRebyRate without blocking. The result is delivered later through
            // VipaccRebyRateCompleted.
            this.InvokeAsync("VipaccRebyRate", new object[] {
                        voucher_no,
                        card_id,
                        dtPayFlow}, this.VipaccRebyRateOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the VipaccRebyRate outcome to subscribers, if any are attached.
        /// </summary>
        private void OnVipaccRebyRateOperationCompleted(object arg) {
            if ((this.VipaccRebyRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VipaccRebyRateCompleted(this, new VipaccRebyRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/InsertVipAccList", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertVipAccList(string card_id, string card_no, string vip_type, string branch_no, string flow_no, decimal acc_num, string oper_id, string oper_date, decimal amount_amt) {
            // Nine values are sent in declaration order. oper_date is passed as a string, so its
            // format is whatever the caller supplies; no date conversion happens here.
            object[] results = this.Invoke("InsertVipAccList", new object[] {
                        card_id,
                        card_no,
                        vip_type,
                        branch_no,
                        flow_no,
                        acc_num,
                        oper_id,
                        oper_date,
                        amount_amt});
            // Returns the server's bool answer from slot 0.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void InsertVipAccListAsync(string card_id, string card_no, string vip_type, string branch_no, string flow_no, decimal acc_num, string oper_id, string oper_date, decimal amount_amt) {
            // Starts InsertVipAccList asynchronously with a null userState.
            this.InsertVipAccListAsync(card_id, card_no, vip_type, branch_no, flow_no, acc_num, oper_id, oper_date, amount_amt, null);
        }

        /// <remarks/>
        public void InsertVipAccListAsync(string card_id, string card_no, string vip_type, string branch_no, string flow_no, decimal acc_num, string oper_id, string oper_date, decimal amount_amt, object userState) {
            // Lazily creates the InsertVipAccList callback delegate.
            if ((this.InsertVipAccListOperationCompleted == null)) {
                this.InsertVipAccListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertVipAccListOperationCompleted);
            }
            // The argument order must match InsertVipAccList exactly, because the metadata and
            // element names are taken from that method.
            this.InvokeAsync("InsertVipAccList", new object[] {
                        card_id,
                        card_no,
                        vip_type,
                        branch_no,
                        flow_no,
                        acc_num,
                        oper_id,
                        oper_date,
                        amount_amt}, this.InsertVipAccListOperationCompleted, userState);
        }

        /// <summary>
        /// Raises InsertVipAccListCompleted once the asynchronous insert request has finished.
        /// </summary>
        private void OnInsertVipAccListOperationCompleted(object arg) {
            if ((this.InsertVipAccListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertVipAccListCompleted(this, new InsertVipAccListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/GetLastVipPrice", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetLastVipPrice(string item_no, string vip_no) {
            // Queries by item number and vip number and reads back a single decimal.
            object[] results = this.Invoke("GetLastVipPrice", new object[] {
                        item_no,
                        vip_no});
            // The decimal arrives boxed in slot 0 and is unboxed here.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void GetLastVipPriceAsync(string item_no, string vip_no) {
            // Async GetLastVipPrice without a userState.
            this.GetLastVipPriceAsync(item_no, vip_no, null);
        }

        /// <remarks/>
        public void GetLastVipPriceAsync(string item_no, string vip_no, object userState) {
            // One-time creation of the GetLastVipPrice callback.
            if ((this.GetLastVipPriceOperationCompleted == null)) {
                this.GetLastVipPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastVipPriceOperationCompleted);
            }
            // Sends item_no then vip_no, the same order as the blocking call.
            this.InvokeAsync("GetLastVipPrice", new object[] {
                        item_no,
                        vip_no}, this.GetLastVipPriceOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback that raises GetLastVipPriceCompleted when a handler is attached.
        /// </summary>
        private void OnGetLastVipPriceOperationCompleted(object arg) {
            if ((this.GetLastVipPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastVipPriceCompleted(this, new GetLastVipPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/IsTendSheetNO", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsTendSheetNO(string sheetNO) {
            // A single string goes out and a bool comes back. A null sheetNO is still placed in
            // the argument array and serialized by the base class.
            object[] results = this.Invoke("IsTendSheetNO", new object[] {
                        sheetNO});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void IsTendSheetNOAsync(string sheetNO) {
            // Starts IsTendSheetNO with no userState.
            this.IsTendSheetNOAsync(sheetNO, null);
        }

        /// <remarks/>
        public void IsTendSheetNOAsync(string sheetNO, object userState) {
            // Reuses one delegate for all asynchronous IsTendSheetNO calls after the first.
            if ((this.IsTendSheetNOOperationCompleted == null)) {
                this.IsTendSheetNOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTendSheetNOOperationCompleted);
            }
            // The one-element argument array mirrors the blocking method's single parameter.
            this.InvokeAsync("IsTendSheetNO", new object[] {
                        sheetNO}, this.IsTendSheetNOOperationCompleted, userState);
        }

        /// <summary>
        /// Raises IsTendSheetNOCompleted with the wrapped result.
        /// </summary>
        private void OnIsTendSheetNOOperationCompleted(object arg) {
            if ((this.IsTendSheetNOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsTendSheetNOCompleted(this, new IsTendSheetNOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/IsTendVipSheetNO", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsTendVipSheetNO(string sheetNO, string cardID) {
            // Like IsTendSheetNO, but also sends cardID as the second element. The reply is again
            // a single bool.
            object[] results = this.Invoke("IsTendVipSheetNO", new object[] {
                        sheetNO,
                        cardID});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void IsTendVipSheetNOAsync(string sheetNO, string cardID) {
            // Null userState form of IsTendVipSheetNO.
            this.IsTendVipSheetNOAsync(sheetNO, cardID, null);
        }

        /// <remarks/>
        public void IsTendVipSheetNOAsync(string sheetNO, string cardID, object userState) {
            // Lazily builds the IsTendVipSheetNO callback.
            if ((this.IsTendVipSheetNOOperationCompleted == null)) {
                this.IsTendVipSheetNOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTendVipSheetNOOperationCompleted);
            }
            // Sends sheetNO then cardID without waiting for the reply.
            this.InvokeAsync("IsTendVipSheetNO", new object[] {
                        sheetNO,
                        cardID}, this.IsTendVipSheetNOOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the IsTendVipSheetNO result to subscribers, if any.
        /// </summary>
        private void OnIsTendVipSheetNOOperationCompleted(object arg) {
            if ((this.IsTendVipSheetNOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsTendVipSheetNOCompleted(this, new IsTendVipSheetNOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/ReturnTend", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnTend(string branchNo, string flowNo, string cashierNo, string saleMan, string cardId, string cardNo, DataTable dtTendVipInfo) {
            // Seven values go out, ending with a DataTable. The flow, cashier, salesperson and
            // card identifiers are sent as strings, and the answer is a single bool.
            object[] results = this.Invoke("ReturnTend", new object[] {
                        branchNo,
                        flowNo,
                        cashierNo,
                        saleMan,
                        cardId,
                        cardNo,
                        dtTendVipInfo});
            // Reads the bool outcome of ReturnTend from slot 0.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ReturnTendAsync(string branchNo, string flowNo, string cashierNo, string saleMan, string cardId, string cardNo, DataTable dtTendVipInfo) {
            // Async ReturnTend with a null userState.
            this.ReturnTendAsync(branchNo, flowNo, cashierNo, saleMan, cardId, cardNo, dtTendVipInfo, null);
        }

        /// <remarks/>
        public void ReturnTendAsync(string branchNo, string flowNo, string cashierNo, string saleMan, string cardId, string cardNo, DataTable dtTendVipInfo, object userState) {
            // Creates the ReturnTend completion delegate once and caches it.
            if ((this.ReturnTendOperationCompleted == null)) {
                this.ReturnTendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReturnTendOperationCompleted);
            }
            // The argument order must stay identical to ReturnTend for the request to carry the
            // right element names.
            this.InvokeAsync("ReturnTend", new object[] {
                        branchNo,
                        flowNo,
                        cashierNo,
                        saleMan,
                        cardId,
                        cardNo,
                        dtTendVipInfo}, this.ReturnTendOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ReturnTendCompleted once the asynchronous request ends.
        /// </summary>
        private void OnReturnTendOperationCompleted(object arg) {
            if ((this.ReturnTendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReturnTendCompleted(this, new ReturnTendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/GetSaleTendItem", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataTable GetSaleTendItem(string card_id) {
            // Asks for sale tender items by card id and expects a DataTable in the reply.
            object[] results = this.Invoke("GetSaleTendItem", new object[] {
                        card_id});
            // The DataTable is rebuilt from the reply XML by the serializer. A null reply element
            // would yield a null table here, so callers should check before using it.
            return ((DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetSaleTendItemAsync(string card_id) {
            // Null userState form of GetSaleTendItem.
            this.GetSaleTendItemAsync(card_id, null);
        }

        /// <remarks/>
        public void GetSaleTendItemAsync(string card_id, object userState) {
            // Lazily creates the GetSaleTendItem callback.
            if ((this.GetSaleTendItemOperationCompleted == null)) {
                this.GetSaleTendItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaleTendItemOperationCompleted);
            }
            // Starts the table request in the background. The table arrives later through
            // GetSaleTendItemCompleted.
            this.InvokeAsync("GetSaleTendItem", new object[] {
                        card_id}, this.GetSaleTendItemOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for GetSaleTendItem that raises the event when a handler exists.
        /// </summary>
        private void OnGetSaleTendItemOperationCompleted(object arg) {
            if ((this.GetSaleTendItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaleTendItemCompleted(this, new GetSaleTendItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/GetFlowNo", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFlowNo(string rdm_no, bool bf) {
            // Sends rdm_no and the bool bf, and reads back a string.
            object[] results = this.Invoke("GetFlowNo", new object[] {
                        rdm_no,
                        bf});
            // The string is taken from slot 0 with a reference cast, so a null reply value is
            // returned as null rather than throwing.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetFlowNoAsync(string rdm_no, bool bf) {
            // Async GetFlowNo without a userState.
            this.GetFlowNoAsync(rdm_no, bf, null);
        }

        /// <remarks/>
        public void GetFlowNoAsync(string rdm_no, bool bf, object userState) {
            // One-time setup of the GetFlowNo callback delegate.
            if ((this.GetFlowNoOperationCompleted == null)) {
                this.GetFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFlowNoOperationCompleted);
            }
            // Sends rdm_no then bf, as the blocking method does.
            this.InvokeAsync("GetFlowNo", new object[] {
                        rdm_no,
                        bf}, this.GetFlowNoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetFlowNoCompleted with the wrapped outcome.
        /// </summary>
        private void OnGetFlowNoOperationCompleted(object arg) {
            if ((this.GetFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFlowNoCompleted(this, new GetFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/GetGZNotPay", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetGZNotPay(string card_no, string branch_no) {
            // Sends card_no and branch_no, and expects one decimal back.
            object[] results = this.Invoke("GetGZNotPay", new object[] {
                        card_no,
                        branch_no});
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void GetGZNotPayAsync(string card_no, string branch_no) {
            // Null userState form of GetGZNotPay.
            this.GetGZNotPayAsync(card_no, branch_no, null);
        }

        /// <remarks/>
        public void GetGZNotPayAsync(string card_no, string branch_no, object userState) {
            // Creates and caches the GetGZNotPay callback on first use.
            if ((this.GetGZNotPayOperationCompleted == null)) {
                this.GetGZNotPayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGZNotPayOperationCompleted);
            }
            // Starts GetGZNotPay without blocking the caller.
            this.InvokeAsync("GetGZNotPay", new object[] {
                        card_no,
                        branch_no}, this.GetGZNotPayOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the GetGZNotPay outcome to subscribers, if any.
        /// </summary>
        private void OnGetGZNotPayOperationCompleted(object arg) {
            if ((this.GetGZNotPayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGZNotPayCompleted(this, new GetGZNotPayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.posvendor.example/SaveFJYBill", RequestNamespace="http://ishop4.posvendor.example/", ResponseNamespace="http://ishop4.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveFJYBill(DataTable dt) {
            // Only a blocking form of SaveFJYBill appears in this class. The whole DataTable is
            // serialized into the request, so it must carry a TableName.
            object[] results = this.Invoke("SaveFJYBill", new object[] {
                        dt});
            // Returns the server's bool answer, unboxed from slot 0.
            return ((bool)(results[0]));
        }
    }
}
