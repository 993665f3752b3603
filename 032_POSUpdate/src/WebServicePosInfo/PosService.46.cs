/*
 * Client-side proxy for a SOAP web service: each remote operation gets a blocking method that
 * returns the decoded reply, and an asynchronous pair that starts the call and later raises a
 * typed completion event. A blocking call packs its arguments into an object array in parameter
 * order, hands it to the base class's Invoke, and casts the first element of the reply array to
 * the declared return type. An asynchronous call lazily creates and caches a SendOrPostCallback
 * field, passes it to InvokeAsync together with the caller's userState, and that callback then
 * copies the outcome into a typed event-args object for the matching Completed event. Any mutable
 * state lives in those cached callback fields and the event subscriptions, one pair per operation.
 * The SOAP action and namespaces on each blocking method's attribute decide how the request is
 * addressed and framed on the wire.
 */
using System.Web;
using System.Web.Services;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using System.Data;
using System.Linq.Expressions;
using System.Data.SqlClient;
namespace POSUpdate.WebServicePosInfo
{
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts CheckItemInfo without blocking the caller, sending oldTS as its single argument;
        /// the result arrives later through OnCheckItemInfoOperationCompleted and the
        /// CheckItemInfoCompleted event, and userState is returned untouched in the event args so
        /// concurrent requests can be told apart.
        /// </summary>
        public void CheckItemInfoAsync(string oldTS, object userState) {
            // The completion delegate is built only on the first asynchronous call and kept in the
            // field, so every later call reuses the same delegate instead of allocating a new one.
            if ((this.CheckItemInfoOperationCompleted == null)) {
                this.CheckItemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckItemInfoOperationCompleted);
            }
            string method = "CheckItemInfo";
            // The array length and slot order must match the parameter order the service expects,
            // because the wrapped request writes one child element per slot in this order.
            object[] args = new object[1];
            args[0] = oldTS;
            // InvokeAsync returns at once; the cached callback runs only when the reply, an error
            // or a cancellation is available.
            this.InvokeAsync(method, args, this.CheckItemInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's InvokeCompletedEventArgs as a plain object, which is why it is
        /// cast before its fields are read.
        /// </summary>
        private void OnCheckItemInfoOperationCompleted(object arg) {
            // The subscriber check happens at completion time rather than when the call starts, so
            // a handler attached after CheckItemInfoAsync but before the reply still fires; with
            // no handler the result, including any error, is dropped without notice.
            if ((this.CheckItemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args, so a handler has to check Error and Cancelled itself before relying on the
                // result.
                this.CheckItemInfoCompleted(this, new CheckItemInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal with wrapped parameters: the request body is one element named after
        /// the operation in the given namespace, with a child for each parameter, and the first
        /// string is sent as the SOAP action header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/UpdateWorderState", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateWorderState(string sheet_no, string source_id, bool isWRD) {
            // Invoke blocks the calling thread until the reply arrives; the method name string is
            // used to find this method's SOAP metadata, so it has to stay identical to the C#
            // method name, and a server fault comes back as a thrown exception rather than a false
            // result.
            object[] results = this.Invoke("UpdateWorderState", new object[] {
                        sheet_no,
                        source_id,
                        isWRD});
            // The reply array holds the return value first; unboxing to bool needs a real boolean
            // there, whereas the string-returning methods below pass a null reply straight
            // through.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the same call with a null userState.
        /// </summary>
        public void UpdateWorderStateAsync(string sheet_no, string source_id, bool isWRD) {
            this.UpdateWorderStateAsync(sheet_no, source_id, isWRD, null);
        }
        
        /// <summary>
        /// Same three arguments as the blocking version, with isWRD boxed into the object array;
        /// the outcome is reported through UpdateWorderStateCompleted.
        /// </summary>
        public void UpdateWorderStateAsync(string sheet_no, string source_id, bool isWRD, object userState) {
            // Lazily creates and caches the completion delegate for this operation only; each
            // operation keeps its own field, so callbacks of different operations never get mixed
            // up.
            if ((this.UpdateWorderStateOperationCompleted == null)) {
                this.UpdateWorderStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateWorderStateOperationCompleted);
            }
            string method = "UpdateWorderState";
            // Three slots in the same order as the blocking call: sheet_no, source_id, then isWRD.
            object[] args = new object[3];
            args[0] = sheet_no;
            args[1] = source_id;
            args[2] = isWRD;
            this.InvokeAsync(method, args, this.UpdateWorderStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completed UpdateWorderState call to its event, wrapping the raw completion
        /// data in the typed args class.
        /// </summary>
        private void OnUpdateWorderStateOperationCompleted(object arg) {
            // When nothing is subscribed the outcome is discarded, so a caller that needs the
            // boolean reply must attach the handler before the reply can come back.
            if ((this.UpdateWorderStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateWorderStateCompleted(this, new UpdateWorderStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action is built from the lower-camel operation name exactly as the service
        /// exposes it, so the casing here has to match the server and cannot be tidied
        /// independently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/checkWOrderNewState", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string checkWOrderNewState(string sheet_no) {
            // Sends the single sheet_no string and blocks until the service replies.
            object[] results = this.Invoke("checkWOrderNewState", new object[] {
                        sheet_no});
            // A string cast on the first reply slot returns null when the service sends no value,
            // so callers should expect null as well as text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts checkWOrderNewState with no caller state; results are delivered only through
        /// checkWOrderNewStateCompleted.
        /// </summary>
        public void checkWOrderNewStateAsync(string sheet_no) {
            this.checkWOrderNewStateAsync(sheet_no, null);
        }
        
        /// <summary>
        /// Asynchronous form of checkWOrderNewState: packs sheet_no, starts the call and returns at
        /// once, with userState passed back in the event args.
        /// </summary>
        public void checkWOrderNewStateAsync(string sheet_no, object userState) {
            if ((this.checkWOrderNewStateOperationCompleted == null)) {
                this.checkWOrderNewStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckWOrderNewStateOperationCompleted);
            }
            string method = "checkWOrderNewState";
            object[] args = new object[1];
            args[0] = sheet_no;
            this.InvokeAsync(method, args, this.checkWOrderNewStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after checkWOrderNewState finishes and raises checkWOrderNewStateCompleted with the
        /// reply, error, cancellation flag and caller state.
        /// </summary>
        private void OncheckWOrderNewStateOperationCompleted(object arg) {
            if ((this.checkWOrderNewStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkWOrderNewStateCompleted(this, new checkWOrderNewStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal call whose reply is a serialized DataTable; the table's schema and rows
        /// travel together in the XML body and are rebuilt on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetSaleManByCardIds", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSaleManByCardIds(string cardIds, string branchNo) {
            // cardIds and branchNo are sent unchanged as two separate string elements; any list
            // handling inside cardIds is left to the service.
            object[] results = this.Invoke("GetSaleManByCardIds", new object[] {
                        cardIds,
                        branchNo});
            // The first reply slot is cast to DataTable, so a missing table shows up as null
            // rather than as an empty table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState for callers that start only one GetSaleManByCardIds
        /// request at a time.
        /// </summary>
        public void GetSaleManByCardIdsAsync(string cardIds, string branchNo) {
            this.GetSaleManByCardIdsAsync(cardIds, branchNo, null);
        }
        
        /// <summary>
        /// Non-blocking GetSaleManByCardIds; the DataTable reaches the caller through
        /// GetSaleManByCardIdsCompleted.
        /// </summary>
        public void GetSaleManByCardIdsAsync(string cardIds, string branchNo, object userState) {
            if ((this.GetSaleManByCardIdsOperationCompleted == null)) {
                this.GetSaleManByCardIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaleManByCardIdsOperationCompleted);
            }
            string method = "GetSaleManByCardIds";
            // Two slots, cardIds first and branchNo second, matching the blocking call's order.
            object[] args = new object[2];
            args[0] = cardIds;
            args[1] = branchNo;
            this.InvokeAsync(method, args, this.GetSaleManByCardIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished GetSaleManByCardIds call to its typed event; the DataTable stays
        /// inside the Results array until the args class reads it.
        /// </summary>
        private void OnGetSaleManByCardIdsOperationCompleted(object arg) {
            if ((this.GetSaleManByCardIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaleManByCardIdsCompleted(this, new GetSaleManByCardIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as checkWOrderNewState but bound to the checkCHOrderNewState action, so both
        /// must keep their own action strings even though the code is otherwise alike.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/checkCHOrderNewState", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string checkCHOrderNewState(string sheet_no) {
            // Blocks until checkCHOrderNewState replies; a SOAP fault surfaces as an exception
            // from this line.
            object[] results = this.Invoke("checkCHOrderNewState", new object[] {
                        sheet_no});
            // Returns the reply text, or null when the service sends none.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts checkCHOrderNewState without caller state.
        /// </summary>
        public void checkCHOrderNewStateAsync(string sheet_no) {
            this.checkCHOrderNewStateAsync(sheet_no, null);
        }
        
        /// <summary>
        /// Asynchronous checkCHOrderNewState with caller state; the cached delegate below is shared
        /// by every call of this operation on this proxy instance.
        /// </summary>
        public void checkCHOrderNewStateAsync(string sheet_no, object userState) {
            if ((this.checkCHOrderNewStateOperationCompleted == null)) {
                this.checkCHOrderNewStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckCHOrderNewStateOperationCompleted);
            }
            string method = "checkCHOrderNewState";
            object[] args = new object[1];
            args[0] = sheet_no;
            this.InvokeAsync(method, args, this.checkCHOrderNewStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises checkCHOrderNewStateCompleted once the call ends; with no subscriber the reply is
        /// lost.
        /// </summary>
        private void OncheckCHOrderNewStateOperationCompleted(object arg) {
            if ((this.checkCHOrderNewStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkCHOrderNewStateCompleted(this, new checkCHOrderNewStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Status query keyed by sheet_no that returns text, bound to the checkOrderRetStatus
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/checkOrderRetStatus", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string checkOrderRetStatus(string sheet_no) {
            // The single argument travels as the only child of the wrapped request element.
            object[] results = this.Invoke("checkOrderRetStatus", new object[] {
                        sheet_no});
            // Returns the first reply slot as a string, null if the service returned none.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of checkOrderRetStatusAsync.
        /// </summary>
        public void checkOrderRetStatusAsync(string sheet_no) {
            this.checkOrderRetStatusAsync(sheet_no, null);
        }
        
        /// <summary>
        /// Starts checkOrderRetStatus on the asynchronous path; the reply comes back through
        /// checkOrderRetStatusCompleted.
        /// </summary>
        public void checkOrderRetStatusAsync(string sheet_no, object userState) {
            if ((this.checkOrderRetStatusOperationCompleted == null)) {
                this.checkOrderRetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckOrderRetStatusOperationCompleted);
            }
            string method = "checkOrderRetStatus";
            object[] args = new object[1];
            args[0] = sheet_no;
            this.InvokeAsync(method, args, this.checkOrderRetStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework completion data into checkOrderRetStatusCompletedEventArgs and
        /// raises the event if anyone listens.
        /// </summary>
        private void OncheckOrderRetStatusOperationCompleted(object arg) {
            if ((this.checkOrderRetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkOrderRetStatusCompleted(this, new checkOrderRetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a string for an order number through the getFlowNo operation; the argument name
        /// orderno must match what the service expects in the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/getFlowNo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFlowNo(string orderno) {
            // Blocking call with one argument, orderno.
            object[] results = this.Invoke("getFlowNo", new object[] {
                        orderno});
            // The reply is read from slot 0 and cast to string; a null reply stays null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Fire-and-notify form of getFlowNo without caller state.
        /// </summary>
        public void getFlowNoAsync(string orderno) {
            this.getFlowNoAsync(orderno, null);
        }
        
        /// <summary>
        /// Non-blocking getFlowNo; caller state is echoed back in getFlowNoCompleted.
        /// </summary>
        public void getFlowNoAsync(string orderno, object userState) {
            if ((this.getFlowNoOperationCompleted == null)) {
                this.getFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlowNoOperationCompleted);
            }
            string method = "getFlowNo";
            object[] args = new object[1];
            args[0] = orderno;
            this.InvokeAsync(method, args, this.getFlowNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFlowNoCompleted with the finished call's data.
        /// </summary>
        private void OngetFlowNoOperationCompleted(object arg) {
            if ((this.getFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFlowNoCompleted(this, new getFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes voucher_no and returns a string from the GetFlowBranchNo operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetFlowBranchNo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFlowBranchNo(string voucher_no) {
            // Blocks the current thread for the full round trip, so calling it from a UI thread
            // freezes that thread until the reply or a timeout.
            object[] results = this.Invoke("GetFlowBranchNo", new object[] {
                        voucher_no});
            // Null passes through when the service sends no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetFlowBranchNo with a null userState.
        /// </summary>
        public void GetFlowBranchNoAsync(string voucher_no) {
            this.GetFlowBranchNoAsync(voucher_no, null);
        }
        
        /// <summary>
        /// Asynchronous GetFlowBranchNo; control returns before the request completes.
        /// </summary>
        public void GetFlowBranchNoAsync(string voucher_no, object userState) {
            if ((this.GetFlowBranchNoOperationCompleted == null)) {
                this.GetFlowBranchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFlowBranchNoOperationCompleted);
            }
            string method = "GetFlowBranchNo";
            object[] args = new object[1];
            args[0] = voucher_no;
            this.InvokeAsync(method, args, this.GetFlowBranchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the GetFlowBranchNo outcome to its event subscribers.
        /// </summary>
        private void OnGetFlowBranchNoOperationCompleted(object arg) {
            if ((this.GetFlowBranchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFlowBranchNoCompleted(this, new GetFlowBranchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Query with three string inputs returning a DataTable; the argument order below is the
        /// contract with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetWOrderNewByWhere", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetWOrderNewByWhere(string currentBranchNo, string branchNo, string strwhere) {
            // currentBranchNo, branchNo and strwhere are sent as separate elements in this exact
            // order; strwhere is passed through as text without any processing here.
            object[] results = this.Invoke("GetWOrderNewByWhere", new object[] {
                        currentBranchNo,
                        branchNo,
                        strwhere});
            // Rebuilds the returned table from the reply; null means the service sent no table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of GetWOrderNewByWhereAsync.
        /// </summary>
        public void GetWOrderNewByWhereAsync(string currentBranchNo, string branchNo, string strwhere) {
            this.GetWOrderNewByWhereAsync(currentBranchNo, branchNo, strwhere, null);
        }
        
        /// <summary>
        /// Starts GetWOrderNewByWhere without blocking; the three arguments keep the same order as
        /// the blocking call.
        /// </summary>
        public void GetWOrderNewByWhereAsync(string currentBranchNo, string branchNo, string strwhere, object userState) {
            if ((this.GetWOrderNewByWhereOperationCompleted == null)) {
                this.GetWOrderNewByWhereOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWOrderNewByWhereOperationCompleted);
            }
            string method = "GetWOrderNewByWhere";
            // Four parameters on the method but three slots here, because userState stays on the
            // proxy side and is never sent to the service.
            object[] args = new object[3];
            args[0] = currentBranchNo;
            args[1] = branchNo;
            args[2] = strwhere;
            this.InvokeAsync(method, args, this.GetWOrderNewByWhereOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the GetWOrderNewByWhere result to its event once the call ends.
        /// </summary>
        private void OnGetWOrderNewByWhereOperationCompleted(object arg) {
            if ((this.GetWOrderNewByWhereCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWOrderNewByWhereCompleted(this, new GetWOrderNewByWhereCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an array of strings in one call and gets a boolean back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SetWOrderPrint", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetWOrderPrint(string[] lstPrint) {
            // The whole array is a single element of args, not spread out, so the request carries
            // one parameter whose items are serialized as repeated child elements; an empty array
            // sends an empty list.
            object[] results = this.Invoke("SetWOrderPrint", new object[] {
                        lstPrint});
            // Unboxes the boolean reply from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts SetWOrderPrint with no caller state.
        /// </summary>
        public void SetWOrderPrintAsync(string[] lstPrint) {
            this.SetWOrderPrintAsync(lstPrint, null);
        }
        
        /// <summary>
        /// Asynchronous SetWOrderPrint; the array reference is stored in args and serialized when
        /// the request is sent, so changing it right after this call can affect what is sent.
        /// </summary>
        public void SetWOrderPrintAsync(string[] lstPrint, object userState) {
            if ((this.SetWOrderPrintOperationCompleted == null)) {
                this.SetWOrderPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetWOrderPrintOperationCompleted);
            }
            string method = "SetWOrderPrint";
            object[] args = new object[1];
            args[0] = lstPrint;
            this.InvokeAsync(method, args, this.SetWOrderPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetWOrderPrintCompleted with the outcome of the print update.
        /// </summary>
        private void OnSetWOrderPrintOperationCompleted(object arg) {
            if ((this.SetWOrderPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetWOrderPrintCompleted(this, new SetWOrderPrintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-order counterpart of SetWOrderPrint, taking one orderno string instead of an
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SetCHOrderPrint", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetCHOrderPrint(string orderno) {
            // Blocking call carrying orderno as its only element.
            object[] results = this.Invoke("SetCHOrderPrint", new object[] {
                        orderno});
            // The boolean reply is unboxed from the first slot of the results.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of SetCHOrderPrintAsync.
        /// </summary>
        public void SetCHOrderPrintAsync(string orderno) {
            this.SetCHOrderPrintAsync(orderno, null);
        }
        
        /// <summary>
        /// Starts SetCHOrderPrint without waiting; the outcome is reported through
        /// SetCHOrderPrintCompleted.
        /// </summary>
        public void SetCHOrderPrintAsync(string orderno, object userState) {
            if ((this.SetCHOrderPrintOperationCompleted == null)) {
                this.SetCHOrderPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCHOrderPrintOperationCompleted);
            }
            string method = "SetCHOrderPrint";
            object[] args = new object[1];
            args[0] = orderno;
            this.InvokeAsync(method, args, this.SetCHOrderPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the SetCHOrderPrint outcome on to subscribers, if there are any.
        /// </summary>
        private void OnSetCHOrderPrintOperationCompleted(object arg) {
            if ((this.SetCHOrderPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCHOrderPrintCompleted(this, new SetCHOrderPrintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataTable for one order number from the GetWOrderPayList operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetWOrderPayList", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetWOrderPayList(string orderno) {
            // One argument, orderno, wrapped under the operation element.
            object[] results = this.Invoke("GetWOrderPayList", new object[] {
                        orderno});
            // The table is cast from the first reply slot; callers should treat null as no data.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetWOrderPayList with a null userState.
        /// </summary>
        public void GetWOrderPayListAsync(string orderno) {
            this.GetWOrderPayListAsync(orderno, null);
        }
        
        /// <summary>
        /// Asynchronous GetWOrderPayList; the table arrives inside
        /// GetWOrderPayListCompletedEventArgs.
        /// </summary>
        public void GetWOrderPayListAsync(string orderno, object userState) {
            if ((this.GetWOrderPayListOperationCompleted == null)) {
                this.GetWOrderPayListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWOrderPayListOperationCompleted);
            }
            string method = "GetWOrderPayList";
            object[] args = new object[1];
            args[0] = orderno;
            this.InvokeAsync(method, args, this.GetWOrderPayListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the finished call's data into the typed args and raises
        /// GetWOrderPayListCompleted.
        /// </summary>
        private void OnGetWOrderPayListOperationCompleted(object arg) {
            if ((this.GetWOrderPayListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWOrderPayListCompleted(this, new GetWOrderPayListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a branch number and returns a string from CheckNewWOrderNew; the reply is handed
        /// back exactly as received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/CheckNewWOrderNew", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckNewWOrderNew(string branchNo) {
            // Blocks until the service answers for branchNo.
            object[] results = this.Invoke("CheckNewWOrderNew", new object[] {
                        branchNo});
            // Null stays null after the string cast.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of CheckNewWOrderNewAsync.
        /// </summary>
        public void CheckNewWOrderNewAsync(string branchNo) {
            this.CheckNewWOrderNewAsync(branchNo, null);
        }
        
        /// <summary>
        /// Starts CheckNewWOrderNew without blocking; a caller that issues it repeatedly gets each
        /// reply as a separate CheckNewWOrderNewCompleted event.
        /// </summary>
        public void CheckNewWOrderNewAsync(string branchNo, object userState) {
            if ((this.CheckNewWOrderNewOperationCompleted == null)) {
                this.CheckNewWOrderNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckNewWOrderNewOperationCompleted);
            }
            string method = "CheckNewWOrderNew";
            object[] args = new object[1];
            args[0] = branchNo;
            this.InvokeAsync(method, args, this.CheckNewWOrderNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckNewWOrderNewCompleted; results that arrive with no subscriber are dropped.
        /// </summary>
        private void OnCheckNewWOrderNewOperationCompleted(object arg) {
            if ((this.CheckNewWOrderNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckNewWOrderNewCompleted(this, new CheckNewWOrderNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument existence check that returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/ExistPayFlowno", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistPayFlowno(string flow_no, string pay_way) {
            // flow_no comes first and pay_way second; swapping them would send each value under
            // the other parameter's element.
            object[] results = this.Invoke("ExistPayFlowno", new object[] {
                        flow_no,
                        pay_way});
            // Unboxes the boolean answer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts ExistPayFlowno with no caller state.
        /// </summary>
        public void ExistPayFlownoAsync(string flow_no, string pay_way) {
            this.ExistPayFlownoAsync(flow_no, pay_way, null);
        }
        
        /// <summary>
        /// Asynchronous ExistPayFlowno; the boolean comes back through ExistPayFlownoCompleted.
        /// </summary>
        public void ExistPayFlownoAsync(string flow_no, string pay_way, object userState) {
            if ((this.ExistPayFlownoOperationCompleted == null)) {
                this.ExistPayFlownoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistPayFlownoOperationCompleted);
            }
            string method = "ExistPayFlowno";
            // Two slots that mirror the blocking call's argument order.
            object[] args = new object[2];
            args[0] = flow_no;
            args[1] = pay_way;
            this.InvokeAsync(method, args, this.ExistPayFlownoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps and forwards the ExistPayFlowno completion.
        /// </summary>
        private void OnExistPayFlownoOperationCompleted(object arg) {
            if ((this.ExistPayFlownoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistPayFlownoCompleted(this, new ExistPayFlownoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Despite the Exist prefix this operation returns a DataTable rather than a boolean, so
        /// callers inspect rows instead of a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/ExistPayFlowGoods", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ExistPayFlowGoods(string flow_no) {
            // Sends flow_no alone and blocks for the reply.
            object[] results = this.Invoke("ExistPayFlowGoods", new object[] {
                        flow_no});
            // The returned table is taken from slot 0; null when the service sends none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of ExistPayFlowGoodsAsync.
        /// </summary>
        public void ExistPayFlowGoodsAsync(string flow_no) {
            this.ExistPayFlowGoodsAsync(flow_no, null);
        }
        
        /// <summary>
        /// Starts ExistPayFlowGoods asynchronously, reporting through ExistPayFlowGoodsCompleted.
        /// </summary>
        public void ExistPayFlowGoodsAsync(string flow_no, object userState) {
            if ((this.ExistPayFlowGoodsOperationCompleted == null)) {
                this.ExistPayFlowGoodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistPayFlowGoodsOperationCompleted);
            }
            string method = "ExistPayFlowGoods";
            object[] args = new object[1];
            args[0] = flow_no;
            this.InvokeAsync(method, args, this.ExistPayFlowGoodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExistPayFlowGoodsCompleted with the finished call's data.
        /// </summary>
        private void OnExistPayFlowGoodsOperationCompleted(object arg) {
            if ((this.ExistPayFlowGoodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistPayFlowGoodsCompleted(this, new ExistPayFlowGoodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DataTable keyed by sheet_no from GetWOrderNewDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetWOrderNewDetail", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetWOrderNewDetail(string sheet_no) {
            // Single-argument wrapped request; blocks until the reply is decoded.
            object[] results = this.Invoke("GetWOrderNewDetail", new object[] {
                        sheet_no});
            // Casts the reply to DataTable; null means no table was returned.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetWOrderNewDetail with no caller state.
        /// </summary>
        public void GetWOrderNewDetailAsync(string sheet_no) {
            this.GetWOrderNewDetailAsync(sheet_no, null);
        }
        
        /// <summary>
        /// Asynchronous GetWOrderNewDetail; the result is delivered through
        /// GetWOrderNewDetailCompleted.
        /// </summary>
        public void GetWOrderNewDetailAsync(string sheet_no, object userState) {
            if ((this.GetWOrderNewDetailOperationCompleted == null)) {
                this.GetWOrderNewDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWOrderNewDetailOperationCompleted);
            }
            string method = "GetWOrderNewDetail";
            object[] args = new object[1];
            args[0] = sheet_no;
            this.InvokeAsync(method, args, this.GetWOrderNewDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the GetWOrderNewDetail outcome to its typed event.
        /// </summary>
        private void OnGetWOrderNewDetailOperationCompleted(object arg) {
            if ((this.GetWOrderNewDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWOrderNewDetailCompleted(this, new GetWOrderNewDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four-string update returning a boolean; the service receives strType, sheet_no,
        /// curFlowID and modify_oper as separate elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/UpdateWOrderNewState", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateWOrderNewState(string strType, string sheet_no, string curFlowID, string modify_oper) {
            // The order inside this array is the wire order and has to stay in step with the
            // parameter list above and with the async overload below.
            object[] results = this.Invoke("UpdateWOrderNewState", new object[] {
                        strType,
                        sheet_no,
                        curFlowID,
                        modify_oper});
            // Unboxes the boolean answer from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards all four values unchanged.
        /// </summary>
        public void UpdateWOrderNewStateAsync(string strType, string sheet_no, string curFlowID, string modify_oper) {
            this.UpdateWOrderNewStateAsync(strType, sheet_no, curFlowID, modify_oper, null);
        }
        
        /// <summary>
        /// Asynchronous UpdateWOrderNewState; the four values are copied into args in the same
        /// order as the blocking call.
        /// </summary>
        public void UpdateWOrderNewStateAsync(string strType, string sheet_no, string curFlowID, string modify_oper, object userState) {
            if ((this.UpdateWOrderNewStateOperationCompleted == null)) {
                this.UpdateWOrderNewStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateWOrderNewStateOperationCompleted);
            }
            string method = "UpdateWOrderNewState";
            // Four slots, one per sent parameter; userState is kept out of the request.
            object[] args = new object[4];
            args[0] = strType;
            args[1] = sheet_no;
            args[2] = curFlowID;
            args[3] = modify_oper;
            this.InvokeAsync(method, args, this.UpdateWOrderNewStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateWOrderNewStateCompleted once the update call ends.
        /// </summary>
        private void OnUpdateWOrderNewStateOperationCompleted(object arg) {
            if ((this.UpdateWOrderNewStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateWOrderNewStateCompleted(this, new UpdateWOrderNewStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one UpdateOrderDeliverDTO object; XmlSerializer writes its public fields and
        /// properties as children of the orderDeliver element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/UpdateOrderDeliver", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateOrderDeliver(UpdateOrderDeliverDTO orderDeliver) {
            // The DTO is placed as the single element of args, so all of its data travels as one
            // parameter.
            object[] results = this.Invoke("UpdateOrderDeliver", new object[] {
                        orderDeliver});
            // The boolean reply is unboxed from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts UpdateOrderDeliver with a null userState.
        /// </summary>
        public void UpdateOrderDeliverAsync(UpdateOrderDeliverDTO orderDeliver) {
            this.UpdateOrderDeliverAsync(orderDeliver, null);
        }
        
        /// <summary>
        /// Asynchronous UpdateOrderDeliver; the DTO is serialized when the request is sent, so
        /// editing it right after this call can change what goes out.
        /// </summary>
        public void UpdateOrderDeliverAsync(UpdateOrderDeliverDTO orderDeliver, object userState) {
            if ((this.UpdateOrderDeliverOperationCompleted == null)) {
                this.UpdateOrderDeliverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrderDeliverOperationCompleted);
            }
            string method = "UpdateOrderDeliver";
            object[] args = new object[1];
            args[0] = orderDeliver;
            this.InvokeAsync(method, args, this.UpdateOrderDeliverOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the UpdateOrderDeliver outcome into its typed args and raises the event if there
        /// is a subscriber.
        /// </summary>
        private void OnUpdateOrderDeliverOperationCompleted(object arg) {
            if ((this.UpdateOrderDeliverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrderDeliverCompleted(this, new UpdateOrderDeliverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one DadaOrderSendDTO object and returns a boolean, using the same document/literal
        /// wrapped framing as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/DadaOrderSend", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DadaOrderSend(DadaOrderSendDTO orderSend) {
            // Blocks until the DadaOrderSend reply arrives; the DTO is the single serialized
            // parameter.
            object[] results = this.Invoke("DadaOrderSend", new object[] {
                        orderSend});
            // Unboxes the boolean answer from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts DadaOrderSend with no caller state by forwarding to the overload that accepts a
        /// userState.
        /// </summary>
        public void DadaOrderSendAsync(DadaOrderSendDTO orderSend) {
            this.DadaOrderSendAsync(orderSend, null);
        }
    }
}
