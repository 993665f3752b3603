/*
 * Calls a remote SOAP point-of-sale service to save, check, approve and delete sheets, look up
 * cost prices and item stock, and fetch sheet print info, as part of the PosService client proxy.
 * Every operation except SaveJOSheet has three parts. A blocking method packs its arguments by
 * position into an object array, passes it to Invoke, and casts the returned slots back. A pair of
 * Async overloads follows, where the shorter one passes a null user state to the longer. A private
 * handler turns the framework's completion arguments into a typed Completed event. Each longer
 * Async overload creates its SendOrPostCallback field once per instance and hands it to
 * InvokeAsync, which calls it when the response arrives. Result arrays hold the return value in
 * slot 0, followed by any out or ref parameters in declaration order.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;

    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Forwards with a null user state, which suits callers that run one SaveJOSheet request at
        /// a time and need no token to match a completion to its request.
        /// </summary>
        public void SaveJOSheetAsync(string branchNo, string dbNo, string orderMan, string operId, string reasonNo, string loginBranchNo, string memo, System.Data.DataTable details) {
            this.SaveJOSheetAsync(branchNo, dbNo, orderMan, operId, reasonNo, loginBranchNo, memo, details, null);
        }
        
        /// <summary>
        /// Starts SaveJOSheet without blocking and returns at once. The outcome reaches the caller
        /// only through the SaveJOSheetCompleted event, where SOAP faults and transport failures
        /// appear as the Error of the event arguments instead of being thrown here.
        /// </summary>
        public void SaveJOSheetAsync(string branchNo, string dbNo, string orderMan, string operId, string reasonNo, string loginBranchNo, string memo, System.Data.DataTable details, object userState) {
            // The delegate is built on first use and stored, so later calls on this instance reuse
            // the same callback bound to OnSaveJOSheetOperationCompleted.
            if ((this.SaveJOSheetOperationCompleted == null)) {
                this.SaveJOSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveJOSheetOperationCompleted);
            }
            // The array follows the parameter order because the serializer maps values to request
            // elements by position; reordering it sends values under the wrong element names. The
            // details DataTable must have a TableName, or the XML serializer cannot write it.
            // InvokeAsync captures the caller's synchronization context, so the completion later
            // runs there, for example on a form's UI thread.
            this.InvokeAsync("SaveJOSheet", new object[] {
                        branchNo,
                        dbNo,
                        orderMan,
                        operId,
                        reasonNo,
                        loginBranchNo,
                        memo,
                        details}, this.SaveJOSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished SaveJOSheet call, success or failure, on the context captured
        /// when InvokeAsync was called.
        /// </summary>
        private void OnSaveJOSheetOperationCompleted(object arg) {
            // If nothing subscribed to the event, the response and any error are discarded without
            // notice.
            if ((this.SaveJOSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array, error, cancel flag and user state are passed on unchanged;
                // the typed arguments give subscribers the response.
                this.SaveJOSheetCompleted(this, new SaveJOSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds this method to the IsExistsJOSheet SOAP action in document/literal wrapped style.
        /// The request is one element named after the operation in the given namespace, holding
        /// sheetNo as its child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistsJOSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsJOSheet(string sheetNo) {
            // Invoke blocks the calling thread until the response arrives, and throws on a SOAP
            // fault or transport failure. The string must match this method's name so Invoke finds
            // the attribute above and the parameter layout.
            object[] results = this.Invoke("IsExistsJOSheet", new object[] {
                        sheetNo});
            // Slot 0 holds the service's boolean reply, unboxed here.
            return ((bool)(results[0]));
        }
        
        public void IsExistsJOSheetAsync(string sheetNo) {
            // Null user state: completions of overlapping calls cannot be told apart by token.
            this.IsExistsJOSheetAsync(sheetNo, null);
        }
        
        /// <summary>
        /// Non-blocking form of IsExistsJOSheet; the boolean arrives in slot 0 of the Results
        /// handed to IsExistsJOSheetCompleted.
        /// </summary>
        public void IsExistsJOSheetAsync(string sheetNo, object userState) {
            // Created once per instance and reused by every later IsExistsJOSheet async call.
            if ((this.IsExistsJOSheetOperationCompleted == null)) {
                this.IsExistsJOSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsJOSheetOperationCompleted);
            }
            // The single argument sits in slot 0, matching the lone sheetNo element of the
            // request.
            this.InvokeAsync("IsExistsJOSheet", new object[] {
                        sheetNo}, this.IsExistsJOSheetOperationCompleted, userState);
        }
        
        private void OnIsExistsJOSheetOperationCompleted(object arg) {
            // With no subscriber, the answer and any error are dropped.
            if ((this.IsExistsJOSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsJOSheetCompleted(this, new IsExistsJOSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same single-argument existence check as IsExistsJOSheet, sent to the IsExistsPISheet
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistsPISheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsPISheet(string sheetNo) {
            // Blocks until the reply arrives; faults and network failures are thrown as
            // exceptions.
            object[] results = this.Invoke("IsExistsPISheet", new object[] {
                        sheetNo});
            return ((bool)(results[0]));
        }
        
        public void IsExistsPISheetAsync(string sheetNo) {
            this.IsExistsPISheetAsync(sheetNo, null);
        }
        
        /// <summary>
        /// The outcome comes only through IsExistsPISheetCompleted, on the context that was current
        /// at this call.
        /// </summary>
        public void IsExistsPISheetAsync(string sheetNo, object userState) {
            // Lazy one-time creation of the shared callback for this operation.
            if ((this.IsExistsPISheetOperationCompleted == null)) {
                this.IsExistsPISheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsPISheetOperationCompleted);
            }
            this.InvokeAsync("IsExistsPISheet", new object[] {
                        sheetNo}, this.IsExistsPISheetOperationCompleted, userState);
        }
        
        private void OnIsExistsPISheetOperationCompleted(object arg) {
            // Without a subscriber the reply is discarded.
            if ((this.IsExistsPISheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsPISheetCompleted(this, new IsExistsPISheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Existence check for the IsExistsSOSheet action, with the same shape as the other sheet
        /// checks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistsSOSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsSOSheet(string sheetNo) {
            // Blocking round trip; the operation name must equal this method's name for Invoke to
            // find its metadata.
            object[] results = this.Invoke("IsExistsSOSheet", new object[] {
                        sheetNo});
            return ((bool)(results[0]));
        }
        
        public void IsExistsSOSheetAsync(string sheetNo) {
            this.IsExistsSOSheetAsync(sheetNo, null);
        }
        
        /// <summary>
        /// Reports through IsExistsSOSheetCompleted; errors come back as Error, not thrown here.
        /// </summary>
        public void IsExistsSOSheetAsync(string sheetNo, object userState) {
            if ((this.IsExistsSOSheetOperationCompleted == null)) {
                this.IsExistsSOSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsSOSheetOperationCompleted);
            }
            this.InvokeAsync("IsExistsSOSheet", new object[] {
                        sheetNo}, this.IsExistsSOSheetOperationCompleted, userState);
        }
        
        private void OnIsExistsSOSheetOperationCompleted(object arg) {
            // No subscriber means the result is lost.
            if ((this.IsExistsSOSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsSOSheetCompleted(this, new IsExistsSOSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Existence check for the IsExistsDOSheet action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistsDOSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsDOSheet(string sheetNo) {
            // Blocks the caller for the whole network round trip, so avoid calling it on a UI
            // thread.
            object[] results = this.Invoke("IsExistsDOSheet", new object[] {
                        sheetNo});
            return ((bool)(results[0]));
        }
        
        public void IsExistsDOSheetAsync(string sheetNo) {
            this.IsExistsDOSheetAsync(sheetNo, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart; the boolean is in slot 0 of the Results given to
        /// IsExistsDOSheetCompleted.
        /// </summary>
        public void IsExistsDOSheetAsync(string sheetNo, object userState) {
            if ((this.IsExistsDOSheetOperationCompleted == null)) {
                this.IsExistsDOSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsDOSheetOperationCompleted);
            }
            this.InvokeAsync("IsExistsDOSheet", new object[] {
                        sheetNo}, this.IsExistsDOSheetOperationCompleted, userState);
        }
        
        private void OnIsExistsDOSheetOperationCompleted(object arg) {
            // Skipped entirely when no handler is attached.
            if ((this.IsExistsDOSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsDOSheetCompleted(this, new IsExistsDOSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Existence check for the IsExistsDiSheet action; the lower-case i is part of both the
        /// action name and the operation string below, and both must match the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistsDiSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsDiSheet(string sheetNo) {
            // Blocking call; faults are thrown.
            object[] results = this.Invoke("IsExistsDiSheet", new object[] {
                        sheetNo});
            return ((bool)(results[0]));
        }
        
        public void IsExistsDiSheetAsync(string sheetNo) {
            this.IsExistsDiSheetAsync(sheetNo, null);
        }
        
        /// <summary>
        /// Starts the IsExistsDiSheet request and returns at once.
        /// </summary>
        public void IsExistsDiSheetAsync(string sheetNo, object userState) {
            if ((this.IsExistsDiSheetOperationCompleted == null)) {
                this.IsExistsDiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsDiSheetOperationCompleted);
            }
            this.InvokeAsync("IsExistsDiSheet", new object[] {
                        sheetNo}, this.IsExistsDiSheetOperationCompleted, userState);
        }
        
        private void OnIsExistsDiSheetOperationCompleted(object arg) {
            // A missing subscriber drops the reply.
            if ((this.IsExistsDiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsDiSheetCompleted(this, new IsExistsDiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four values and gets back a success flag and a message. The message is output only
        /// and is not part of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/ApproveJoSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApproveJoSheet(string sheetNo, string operId, string branchNo, string memo, out string message) {
            // Only the four input values go in the request array; the out parameter has no slot
            // here.
            object[] results = this.Invoke("ApproveJoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo});
            // Out parameters follow the return value in the response, so the message is slot 1 and
            // the flag is slot 0. For example, a response array of true and a message text sets
            // message to that text and returns true.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The async forms have no message parameter; the message is reachable only as slot 1 of
        /// the Results given to ApproveJoSheetCompleted.
        /// </summary>
        public void ApproveJoSheetAsync(string sheetNo, string operId, string branchNo, string memo) {
            this.ApproveJoSheetAsync(sheetNo, operId, branchNo, memo, null);
        }
        
        public void ApproveJoSheetAsync(string sheetNo, string operId, string branchNo, string memo, object userState) {
            if ((this.ApproveJoSheetOperationCompleted == null)) {
                this.ApproveJoSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveJoSheetOperationCompleted);
            }
            // The order sheetNo, operId, branchNo, memo must match the synchronous method, since
            // both map to the same request elements.
            this.InvokeAsync("ApproveJoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo}, this.ApproveJoSheetOperationCompleted, userState);
        }
        
        private void OnApproveJoSheetOperationCompleted(object arg) {
            // With no subscriber, both the flag and the message are discarded.
            if ((this.ApproveJoSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveJoSheetCompleted(this, new ApproveJoSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by sheet number with the acting operator and branch, returning a flag plus a
        /// message from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/DeleteJoSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteJoSheet(string sheetNo, string operId, string branchNo, out string message) {
            // Three inputs only; the out message has no request slot.
            object[] results = this.Invoke("DeleteJoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo});
            // The message is slot 1 and the flag is slot 0, the same layout as the approve calls.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteJoSheetAsync(string sheetNo, string operId, string branchNo) {
            this.DeleteJoSheetAsync(sheetNo, operId, branchNo, null);
        }
        
        /// <summary>
        /// The outcome and message come through DeleteJoSheetCompleted; nothing is returned here.
        /// </summary>
        public void DeleteJoSheetAsync(string sheetNo, string operId, string branchNo, object userState) {
            if ((this.DeleteJoSheetOperationCompleted == null)) {
                this.DeleteJoSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteJoSheetOperationCompleted);
            }
            this.InvokeAsync("DeleteJoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo}, this.DeleteJoSheetOperationCompleted, userState);
        }
        
        private void OnDeleteJoSheetOperationCompleted(object arg) {
            // Dropped without a subscriber.
            if ((this.DeleteJoSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteJoSheetCompleted(this, new DeleteJoSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two DataTables and returns one. Each table must have a TableName to be serialized,
        /// and the returned table is rebuilt from the response XML, not shared with either
        /// argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetCostPrice", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCostPrice(System.Data.DataTable condition, System.Data.DataTable items) {
            // Both tables are written into the request in the order condition, then items.
            object[] results = this.Invoke("GetCostPrice", new object[] {
                        condition,
                        items});
            // Slot 0 is cast to DataTable; a reply without a table gives null here.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetCostPriceAsync(System.Data.DataTable condition, System.Data.DataTable items) {
            this.GetCostPriceAsync(condition, items, null);
        }
        
        /// <summary>
        /// The non-blocking form serializes the tables when the request is sent, so changing them
        /// before completion can change what is sent.
        /// </summary>
        public void GetCostPriceAsync(System.Data.DataTable condition, System.Data.DataTable items, object userState) {
            if ((this.GetCostPriceOperationCompleted == null)) {
                this.GetCostPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCostPriceOperationCompleted);
            }
            this.InvokeAsync("GetCostPrice", new object[] {
                        condition,
                        items}, this.GetCostPriceOperationCompleted, userState);
        }
        
        private void OnGetCostPriceOperationCompleted(object arg) {
            // No subscriber means the returned table is discarded.
            if ((this.GetCostPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCostPriceCompleted(this, new GetCostPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a sheet from header fields and a details table, returning a success flag and a
        /// message; unlike SaveJOSheet it takes no dbNo or reasonNo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SaveHSSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveHSSheet(string branchNo, string orderMan, string operId, string loginBranchNo, string memo, System.Data.DataTable details, out string message) {
            // The request order is branchNo, orderMan, operId, loginBranchNo, memo, details; the
            // out message is not sent.
            object[] results = this.Invoke("SaveHSSheet", new object[] {
                        branchNo,
                        orderMan,
                        operId,
                        loginBranchNo,
                        memo,
                        details});
            // Slot 1 holds the message, slot 0 holds the flag.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The async overloads drop the out message from the signature; it returns inside the
        /// Results given to SaveHSSheetCompleted.
        /// </summary>
        public void SaveHSSheetAsync(string branchNo, string orderMan, string operId, string loginBranchNo, string memo, System.Data.DataTable details) {
            this.SaveHSSheetAsync(branchNo, orderMan, operId, loginBranchNo, memo, details, null);
        }
        
        public void SaveHSSheetAsync(string branchNo, string orderMan, string operId, string loginBranchNo, string memo, System.Data.DataTable details, object userState) {
            if ((this.SaveHSSheetOperationCompleted == null)) {
                this.SaveHSSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveHSSheetOperationCompleted);
            }
            // Must keep the same six-value order as the synchronous call.
            this.InvokeAsync("SaveHSSheet", new object[] {
                        branchNo,
                        orderMan,
                        operId,
                        loginBranchNo,
                        memo,
                        details}, this.SaveHSSheetOperationCompleted, userState);
        }
        
        private void OnSaveHSSheetOperationCompleted(object arg) {
            // The response is lost when no handler is attached.
            if ((this.SaveHSSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveHSSheetCompleted(this, new SaveHSSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Existence check for the IsExistsHSSheet action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistsHSSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsHSSheet(string sheetNo) {
            // Blocking round trip for one sheet number.
            object[] results = this.Invoke("IsExistsHSSheet", new object[] {
                        sheetNo});
            return ((bool)(results[0]));
        }
        
        public void IsExistsHSSheetAsync(string sheetNo) {
            this.IsExistsHSSheetAsync(sheetNo, null);
        }
        
        /// <summary>
        /// Non-blocking version; the result is slot 0 of the completed Results.
        /// </summary>
        public void IsExistsHSSheetAsync(string sheetNo, object userState) {
            if ((this.IsExistsHSSheetOperationCompleted == null)) {
                this.IsExistsHSSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsHSSheetOperationCompleted);
            }
            this.InvokeAsync("IsExistsHSSheet", new object[] {
                        sheetNo}, this.IsExistsHSSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsExistsHSSheetCompleted only when someone is listening.
        /// </summary>
        private void OnIsExistsHSSheetOperationCompleted(object arg) {
            if ((this.IsExistsHSSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsHSSheetCompleted(this, new IsExistsHSSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same four-in, flag-and-message-out shape as ApproveJoSheet, sent to the ApproveHSSheet
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/ApproveHSSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApproveHSSheet(string sheetNo, string operId, string branchNo, string memo, out string message) {
            object[] results = this.Invoke("ApproveHSSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo});
            // The message is read from slot 1 before the flag is returned from slot 0.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ApproveHSSheetAsync(string sheetNo, string operId, string branchNo, string memo) {
            this.ApproveHSSheetAsync(sheetNo, operId, branchNo, memo, null);
        }
        
        /// <summary>
        /// The message is available only through ApproveHSSheetCompleted's Results.
        /// </summary>
        public void ApproveHSSheetAsync(string sheetNo, string operId, string branchNo, string memo, object userState) {
            if ((this.ApproveHSSheetOperationCompleted == null)) {
                this.ApproveHSSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveHSSheetOperationCompleted);
            }
            this.InvokeAsync("ApproveHSSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo}, this.ApproveHSSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dropped without a subscriber.
        /// </summary>
        private void OnApproveHSSheetOperationCompleted(object arg) {
            if ((this.ApproveHSSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveHSSheetCompleted(this, new ApproveHSSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors DeleteJoSheet for the DeleteHSSheet action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/DeleteHSSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteHSSheet(string sheetNo, string operId, string branchNo, out string message) {
            object[] results = this.Invoke("DeleteHSSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo});
            // Slot 1 is the message, slot 0 is the success flag.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteHSSheetAsync(string sheetNo, string operId, string branchNo) {
            this.DeleteHSSheetAsync(sheetNo, operId, branchNo, null);
        }
        
        /// <summary>
        /// The result and message come back through DeleteHSSheetCompleted.
        /// </summary>
        public void DeleteHSSheetAsync(string sheetNo, string operId, string branchNo, object userState) {
            if ((this.DeleteHSSheetOperationCompleted == null)) {
                this.DeleteHSSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteHSSheetOperationCompleted);
            }
            this.InvokeAsync("DeleteHSSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo}, this.DeleteHSSheetOperationCompleted, userState);
        }
        
        private void OnDeleteHSSheetOperationCompleted(object arg) {
            if ((this.DeleteHSSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteHSSheetCompleted(this, new DeleteHSSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a print-info object built from the response XML by the serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetHSSheetInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sheet_Print_InfoOfHSDetailDTO GetHSSheetInfo(string sheetNo) {
            object[] results = this.Invoke("GetHSSheetInfo", new object[] {
                        sheetNo});
            // Slot 0 is cast to the DTO type; a reply without that element gives null.
            return ((Sheet_Print_InfoOfHSDetailDTO)(results[0]));
        }
        
        public void GetHSSheetInfoAsync(string sheetNo) {
            this.GetHSSheetInfoAsync(sheetNo, null);
        }
        
        /// <summary>
        /// The DTO arrives as slot 0 of the Results given to GetHSSheetInfoCompleted.
        /// </summary>
        public void GetHSSheetInfoAsync(string sheetNo, object userState) {
            if ((this.GetHSSheetInfoOperationCompleted == null)) {
                this.GetHSSheetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHSSheetInfoOperationCompleted);
            }
            this.InvokeAsync("GetHSSheetInfo", new object[] {
                        sheetNo}, this.GetHSSheetInfoOperationCompleted, userState);
        }
        
        private void OnGetHSSheetInfoOperationCompleted(object arg) {
            if ((this.GetHSSheetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHSSheetInfoCompleted(this, new GetHSSheetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the branch and the items as one string, and gets back an array of item records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemsStock", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemInfo[] GetItemsStock(string branchNo, string items) {
            // The items value goes as a single string element; any list format inside it is left
            // to the service.
            object[] results = this.Invoke("GetItemsStock", new object[] {
                        branchNo,
                        items});
            // Slot 0 is cast to an ItemInfo array; an empty or missing array in the reply gives an
            // empty array or null, not an exception.
            return ((ItemInfo[])(results[0]));
        }
        
        public void GetItemsStockAsync(string branchNo, string items) {
            this.GetItemsStockAsync(branchNo, items, null);
        }
        
        /// <summary>
        /// The array is delivered only through GetItemsStockCompleted.
        /// </summary>
        public void GetItemsStockAsync(string branchNo, string items, object userState) {
            if ((this.GetItemsStockOperationCompleted == null)) {
                this.GetItemsStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemsStockOperationCompleted);
            }
            this.InvokeAsync("GetItemsStock", new object[] {
                        branchNo,
                        items}, this.GetItemsStockOperationCompleted, userState);
        }
        
        private void OnGetItemsStockOperationCompleted(object arg) {
            if ((this.GetItemsStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemsStockCompleted(this, new GetItemsStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The message here is ref, not out. Its current value is sent as the last request element,
        /// and the service's value replaces it on return. expirationOfPay is a value type, so a
        /// date is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SaveSOSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveSOSheet(string operId, string currentBranchNo, string supplierNo, string supplierSaleWay, string wareHouse, string buyer, string memo, System.DateTime expirationOfPay, System.Data.DataTable details, ref string message) {
            // Ten values go out, and message is included because a ref parameter is both input and
            // output.
            object[] results = this.Invoke("SaveSOSheet", new object[] {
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
            // Slot 1 of the response overwrites the caller's message variable, and slot 0 gives
            // the flag.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Here message is passed by value: it is sent with the request, but the caller's variable
        /// is never updated, and the returned message is only in the completed Results.
        /// </summary>
        public void SaveSOSheetAsync(string operId, string currentBranchNo, string supplierNo, string supplierSaleWay, string wareHouse, string buyer, string memo, System.DateTime expirationOfPay, System.Data.DataTable details, string message) {
            this.SaveSOSheetAsync(operId, currentBranchNo, supplierNo, supplierSaleWay, wareHouse, buyer, memo, expirationOfPay, details, message, null);
        }
        
        public void SaveSOSheetAsync(string operId, string currentBranchNo, string supplierNo, string supplierSaleWay, string wareHouse, string buyer, string memo, System.DateTime expirationOfPay, System.Data.DataTable details, string message, object userState) {
            if ((this.SaveSOSheetOperationCompleted == null)) {
                this.SaveSOSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveSOSheetOperationCompleted);
            }
            // The order must match the synchronous SaveSOSheet exactly, including message last.
            this.InvokeAsync("SaveSOSheet", new object[] {
                        operId,
                        currentBranchNo,
                        supplierNo,
                        supplierSaleWay,
                        wareHouse,
                        buyer,
                        memo,
                        expirationOfPay,
                        details,
                        message}, this.SaveSOSheetOperationCompleted, userState);
        }
        
        private void OnSaveSOSheetOperationCompleted(object arg) {
            // No subscriber: the flag and the returned message are discarded.
            if ((this.SaveSOSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveSOSheetCompleted(this, new SaveSOSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Flag-and-message approval for the ApproveSOSheet action, with the same request shape as
        /// ApproveJoSheet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/ApproveSOSheet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApproveSOSheet(string sheetNo, string operId, string branchNo, string memo, out string message) {
            // Four inputs; the out message has no request slot.
            object[] results = this.Invoke("ApproveSOSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo});
            // The message is slot 1 and the flag is slot 0.
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ApproveSOSheetAsync(string sheetNo, string operId, string branchNo, string memo) {
            this.ApproveSOSheetAsync(sheetNo, operId, branchNo, memo, null);
        }
        
        /// <summary>
        /// The outcome arrives through ApproveSOSheetCompleted, on the context captured at this
        /// call.
        /// </summary>
        public void ApproveSOSheetAsync(string sheetNo, string operId, string branchNo, string memo, object userState) {
            if ((this.ApproveSOSheetOperationCompleted == null)) {
                this.ApproveSOSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveSOSheetOperationCompleted);
            }
            this.InvokeAsync("ApproveSOSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo}, this.ApproveSOSheetOperationCompleted, userState);
        }
        
        private void OnApproveSOSheetOperationCompleted(object arg) {
            // Raised only when a handler is attached; otherwise the reply is lost.
            if ((this.ApproveSOSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveSOSheetCompleted(this, new ApproveSOSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
