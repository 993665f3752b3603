/*
 * Wraps a remote SOAP service so that each of its 15 operations can be called either synchronously
 * or asynchronously through the SoapHttpClientProtocol base class. Each synchronous method packs
 * its arguments into an object array in signature order and passes it, with the operation name, to
 * Invoke. It then unpacks the reply array: element 0 is the return value, and element 1, when
 * present, is the string handed back for an out or ref parameter. Each pair of Async overloads
 * ends in one method that caches a SendOrPostCallback in a field for that operation and calls
 * InvokeAsync. When the call ends, the base class hands an InvokeCompletedEventArgs to the
 * matching On...Completed method, which rewraps it in a typed args object and calls the member it
 * checks (ha through ho) if that member is not null. The compiler warning for public members
 * without XML comments is turned off here and turned back on after the namespace.
 */
#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/GetSuppliesByFilter", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSuppliesByFilter(string branchNo, string supNo) {
            // Invoke blocks until the reply arrives. The base class finds this method by the name
            // in the string and reads its SoapDocumentMethod attribute, so the string and the
            // method name must stay equal. Arguments are matched to parameters by position, so the
            // array order must follow the signature.
            object[] results = this.Invoke("GetSuppliesByFilter", new object[] {
                        branchNo,
                        supNo});
            // The reply array's first element is the returned table. A null element casts to a
            // null DataTable without throwing, so an empty reply reaches the caller as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetSuppliesByFilterAsync(string branchNo, string supNo) {
            // The short overload passes null as user state. Overlapping calls started this way
            // therefore carry no state that tells their completions apart.
            this.GetSuppliesByFilterAsync(branchNo, supNo, null);
        }
        
        /// <remarks/>
        public void GetSuppliesByFilterAsync(string branchNo, string supNo, object userState) {
            // The callback delegate is created on first use and kept in this field, so every later
            // call reuses the same instance that points at the private completion method below.
            if ((this.GetSuppliesByFilterOperationCompleted == null)) {
                this.GetSuppliesByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSuppliesByFilterOperationCompleted);
            }
            // InvokeAsync returns at once. This Async method has no SOAP attribute of its own, so
            // the name "GetSuppliesByFilter" makes the base class use the synchronous method's
            // metadata for both request and reply.
            this.InvokeAsync("GetSuppliesByFilter", new object[] {
                        branchNo,
                        supNo}, this.GetSuppliesByFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes, whether it succeeded, failed or was cancelled.
        /// If ha is null nothing is forwarded, and the reply is dropped without any notice.
        /// </summary>
        private void OnGetSuppliesByFilterOperationCompleted(object arg) {
            if ((this.ha != null)) {
                // The cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // its callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. On this path a failed call shows up as Error being set, not as an
                // exception thrown here.
                this.ha(this, new GetSuppliesByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/GetCustomersByFilter", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCustomersByFilter(string branchNo, string supNo, string operId) {
            // In wrapped literal style, XmlSerializer names each request element after its
            // parameter. Renaming branchNo, supNo or operId therefore changes what the server
            // receives, even though the positions stay the same.
            object[] results = this.Invoke("GetCustomersByFilter", new object[] {
                        branchNo,
                        supNo,
                        operId});
            // As with the supplier query, the single reply element is cast to a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomersByFilterAsync(string branchNo, string supNo, string operId) {
            // Forwards to the four-argument overload with no user state.
            this.GetCustomersByFilterAsync(branchNo, supNo, operId, null);
        }
        
        /// <remarks/>
        public void GetCustomersByFilterAsync(string branchNo, string supNo, string operId, object userState) {
            if ((this.GetCustomersByFilterOperationCompleted == null)) {
                // The callback is built once and reused, exactly as for the supplier query.
                this.GetCustomersByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomersByFilterOperationCompleted);
            }
            // The three values must be in the same order as the synchronous signature, because the
            // base class maps them through GetCustomersByFilter's metadata.
            this.InvokeAsync("GetCustomersByFilter", new object[] {
                        branchNo,
                        supNo,
                        operId}, this.GetCustomersByFilterOperationCompleted, userState);
        }
        
        private void OnGetCustomersByFilterOperationCompleted(object arg) {
            // The completion reaches callers only when hb is set.
            if ((this.hb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hb(this, new GetCustomersByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/GetCertbagsInfoList", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCertbagsInfoList(string certb_id, string branch_no) {
            // The underscore-style names certb_id and branch_no become the request element names
            // as they are spelled here, unlike the camel-case names used by the other queries.
            object[] results = this.Invoke("GetCertbagsInfoList", new object[] {
                        certb_id,
                        branch_no});
            // The first reply element holds the table; a missing value comes back as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertbagsInfoListAsync(string certb_id, string branch_no) {
            // Passes null user state on to the full overload.
            this.GetCertbagsInfoListAsync(certb_id, branch_no, null);
        }
        
        /// <remarks/>
        public void GetCertbagsInfoListAsync(string certb_id, string branch_no, object userState) {
            if ((this.GetCertbagsInfoListOperationCompleted == null)) {
                // Cached on the first asynchronous call and never replaced afterwards.
                this.GetCertbagsInfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertbagsInfoListOperationCompleted);
            }
            // Sends certb_id and branch_no in signature order, tagged with the caller's userState.
            this.InvokeAsync("GetCertbagsInfoList", new object[] {
                        certb_id,
                        branch_no}, this.GetCertbagsInfoListOperationCompleted, userState);
        }
        
        private void OnGetCertbagsInfoListOperationCompleted(object arg) {
            // Nothing is raised while hc is null.
            if ((this.hc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hc(this, new GetCertbagsInfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/InCertbagFlow", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InCertbagFlow(string card_id, string flow_no, string oper_id, string sale_man, string branch_no, decimal amt, string pay_way, string pay_card, System.Data.DataTable certDetail, ref string err, string checkdata) {
            // The ref string err is sent together with the ten other values, so the array has 11
            // elements. amt is a decimal and checkdata travels after err, so err's place in the
            // array must match its place in the signature.
            object[] results = this.Invoke("InCertbagFlow", new object[] {
                        card_id,
                        flow_no,
                        oper_id,
                        sale_man,
                        branch_no,
                        amt,
                        pay_way,
                        pay_card,
                        certDetail,
                        err,
                        checkdata});
            // Reply element 1 is the err value returned by the server. It overwrites whatever the
            // caller passed in, whatever the boolean outcome is.
            err = ((string)(results[1]));
            // Reply element 0 is unboxed to bool as the call's outcome.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InCertbagFlowAsync(string card_id, string flow_no, string oper_id, string sale_man, string branch_no, decimal amt, string pay_way, string pay_card, System.Data.DataTable certDetail, string err, string checkdata) {
            // The async overloads take err by value, because a ref argument cannot outlive the
            // call. The returned err can be reached only through the completion args.
            this.InCertbagFlowAsync(card_id, flow_no, oper_id, sale_man, branch_no, amt, pay_way, pay_card, certDetail, err, checkdata, null);
        }
        
        /// <remarks/>
        public void InCertbagFlowAsync(string card_id, string flow_no, string oper_id, string sale_man, string branch_no, decimal amt, string pay_way, string pay_card, System.Data.DataTable certDetail, string err, string checkdata, object userState) {
            if ((this.InCertbagFlowOperationCompleted == null)) {
                // The callback for this operation is created once per proxy instance.
                this.InCertbagFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInCertbagFlowOperationCompleted);
            }
            // err is sent as input here just as in the blocking call, so the array again has 11
            // elements.
            this.InvokeAsync("InCertbagFlow", new object[] {
                        card_id,
                        flow_no,
                        oper_id,
                        sale_man,
                        branch_no,
                        amt,
                        pay_way,
                        pay_card,
                        certDetail,
                        err,
                        checkdata}, this.InCertbagFlowOperationCompleted, userState);
        }
        
        private void OnInCertbagFlowOperationCompleted(object arg) {
            // The result, including the returned err, is handed on only when hd is not null.
            if ((this.hd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hd(this, new InCertbagFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/CertbagFlowValidator", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CertbagFlowValidator(string card_id, string[] certbags_ids, System.Data.DataTable certDetail, ref string message) {
            // message is a ref parameter and is sent as the fourth element. The string array
            // certbags_ids and the certDetail table travel as nested XML within the same request.
            object[] results = this.Invoke("CertbagFlowValidator", new object[] {
                        card_id,
                        certbags_ids,
                        certDetail,
                        message});
            // message is replaced by the server's string from the second reply slot.
            message = ((string)(results[1]));
            // The validator's boolean verdict is in element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CertbagFlowValidatorAsync(string card_id, string[] certbags_ids, System.Data.DataTable certDetail, string message) {
            // Without user state, concurrent validations are told apart only by the args objects
            // they produce.
            this.CertbagFlowValidatorAsync(card_id, certbags_ids, certDetail, message, null);
        }
        
        /// <remarks/>
        public void CertbagFlowValidatorAsync(string card_id, string[] certbags_ids, System.Data.DataTable certDetail, string message, object userState) {
            if ((this.CertbagFlowValidatorOperationCompleted == null)) {
                // The callback is created lazily, so an instance that never validates
                // asynchronously never allocates it.
                this.CertbagFlowValidatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertbagFlowValidatorOperationCompleted);
            }
            // The caller's message string goes out as the fourth value, mirroring the ref
            // parameter of the blocking call.
            this.InvokeAsync("CertbagFlowValidator", new object[] {
                        card_id,
                        certbags_ids,
                        certDetail,
                        message}, this.CertbagFlowValidatorOperationCompleted, userState);
        }
        
        private void OnCertbagFlowValidatorOperationCompleted(object arg) {
            // If he is unset, the completion is discarded.
            if ((this.he != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.he(this, new CertbagFlowValidatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/SaveDoSheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDoSheet(string receiveBranchNo, string outWareHouse, string consigner, string operId, string branchNo, string memo, System.Data.DataTable details, out string message) {
            // message is an out parameter, so unlike the ref cases above it is not sent. The
            // signature has 8 parameters, but the request array holds only the 7 inputs, and the
            // reply array still has 2 elements.
            object[] results = this.Invoke("SaveDoSheet", new object[] {
                        receiveBranchNo,
                        outWareHouse,
                        consigner,
                        operId,
                        branchNo,
                        memo,
                        details});
            // Taken from reply element 1; C# requires an out parameter to be assigned before any
            // normal return.
            message = ((string)(results[1]));
            // Element 0 tells the caller whether the server accepted the sheet.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveDoSheetAsync(string receiveBranchNo, string outWareHouse, string consigner, string operId, string branchNo, string memo, System.Data.DataTable details) {
            // The async form has no message parameter at all. The out value comes back only inside
            // the completion args.
            this.SaveDoSheetAsync(receiveBranchNo, outWareHouse, consigner, operId, branchNo, memo, details, null);
        }
        
        /// <remarks/>
        public void SaveDoSheetAsync(string receiveBranchNo, string outWareHouse, string consigner, string operId, string branchNo, string memo, System.Data.DataTable details, object userState) {
            if ((this.SaveDoSheetOperationCompleted == null)) {
                // The callback for this operation is created on first use and cached.
                this.SaveDoSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDoSheetOperationCompleted);
            }
            // DataTable serialization needs the table to have a TableName, so an unnamed details
            // table fails while the request is being written.
            this.InvokeAsync("SaveDoSheet", new object[] {
                        receiveBranchNo,
                        outWareHouse,
                        consigner,
                        operId,
                        branchNo,
                        memo,
                        details}, this.SaveDoSheetOperationCompleted, userState);
        }
        
        private void OnSaveDoSheetOperationCompleted(object arg) {
            // hf receives the typed args only when it is set.
            if ((this.hf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hf(this, new SaveDoSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/ApproveDoSheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApproveDoSheet(string sheetNo, string operId, string branchNo, string memo, out string message) {
            // Four inputs are sent; the out message is filled only from the reply.
            object[] results = this.Invoke("ApproveDoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo});
            // The second reply element gives the server's message for the approval.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApproveDoSheetAsync(string sheetNo, string operId, string branchNo, string memo) {
            // Starts the approval without any user state.
            this.ApproveDoSheetAsync(sheetNo, operId, branchNo, memo, null);
        }
        
        /// <remarks/>
        public void ApproveDoSheetAsync(string sheetNo, string operId, string branchNo, string memo, object userState) {
            if ((this.ApproveDoSheetOperationCompleted == null)) {
                // The delegate is built once and then reused by every ApproveDoSheet async call.
                this.ApproveDoSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveDoSheetOperationCompleted);
            }
            // The argument order sheetNo, operId, branchNo, memo must match the synchronous
            // ApproveDoSheet, whose metadata the base class uses.
            this.InvokeAsync("ApproveDoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo}, this.ApproveDoSheetOperationCompleted, userState);
        }
        
        private void OnApproveDoSheetOperationCompleted(object arg) {
            // hg is invoked only when it is not null.
            if ((this.hg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hg(this, new ApproveDoSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/DeleteDoSheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDoSheet(string sheetNo, string operId, string branchNo, out string message) {
            // The request has the same three-input shape as DeleteCrSheet and DeletePiSheet; only
            // the operation name and SOAP action differ.
            object[] results = this.Invoke("DeleteDoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo});
            // The out message is read before the boolean, from the second reply slot.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteDoSheetAsync(string sheetNo, string operId, string branchNo) {
            // Passes null for user state.
            this.DeleteDoSheetAsync(sheetNo, operId, branchNo, null);
        }
        
        /// <remarks/>
        public void DeleteDoSheetAsync(string sheetNo, string operId, string branchNo, object userState) {
            if ((this.DeleteDoSheetOperationCompleted == null)) {
                // Cached after the first asynchronous delete.
                this.DeleteDoSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDoSheetOperationCompleted);
            }
            // Only the three inputs are sent, because the out message has no request element.
            this.InvokeAsync("DeleteDoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo}, this.DeleteDoSheetOperationCompleted, userState);
        }
        
        private void OnDeleteDoSheetOperationCompleted(object arg) {
            // The delete result is forwarded only if hh is set.
            if ((this.hh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hh(this, new DeleteDoSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/DeleteCrSheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCrSheet(string sheetNo, string operId, string branchNo, out string message) {
            // The operation string "DeleteCrSheet" must match this method's name for the base
            // class to find the attribute above.
            object[] results = this.Invoke("DeleteCrSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo});
            // The message text returned by the server lands in the out parameter.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCrSheetAsync(string sheetNo, string operId, string branchNo) {
            // The short form supplies no state object.
            this.DeleteCrSheetAsync(sheetNo, operId, branchNo, null);
        }
        
        /// <remarks/>
        public void DeleteCrSheetAsync(string sheetNo, string operId, string branchNo, object userState) {
            if ((this.DeleteCrSheetOperationCompleted == null)) {
                // The callback is created once per instance, as in the other operations.
                this.DeleteCrSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCrSheetOperationCompleted);
            }
            // Sheet number, operator and branch are sent in signature order.
            this.InvokeAsync("DeleteCrSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo}, this.DeleteCrSheetOperationCompleted, userState);
        }
        
        private void OnDeleteCrSheetOperationCompleted(object arg) {
            // Without hi, the completion of DeleteCrSheet is silently dropped.
            if ((this.hi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hi(this, new DeleteCrSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/GetPackageRatioList", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPackageRatioList(System.Data.DataTable itemList) {
            // A single-element array: the whole item table is sent in one request, and one table
            // comes back in the reply.
            object[] results = this.Invoke("GetPackageRatioList", new object[] {
                        itemList});
            // The reply table is returned as is; a null reply element yields null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPackageRatioListAsync(System.Data.DataTable itemList) {
            // Forwards itemList with null user state.
            this.GetPackageRatioListAsync(itemList, null);
        }
        
        /// <remarks/>
        public void GetPackageRatioListAsync(System.Data.DataTable itemList, object userState) {
            // First use builds the callback; every later call reuses it.
            if ((this.GetPackageRatioListOperationCompleted == null)) {
                this.GetPackageRatioListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPackageRatioListOperationCompleted);
            }
            // The itemList table needs a TableName to serialize, just like the other DataTable
            // arguments.
            this.InvokeAsync("GetPackageRatioList", new object[] {
                        itemList}, this.GetPackageRatioListOperationCompleted, userState);
        }
        
        private void OnGetPackageRatioListOperationCompleted(object arg) {
            // hj receives the package ratio results only when it is set.
            if ((this.hj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hj(this, new GetPackageRatioListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/SavePiSheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePiSheet(string operId, string currentBranchNo, string supplierNo, string supplierSaleWay, string wareHouse, string buyer, string memo, System.DateTime expirationOfPay, System.Data.DataTable details, ref string message) {
            // Ten values are sent, with the ref message last. expirationOfPay is a DateTime
            // struct, so it can't be null and is always written into the request.
            object[] results = this.Invoke("SavePiSheet", new object[] {
                        operId,
                        currentBranchNo,
                        supplierNo,
                        supplierSaleWay,
                        wareHouse,
                        buyer,
                        memo,
                        expirationOfPay,
                        details,
                        message});
            // The message returned by the server replaces the caller's value after the call.
            message = ((string)(results[1]));
            // The success flag from reply element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SavePiSheetAsync(string operId, string currentBranchNo, string supplierNo, string supplierSaleWay, string wareHouse, string buyer, string memo, System.DateTime expirationOfPay, System.Data.DataTable details, string message) {
            // The async forms pass message by value, so the server's reply text comes back only
            // through the completion args.
            this.SavePiSheetAsync(operId, currentBranchNo, supplierNo, supplierSaleWay, wareHouse, buyer, memo, expirationOfPay, details, message, null);
        }
        
        /// <remarks/>
        public void SavePiSheetAsync(string operId, string currentBranchNo, string supplierNo, string supplierSaleWay, string wareHouse, string buyer, string memo, System.DateTime expirationOfPay, System.Data.DataTable details, string message, object userState) {
            if ((this.SavePiSheetOperationCompleted == null)) {
                // The callback is created on the first asynchronous save and kept for later ones.
                this.SavePiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePiSheetOperationCompleted);
            }
            // The ten values go out in the same order as the blocking SavePiSheet signature,
            // message included.
            this.InvokeAsync("SavePiSheet", new object[] {
                        operId,
                        currentBranchNo,
                        supplierNo,
                        supplierSaleWay,
                        wareHouse,
                        buyer,
                        memo,
                        expirationOfPay,
                        details,
                        message}, this.SavePiSheetOperationCompleted, userState);
        }
        
        private void OnSavePiSheetOperationCompleted(object arg) {
            // hk is called only if it is not null.
            if ((this.hk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hk(this, new SavePiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/ApprovePiSheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApprovePiSheet(string sheetNo, string operId, string branchNo, string memo, out string message) {
            // Apart from the operation name, this is the same four-input request as ApproveDoSheet
            // and ApproveDySheet.
            object[] results = this.Invoke("ApprovePiSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo});
            // The server's message is read from reply element 1.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApprovePiSheetAsync(string sheetNo, string operId, string branchNo, string memo) {
            // Begins the approval without a state object.
            this.ApprovePiSheetAsync(sheetNo, operId, branchNo, memo, null);
        }
        
        /// <remarks/>
        public void ApprovePiSheetAsync(string sheetNo, string operId, string branchNo, string memo, object userState) {
            if ((this.ApprovePiSheetOperationCompleted == null)) {
                // Lazily creates and caches the completion callback.
                this.ApprovePiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApprovePiSheetOperationCompleted);
            }
            // sheetNo leads the array, matching its first place in the signature.
            this.InvokeAsync("ApprovePiSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo}, this.ApprovePiSheetOperationCompleted, userState);
        }
        
        private void OnApprovePiSheetOperationCompleted(object arg) {
            // Forwarded to hl only when that member is set.
            if ((this.hl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hl(this, new ApprovePiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/DeletePiSheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletePiSheet(string sheetNo, string operId, string branchNo, out string message) {
            // message is out-only, so three values make up the request.
            object[] results = this.Invoke("DeletePiSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo});
            // The returned message is taken from the second reply element.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeletePiSheetAsync(string sheetNo, string operId, string branchNo) {
            // Uses null as the user state.
            this.DeletePiSheetAsync(sheetNo, operId, branchNo, null);
        }
        
        /// <remarks/>
        public void DeletePiSheetAsync(string sheetNo, string operId, string branchNo, object userState) {
            if ((this.DeletePiSheetOperationCompleted == null)) {
                // The callback is created on first use of this operation and reused after that.
                this.DeletePiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePiSheetOperationCompleted);
            }
            // The operation name selects DeletePiSheet's metadata for both the request and the
            // reply.
            this.InvokeAsync("DeletePiSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo}, this.DeletePiSheetOperationCompleted, userState);
        }
        
        private void OnDeletePiSheetOperationCompleted(object arg) {
            // hm is called only when it is not null.
            if ((this.hm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hm(this, new DeletePiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/SaveDySheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDySheet(string operId, string branch_no, string d_branch_no, string buyer, string memo, System.DateTime valid_date, System.Data.DataTable details, ref string message) {
            // Eight values are sent, with the ref message last. branch_no and d_branch_no are
            // separate request elements named exactly as spelled here, and the valid_date struct
            // is always written.
            object[] results = this.Invoke("SaveDySheet", new object[] {
                        operId,
                        branch_no,
                        d_branch_no,
                        buyer,
                        memo,
                        valid_date,
                        details,
                        message});
            // The server's message overwrites the caller's message after the round trip.
            message = ((string)(results[1]));
            // Reply element 0 holds the save result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveDySheetAsync(string operId, string branch_no, string d_branch_no, string buyer, string memo, System.DateTime valid_date, System.Data.DataTable details, string message) {
            // message is passed by value, as in the other ref-style operations' async forms.
            this.SaveDySheetAsync(operId, branch_no, d_branch_no, buyer, memo, valid_date, details, message, null);
        }
        
        /// <remarks/>
        public void SaveDySheetAsync(string operId, string branch_no, string d_branch_no, string buyer, string memo, System.DateTime valid_date, System.Data.DataTable details, string message, object userState) {
            if ((this.SaveDySheetOperationCompleted == null)) {
                // The delegate is created only on the first asynchronous save.
                this.SaveDySheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDySheetOperationCompleted);
            }
            // The argument order must match SaveDySheet, because the base class maps them through
            // that method's metadata.
            this.InvokeAsync("SaveDySheet", new object[] {
                        operId,
                        branch_no,
                        d_branch_no,
                        buyer,
                        memo,
                        valid_date,
                        details,
                        message}, this.SaveDySheetOperationCompleted, userState);
        }
        
        private void OnSaveDySheetOperationCompleted(object arg) {
            // hn receives the typed result only if it is set.
            if ((this.hn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hn(this, new SaveDySheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.service.example/ApproveDySheet", RequestNamespace="http://pos.service.example/", ResponseNamespace="http://pos.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApproveDySheet(string sheetNo, string operId, string branchNo, string memo, out string message) {
            // The request is four inputs long; message comes back only in the reply.
            object[] results = this.Invoke("ApproveDySheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo});
            // message is set from reply element 1 on every normal return.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApproveDySheetAsync(string sheetNo, string operId, string branchNo, string memo) {
            // The approval starts with null user state.
            this.ApproveDySheetAsync(sheetNo, operId, branchNo, memo, null);
        }
        
        /// <remarks/>
        public void ApproveDySheetAsync(string sheetNo, string operId, string branchNo, string memo, object userState) {
            if ((this.ApproveDySheetOperationCompleted == null)) {
                // The callback is built once and cached for later approvals.
                this.ApproveDySheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveDySheetOperationCompleted);
            }
            // The four inputs are sent in signature order along with the caller's userState.
            this.InvokeAsync("ApproveDySheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo}, this.ApproveDySheetOperationCompleted, userState);
        }
        
        private void OnApproveDySheetOperationCompleted(object arg) {
            // The last operation's completion reaches callers only through ho, and only when ho is
            // not null.
            if ((this.ho != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ho(this, new ApproveDySheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
