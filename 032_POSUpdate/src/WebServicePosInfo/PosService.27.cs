/*
 * Exposes calls to a remote SOAP service as methods on the partial class PosService. The calls
 * cover record-sheet checks, reserve amounts, sheet print info, batch numbers, check and XQ
 * sheets, member lookups, card passwords and member appointments. Each synchronous method packs
 * its arguments into an object array, calls Invoke and unpacks the reply: index 0 is the return
 * value and later indexes hold ref or out values in parameter order. Each async overload sends the
 * same array through InvokeAsync and finishes through a callback field that is created once per
 * operation and then reused. That callback raises the operation's Completed event with typed event
 * args. Failures surface as exceptions from Invoke on the synchronous path, and in the event args'
 * Error property on the async path.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts SetRecordSheetCheck without blocking the caller. Keep the three arguments in the
        /// same order as the synchronous SetRecordSheetCheck parameters, because the array is
        /// matched to that method's parameters by position, not by name. userState is handed back
        /// in the completion args so the caller can tell this call apart from others. It also
        /// identifies the pending call for CancelAsync.
        /// </summary>
        public void SetRecordSheetCheckAsync(string record_no, int pos_qty, string other1, object userState) {
            // The callback delegate is built only on the first async call and cached in the field.
            // Later calls reuse it, so every completion of this operation goes through the same
            // handler method.
            if ((this.SetRecordSheetCheckOperationCompleted == null)) {
                this.SetRecordSheetCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRecordSheetCheckOperationCompleted);
            }
            // InvokeAsync returns at once. The reply, error or cancellation arrives later through
            // the cached callback, posted to the synchronization context that was current when the
            // call started (for example the UI thread in a WinForms client).
            this.InvokeAsync("SetRecordSheetCheck", new object[] {
                        record_no,
                        pos_qty,
                        other1}, this.SetRecordSheetCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished SetRecordSheetCheck call. arg is the InvokeCompletedEventArgs that
        /// the protocol base class builds for each async invoke.
        /// </summary>
        private void OnSetRecordSheetCheckOperationCompleted(object arg) {
            // If nothing has subscribed to SetRecordSheetCheckCompleted, the reply and any error
            // are discarded without notice. Attach the handler before starting the call.
            if ((this.SetRecordSheetCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. When Error is
                // set or Cancelled is true, the Results array does not hold a usable reply.
                this.SetRecordSheetCheckCompleted(this, new SetRecordSheetCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With Literal use and Wrapped style, the request body is one element named after the
        /// operation in the request namespace, with one child element per parameter. The first
        /// attribute argument is the SOAPAction header the service dispatches on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetBsetSmallReserve", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBsetSmallReserve(decimal payAmt, string card_id, string vip_type, string branch_no, bool isSavePlan, ref decimal save_amt, ref decimal send_amt) {
            // save_amt and send_amt are ref parameters, so their current values go out in the
            // request alongside the payment amount, card, member type, branch and plan flag. The
            // service's new values come back in the reply.
            object[] results = this.Invoke("GetBsetSmallReserve", new object[] {
                        payAmt,
                        card_id,
                        vip_type,
                        branch_no,
                        isSavePlan,
                        save_amt,
                        send_amt});
            // The reply array lists the return value first and then the ref values in declaration
            // order: index 1 is save_amt and index 2 is send_amt. For example, if the caller
            // passes 0 and 0 and the service answers 100 and 20, both caller variables hold 100
            // and 20 once the method returns.
            save_amt = ((decimal)(results[1]));
            send_amt = ((decimal)(results[2]));
            // The ref amounts are already written back before the string result is returned, so
            // the caller sees all three service values together.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// In this overload save_amt and send_amt are plain values that are only sent. The updated
        /// amounts must be read from GetBsetSmallReserveCompletedEventArgs in the completion
        /// handler. A null userState is used.
        /// </summary>
        public void GetBsetSmallReserveAsync(decimal payAmt, string card_id, string vip_type, string branch_no, bool isSavePlan, decimal save_amt, decimal send_amt) {
            this.GetBsetSmallReserveAsync(payAmt, card_id, vip_type, branch_no, isSavePlan, save_amt, send_amt, null);
        }
        
        /// <summary>
        /// Same seven-slot layout as the synchronous method, including both amounts. The array is
        /// mapped by position onto GetBsetSmallReserve's parameters, so a reordered or shortened
        /// array would send values under the wrong element names.
        /// </summary>
        public void GetBsetSmallReserveAsync(decimal payAmt, string card_id, string vip_type, string branch_no, bool isSavePlan, decimal save_amt, decimal send_amt, object userState) {
            if ((this.GetBsetSmallReserveOperationCompleted == null)) {
                this.GetBsetSmallReserveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBsetSmallReserveOperationCompleted);
            }
            // The caller's decimals are boxed into the array at this point. Changing the caller's
            // variables afterwards does not affect the request in flight.
            this.InvokeAsync("GetBsetSmallReserve", new object[] {
                        payAmt,
                        card_id,
                        vip_type,
                        branch_no,
                        isSavePlan,
                        save_amt,
                        send_amt}, this.GetBsetSmallReserveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetBsetSmallReserve. The reply array, including the two returned
        /// amounts at indexes 1 and 2, is handed to the typed event args.
        /// </summary>
        private void OnGetBsetSmallReserveOperationCompleted(object arg) {
            // Without a subscriber, the returned amounts and any error are lost.
            if ((this.GetBsetSmallReserveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBsetSmallReserveCompleted(this, new GetBsetSmallReserveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches print information for one sheet number as a single DY_Print_Info object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetDYSheetInfo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DY_Print_Info GetDYSheetInfo(string sheetNo) {
            // The reply element is deserialized into a DY_Print_Info. If the service returns no
            // object, results[0] is null and the cast passes that null through to the caller.
            object[] results = this.Invoke("GetDYSheetInfo", new object[] {
                        sheetNo});
            return ((DY_Print_Info)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, so the completion handler cannot tell this call apart from other
        /// calls also started without a state object.
        /// </summary>
        public void GetDYSheetInfoAsync(string sheetNo) {
            this.GetDYSheetInfoAsync(sheetNo, null);
        }
        
        /// <summary>
        /// The sheet number is the only slot in the request array, mirroring the one-parameter
        /// synchronous method.
        /// </summary>
        public void GetDYSheetInfoAsync(string sheetNo, object userState) {
            if ((this.GetDYSheetInfoOperationCompleted == null)) {
                this.GetDYSheetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDYSheetInfoOperationCompleted);
            }
            this.InvokeAsync("GetDYSheetInfo", new object[] {
                        sheetNo}, this.GetDYSheetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the DY_Print_Info reply, or the error, into GetDYSheetInfoCompleted.
        /// </summary>
        private void OnGetDYSheetInfoOperationCompleted(object arg) {
            if ((this.GetDYSheetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDYSheetInfoCompleted(this, new GetDYSheetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up batch-number rows for a branch and query key. The reply is a DataTable whose
        /// schema and rows are rebuilt on the client from the XML in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/PdBatchNoSelect", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PdBatchNoSelect(string branchNo, string queryKey) {
            // branchNo comes before queryKey here, matching the parameter order of the method
            // signature. Swapping them in the array would send each value under the other's
            // element name.
            object[] results = this.Invoke("PdBatchNoSelect", new object[] {
                        branchNo,
                        queryKey});
            // The cast gives back the rebuilt table. Its columns are whatever the service's schema
            // declared, so callers must look columns up by the names the service uses.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Async form with a null userState.
        /// </summary>
        public void PdBatchNoSelectAsync(string branchNo, string queryKey) {
            this.PdBatchNoSelectAsync(branchNo, queryKey, null);
        }
        
        /// <summary>
        /// Caches the PdBatchNoSelect callback once, then queues the two-argument request.
        /// </summary>
        public void PdBatchNoSelectAsync(string branchNo, string queryKey, object userState) {
            if ((this.PdBatchNoSelectOperationCompleted == null)) {
                this.PdBatchNoSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPdBatchNoSelectOperationCompleted);
            }
            this.InvokeAsync("PdBatchNoSelect", new object[] {
                        branchNo,
                        queryKey}, this.PdBatchNoSelectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the table, or the failure, to PdBatchNoSelectCompleted subscribers.
        /// </summary>
        private void OnPdBatchNoSelectOperationCompleted(object arg) {
            if ((this.PdBatchNoSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PdBatchNoSelectCompleted(this, new PdBatchNoSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a whole t_im_check_master object, which XmlSerializer writes out from its public
        /// fields and properties. The service's string answer is returned unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AddCRSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddCRSheet(t_im_check_master sheetModel) {
            // The entire sheet object graph is serialized into the request at this moment. Edits
            // made to sheetModel after Invoke returns are not sent.
            object[] results = this.Invoke("AddCRSheet", new object[] {
                        sheetModel});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async submission of the check sheet with a null userState.
        /// </summary>
        public void AddCRSheetAsync(t_im_check_master sheetModel) {
            this.AddCRSheetAsync(sheetModel, null);
        }
        
        /// <summary>
        /// The sheet model is captured in the array and serialized when the request is written, so
        /// it should not be modified while the call is pending.
        /// </summary>
        public void AddCRSheetAsync(t_im_check_master sheetModel, object userState) {
            if ((this.AddCRSheetOperationCompleted == null)) {
                this.AddCRSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCRSheetOperationCompleted);
            }
            this.InvokeAsync("AddCRSheet", new object[] {
                        sheetModel}, this.AddCRSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the string answer for the check-sheet submission through AddCRSheetCompleted.
        /// </summary>
        private void OnAddCRSheetOperationCompleted(object arg) {
            if ((this.AddCRSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCRSheetCompleted(this, new AddCRSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches member data for one card id as a DataTable built from the response XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetSingleVipById", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleVipById(string cardId) {
            // The card id is the only argument. The table may hold zero rows if the service finds
            // no match; the shown code does not check for that.
            object[] results = this.Invoke("GetSingleVipById", new object[] {
                        cardId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Async member lookup with a null userState.
        /// </summary>
        public void GetSingleVipByIdAsync(string cardId) {
            this.GetSingleVipByIdAsync(cardId, null);
        }
        
        /// <summary>
        /// Lazily creates the member-lookup callback, then starts the request.
        /// </summary>
        public void GetSingleVipByIdAsync(string cardId, object userState) {
            if ((this.GetSingleVipByIdOperationCompleted == null)) {
                this.GetSingleVipByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleVipByIdOperationCompleted);
            }
            this.InvokeAsync("GetSingleVipById", new object[] {
                        cardId}, this.GetSingleVipByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSingleVipByIdCompleted with the table or the error.
        /// </summary>
        private void OnGetSingleVipByIdOperationCompleted(object arg) {
            if ((this.GetSingleVipByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSingleVipByIdCompleted(this, new GetSingleVipByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Changes a card password and reports the outcome as a bool plus a text message returned
        /// through the ref parameter mess.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/SavCardNewUpdatePass", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavCardNewUpdatePass(string cardNo, string cardId, string newPass, ref string mess) {
            // mess is a ref parameter, so the caller's current text is sent with the card number,
            // card id and new password. The service's message replaces it on return.
            object[] results = this.Invoke("SavCardNewUpdatePass", new object[] {
                        cardNo,
                        cardId,
                        newPass,
                        mess});
            // Index 1 holds the updated message and index 0 the bool outcome. The message is
            // assigned before the return, so it is available whether the result is true or false.
            mess = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Here mess is passed by value and only sent. The reply message has to be taken from
        /// SavCardNewUpdatePassCompletedEventArgs.
        /// </summary>
        public void SavCardNewUpdatePassAsync(string cardNo, string cardId, string newPass, string mess) {
            this.SavCardNewUpdatePassAsync(cardNo, cardId, newPass, mess, null);
        }
        
        /// <summary>
        /// Four request slots in the synchronous order: card number, card id, new password,
        /// message.
        /// </summary>
        public void SavCardNewUpdatePassAsync(string cardNo, string cardId, string newPass, string mess, object userState) {
            if ((this.SavCardNewUpdatePassOperationCompleted == null)) {
                this.SavCardNewUpdatePassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardNewUpdatePassOperationCompleted);
            }
            this.InvokeAsync("SavCardNewUpdatePass", new object[] {
                        cardNo,
                        cardId,
                        newPass,
                        mess}, this.SavCardNewUpdatePassOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the password change. The bool and the message travel together in the
        /// reply array handed to the event args.
        /// </summary>
        private void OnSavCardNewUpdatePassOperationCompleted(object arg) {
            if ((this.SavCardNewUpdatePassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardNewUpdatePassCompleted(this, new SavCardNewUpdatePassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a t_im_sheet_master for the XQ operation and returns the service's string
        /// answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AddXQSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddXQSheet(t_im_sheet_master sheetModel) {
            // As with AddCRSheet, the model is serialized from its public members when the request
            // is sent.
            object[] results = this.Invoke("AddXQSheet", new object[] {
                        sheetModel});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async XQ-sheet submission with a null userState.
        /// </summary>
        public void AddXQSheetAsync(t_im_sheet_master sheetModel) {
            this.AddXQSheetAsync(sheetModel, null);
        }
        
        /// <summary>
        /// Queues the XQ-sheet request on the cached callback.
        /// </summary>
        public void AddXQSheetAsync(t_im_sheet_master sheetModel, object userState) {
            if ((this.AddXQSheetOperationCompleted == null)) {
                this.AddXQSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddXQSheetOperationCompleted);
            }
            this.InvokeAsync("AddXQSheet", new object[] {
                        sheetModel}, this.AddXQSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the XQ-sheet answer or error to AddXQSheetCompleted.
        /// </summary>
        private void OnAddXQSheetOperationCompleted(object arg) {
            if ((this.AddXQSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddXQSheetCompleted(this, new AddXQSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Audits an XQ sheet identified by Sheetno. It sends an XQModel with item data, the
        /// operator id and the branch, and returns the service's string answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AuditXQSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AuditXQSheet(string Sheetno, XQModel itemdt, string oper_id, string branchNo) {
            // The argument order Sheetno, itemdt, oper_id, branchNo must stay aligned with the
            // signature, because the two strings on either side of itemdt would otherwise be sent
            // under each other's names.
            object[] results = this.Invoke("AuditXQSheet", new object[] {
                        Sheetno,
                        itemdt,
                        oper_id,
                        branchNo});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async audit with a null userState.
        /// </summary>
        public void AuditXQSheetAsync(string Sheetno, XQModel itemdt, string oper_id, string branchNo) {
            this.AuditXQSheetAsync(Sheetno, itemdt, oper_id, branchNo, null);
        }
        
        /// <summary>
        /// Same four-slot array as the synchronous audit, with the caller's userState passed along
        /// for the completion handler.
        /// </summary>
        public void AuditXQSheetAsync(string Sheetno, XQModel itemdt, string oper_id, string branchNo, object userState) {
            if ((this.AuditXQSheetOperationCompleted == null)) {
                this.AuditXQSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuditXQSheetOperationCompleted);
            }
            this.InvokeAsync("AuditXQSheet", new object[] {
                        Sheetno,
                        itemdt,
                        oper_id,
                        branchNo}, this.AuditXQSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AuditXQSheetCompleted with the audit answer or error.
        /// </summary>
        private void OnAuditXQSheetOperationCompleted(object arg) {
            if ((this.AuditXQSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuditXQSheetCompleted(this, new AuditXQSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a shop id string for one sheet number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetWXShopId", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWXShopId(string sheet_no) {
            // A single string goes out and a single string comes back at index 0.
            object[] results = this.Invoke("GetWXShopId", new object[] {
                        sheet_no});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async shop-id lookup with a null userState.
        /// </summary>
        public void GetWXShopIdAsync(string sheet_no) {
            this.GetWXShopIdAsync(sheet_no, null);
        }
        
        /// <summary>
        /// Caches the shop-id callback and starts the request.
        /// </summary>
        public void GetWXShopIdAsync(string sheet_no, object userState) {
            if ((this.GetWXShopIdOperationCompleted == null)) {
                this.GetWXShopIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWXShopIdOperationCompleted);
            }
            this.InvokeAsync("GetWXShopId", new object[] {
                        sheet_no}, this.GetWXShopIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the shop-id answer to GetWXShopIdCompleted.
        /// </summary>
        private void OnGetWXShopIdOperationCompleted(object arg) {
            if ((this.GetWXShopIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWXShopIdCompleted(this, new GetWXShopIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns appointments matching a date, card id, project id and status. IsNullable=true
        /// makes a null appointmentDate go out as an element marked xsi:nil rather than being left
        /// out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetAppointmentList", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VipAppointmentDTO[] GetAppointmentList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> appointmentDate, string cardId, string projectId, ApponintmentStatusEnum status) {
            // status is written by XmlSerializer under its enum member name, so the service must
            // accept the same names in ApponintmentStatusEnum.
            object[] results = this.Invoke("GetAppointmentList", new object[] {
                        appointmentDate,
                        cardId,
                        projectId,
                        status});
            // The reply becomes an array of VipAppointmentDTO. It can be null or empty when the
            // service returns no matches, so callers should check before indexing.
            return ((VipAppointmentDTO[])(results[0]));
        }
        
        /// <summary>
        /// Async query with a null userState. A null appointmentDate is sent the same way as in the
        /// synchronous call.
        /// </summary>
        public void GetAppointmentListAsync(System.Nullable<System.DateTime> appointmentDate, string cardId, string projectId, ApponintmentStatusEnum status) {
            this.GetAppointmentListAsync(appointmentDate, cardId, projectId, status, null);
        }
        
        /// <summary>
        /// Four slots in the synchronous order. The nullable date is boxed as either a DateTime or
        /// null.
        /// </summary>
        public void GetAppointmentListAsync(System.Nullable<System.DateTime> appointmentDate, string cardId, string projectId, ApponintmentStatusEnum status, object userState) {
            if ((this.GetAppointmentListOperationCompleted == null)) {
                this.GetAppointmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentListOperationCompleted);
            }
            this.InvokeAsync("GetAppointmentList", new object[] {
                        appointmentDate,
                        cardId,
                        projectId,
                        status}, this.GetAppointmentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the appointment array, or the error, to GetAppointmentListCompleted.
        /// </summary>
        private void OnGetAppointmentListOperationCompleted(object arg) {
            if ((this.GetAppointmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAppointmentListCompleted(this, new GetAppointmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one appointment by its vGuid string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetAppointment", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VipAppointmentDTO GetAppointment(string vGuid) {
            // If the service finds nothing, results[0] is null and the method returns null.
            object[] results = this.Invoke("GetAppointment", new object[] {
                        vGuid});
            return ((VipAppointmentDTO)(results[0]));
        }
        
        /// <summary>
        /// Async single-appointment fetch with a null userState.
        /// </summary>
        public void GetAppointmentAsync(string vGuid) {
            this.GetAppointmentAsync(vGuid, null);
        }
        
        /// <summary>
        /// Caches the callback and queues the single-argument request.
        /// </summary>
        public void GetAppointmentAsync(string vGuid, object userState) {
            if ((this.GetAppointmentOperationCompleted == null)) {
                this.GetAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentOperationCompleted);
            }
            this.InvokeAsync("GetAppointment", new object[] {
                        vGuid}, this.GetAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the fetched appointment or the error through GetAppointmentCompleted.
        /// </summary>
        private void OnGetAppointmentOperationCompleted(object arg) {
            if ((this.GetAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAppointmentCompleted(this, new GetAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates an appointment from dto. It returns the appointment object sent back by the
        /// service, with the service's text in message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/AddAppointment", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VipAppointmentDTO AddAppointment(VipAppointmentDTO dto, out string message) {
            // message is an out parameter, not ref, so it is not placed in the request array. Only
            // dto is sent, and message comes back as index 1 of the reply.
            object[] results = this.Invoke("AddAppointment", new object[] {
                        dto});
            // message is assigned before returning, so it is readable whether or not results[0] is
            // null.
            message = ((string)(results[1]));
            return ((VipAppointmentDTO)(results[0]));
        }
        
        /// <summary>
        /// The async overloads have no message parameter. Both the returned appointment and the
        /// message arrive through AddAppointmentCompletedEventArgs.
        /// </summary>
        public void AddAppointmentAsync(VipAppointmentDTO dto) {
            this.AddAppointmentAsync(dto, null);
        }
        
        /// <summary>
        /// Only dto goes into the request array, matching the synchronous request, which also
        /// leaves the out message out.
        /// </summary>
        public void AddAppointmentAsync(VipAppointmentDTO dto, object userState) {
            if ((this.AddAppointmentOperationCompleted == null)) {
                this.AddAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAppointmentOperationCompleted);
            }
            this.InvokeAsync("AddAppointment", new object[] {
                        dto}, this.AddAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddAppointmentCompleted with the created appointment, its message, or the error.
        /// </summary>
        private void OnAddAppointmentOperationCompleted(object arg) {
            if ((this.AddAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddAppointmentCompleted(this, new AddAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the appointments whose guid strings are listed and reports success as a bool
        /// plus a message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/DeleteAppointments", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAppointments(string[] guids, out string message) {
            // The whole guids array is sent as one parameter element containing one child per
            // string.
            object[] results = this.Invoke("DeleteAppointments", new object[] {
                        guids});
            // The message at index 1 is set before the bool at index 0 is returned.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async delete with a null userState.
        /// </summary>
        public void DeleteAppointmentsAsync(string[] guids) {
            this.DeleteAppointmentsAsync(guids, null);
        }
        
        /// <summary>
        /// The guids array is referenced by the request array, so it should not be changed while
        /// the call is pending.
        /// </summary>
        public void DeleteAppointmentsAsync(string[] guids, object userState) {
            if ((this.DeleteAppointmentsOperationCompleted == null)) {
                this.DeleteAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAppointmentsOperationCompleted);
            }
            this.InvokeAsync("DeleteAppointments", new object[] {
                        guids}, this.DeleteAppointmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the delete outcome and message, or the error, to DeleteAppointmentsCompleted.
        /// </summary>
        private void OnDeleteAppointmentsOperationCompleted(object arg) {
            if ((this.DeleteAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAppointmentsCompleted(this, new DeleteAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a changed appointment and reports success and a message. The pattern is the same
        /// as DeleteAppointments, but with a single dto.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpdateAppointment", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateAppointment(VipAppointmentDTO dto, out string message) {
            // Only dto is sent; the out message is read back from index 1.
            object[] results = this.Invoke("UpdateAppointment", new object[] {
                        dto});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async update with a null userState.
        /// </summary>
        public void UpdateAppointmentAsync(VipAppointmentDTO dto) {
            this.UpdateAppointmentAsync(dto, null);
        }
        
        /// <summary>
        /// Caches the update callback and queues the dto.
        /// </summary>
        public void UpdateAppointmentAsync(VipAppointmentDTO dto, object userState) {
            if ((this.UpdateAppointmentOperationCompleted == null)) {
                this.UpdateAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAppointmentOperationCompleted);
            }
            this.InvokeAsync("UpdateAppointment", new object[] {
                        dto}, this.UpdateAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the update outcome through UpdateAppointmentCompleted.
        /// </summary>
        private void OnUpdateAppointmentOperationCompleted(object arg) {
            if ((this.UpdateAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAppointmentCompleted(this, new UpdateAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to confirm the given appointment. It returns a success flag, and the
        /// service's text comes back in message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ConfirmAppointment", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ConfirmAppointment(VipAppointmentDTO dto, out string message) {
            // Only dto is sent. Index 0 of the reply holds the bool and index 1 the message.
            object[] results = this.Invoke("ConfirmAppointment", new object[] {
                        dto});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async confirm with a null userState.
        /// </summary>
        public void ConfirmAppointmentAsync(VipAppointmentDTO dto) {
            this.ConfirmAppointmentAsync(dto, null);
        }
        
        /// <summary>
        /// Queues the confirm request on the lazily created callback.
        /// </summary>
        public void ConfirmAppointmentAsync(VipAppointmentDTO dto, object userState) {
            if ((this.ConfirmAppointmentOperationCompleted == null)) {
                this.ConfirmAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmAppointmentOperationCompleted);
            }
            this.InvokeAsync("ConfirmAppointment", new object[] {
                        dto}, this.ConfirmAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConfirmAppointmentCompleted with the flag and message, or the error.
        /// </summary>
        private void OnConfirmAppointmentOperationCompleted(object arg) {
            if ((this.ConfirmAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmAppointmentCompleted(this, new ConfirmAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to cancel the given appointment, returning a success flag plus a
        /// message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/CancelAppointment", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelAppointment(VipAppointmentDTO dto, out string message) {
            // The reply layout matches the other appointment status calls: bool at index 0,
            // message at index 1.
            object[] results = this.Invoke("CancelAppointment", new object[] {
                        dto});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async cancel with a null userState.
        /// </summary>
        public void CancelAppointmentAsync(VipAppointmentDTO dto) {
            this.CancelAppointmentAsync(dto, null);
        }
        
        /// <summary>
        /// Starts the cancel request. This is a separate service operation from the protocol's
        /// CancelAsync, which only stops a pending client call.
        /// </summary>
        public void CancelAppointmentAsync(VipAppointmentDTO dto, object userState) {
            if ((this.CancelAppointmentOperationCompleted == null)) {
                this.CancelAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelAppointmentOperationCompleted);
            }
            this.InvokeAsync("CancelAppointment", new object[] {
                        dto}, this.CancelAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the cancel outcome through CancelAppointmentCompleted.
        /// </summary>
        private void OnCancelAppointmentOperationCompleted(object arg) {
            if ((this.CancelAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelAppointmentCompleted(this, new CancelAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to activate the given appointment, returning a success flag and a
        /// message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ActiveAppointment", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActiveAppointment(VipAppointmentDTO dto, out string message) {
            // Only dto is sent; the bool and message are unpacked from indexes 0 and 1.
            object[] results = this.Invoke("ActiveAppointment", new object[] {
                        dto});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async activate with a null userState.
        /// </summary>
        public void ActiveAppointmentAsync(VipAppointmentDTO dto) {
            this.ActiveAppointmentAsync(dto, null);
        }
        
        /// <summary>
        /// Caches the activate callback and queues the dto.
        /// </summary>
        public void ActiveAppointmentAsync(VipAppointmentDTO dto, object userState) {
            if ((this.ActiveAppointmentOperationCompleted == null)) {
                this.ActiveAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActiveAppointmentOperationCompleted);
            }
            this.InvokeAsync("ActiveAppointment", new object[] {
                        dto}, this.ActiveAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActiveAppointmentCompleted with the outcome, message or error, if anyone has
        /// subscribed.
        /// </summary>
        private void OnActiveAppointmentOperationCompleted(object arg) {
            if ((this.ActiveAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActiveAppointmentCompleted(this, new ActiveAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
