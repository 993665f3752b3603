/*
 * Exposes the operations of a remote SOAP service as ordinary methods on a client class, covering
 * sheet deletion, price lookups over DataTables, vip card queries and status changes, sale flow
 * queries and tax ticket records. Each operation has three parts. A blocking method packs its
 * arguments into an object array in parameter order, passes it to the base class Invoke, and
 * unpacks the reply array, with the return value at index 0 and any out or ref values after it.
 * Two Async overloads start the same call without blocking. A private handler turns the finished
 * reply into the operation's Completed event, using a callback field that is created on first use
 * and kept per instance.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is the SOAPAction sent with the request. Literal use with
        /// Wrapped parameters means the arguments are written as child elements of one element
        /// named after the operation, in the stated namespace. A change to the server's operation
        /// name or namespace has to be copied into this attribute, or the server will not recognise
        /// the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/DeleteSoSheet", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteSoSheet(string sheetNo, string operId, string branchNo, out string message) {
            // Invoke finds this call's SOAP metadata through the name string, so the string must
            // match this method's own name. The array must hold the arguments in the same order as
            // the method's parameters. The call blocks until the reply comes back, and a server
            // fault is raised here as an exception instead of a false return.
            object[] results = this.Invoke("DeleteSoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo});
            // Invoke returns the value of the out parameter after the return value, so message is
            // at index 1. Message is assigned before the method returns, as an out parameter
            // requires.
            message = ((string)(results[1]));
            // Unboxing requires the reply's first element to be an actual bool. The server's
            // success flag comes back as it is, so a false result has to be checked against
            // message.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a caller cannot tell overlapping calls of this operation
        /// apart in the completion event.
        /// </summary>
        public void DeleteSoSheetAsync(string sheetNo, string operId, string branchNo) {
            this.DeleteSoSheetAsync(sheetNo, operId, branchNo, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome, including any error, arrives only through
        /// DeleteSoSheetCompleted, and the message value has no out parameter here.
        /// </summary>
        public void DeleteSoSheetAsync(string sheetNo, string operId, string branchNo, object userState) {
            // The callback delegate is built once per client instance and reused for every later
            // async call of this operation, instead of allocating a new one each time.
            if ((this.DeleteSoSheetOperationCompleted == null)) {
                this.DeleteSoSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSoSheetOperationCompleted);
            }
            // InvokeAsync sends the same ordered argument array as the blocking form. When the
            // reply arrives it calls the stored callback with an InvokeCompletedEventArgs that
            // carries userState, so results can be matched to the call that started them.
            this.InvokeAsync("DeleteSoSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo}, this.DeleteSoSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async DeleteSoSheet call finishes. Its argument is the
        /// InvokeCompletedEventArgs that InvokeAsync supplies.
        /// </summary>
        private void OnDeleteSoSheetOperationCompleted(object arg) {
            // With no subscriber, the reply is dropped, and so is any error or cancellation,
            // because nothing else reads it.
            if ((this.DeleteSoSheetCompleted != null)) {
                // The cast relies on the argument always coming from InvokeAsync. A different
                // caller that passes another type would raise an invalid cast here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw result array, error, cancel flag and user state into the
                // operation-specific event args. This handler does not look at the Results array
                // itself.
                this.DeleteSoSheetCompleted(this, new DeleteSoSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two DataTable arguments are serialised into the request as XML. Their schema must
        /// match what the server's GetWsPrice operation expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/GetWsPrice", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetWsPrice(System.Data.DataTable condition, System.Data.DataTable items) {
            object[] results = this.Invoke("GetWsPrice", new object[] {
                        condition,
                        items});
            // The first reply element is returned as a DataTable. The cast fails if the server
            // sends back anything other than a table or null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetWsPriceAsync(System.Data.DataTable condition, System.Data.DataTable items) {
            this.GetWsPriceAsync(condition, items, null);
        }
        
        /// <summary>
        /// Same pattern as the DeleteSoSheet async form. The resulting table reaches subscribers of
        /// GetWsPriceCompleted through the Results array.
        /// </summary>
        public void GetWsPriceAsync(System.Data.DataTable condition, System.Data.DataTable items, object userState) {
            if ((this.GetWsPriceOperationCompleted == null)) {
                this.GetWsPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWsPriceOperationCompleted);
            }
            this.InvokeAsync("GetWsPrice", new object[] {
                        condition,
                        items}, this.GetWsPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetWsPriceCompleted only when a handler is attached. Otherwise the returned table
        /// is discarded.
        /// </summary>
        private void OnGetWsPriceOperationCompleted(object arg) {
            if ((this.GetWsPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWsPriceCompleted(this, new GetWsPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes eight arguments. Flag arguments such as IsLike and isAll are passed to the server
        /// unchanged, and any filtering based on them is done there.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/GetListAllStatusVipCard", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetListAllStatusVipCard(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll) {
            // The eight values must stay in exactly this order. Reordering the method's parameters
            // without reordering this array would send values under the wrong element names.
            object[] results = this.Invoke("GetListAllStatusVipCard", new object[] {
                        cardNo,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange,
                        isAll});
            // Returns the first reply element as a DataTable, which may be null if the server
            // returns none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetListAllStatusVipCardAsync(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll) {
            this.GetListAllStatusVipCardAsync(cardNo, isManageByArea, vipFlag, vipAccDctType, branchNo, IsLike, likeRange, isAll, null);
        }
        
        /// <summary>
        /// The four argument lists in this operation (the sync form, both async overloads and the
        /// InvokeAsync array) must be kept in step whenever a parameter is added or moved.
        /// </summary>
        public void GetListAllStatusVipCardAsync(string cardNo, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, bool IsLike, string likeRange, bool isAll, object userState) {
            if ((this.GetListAllStatusVipCardOperationCompleted == null)) {
                this.GetListAllStatusVipCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListAllStatusVipCardOperationCompleted);
            }
            this.InvokeAsync("GetListAllStatusVipCard", new object[] {
                        cardNo,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo,
                        IsLike,
                        likeRange,
                        isAll}, this.GetListAllStatusVipCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetListAllStatusVipCardCompleted only when a handler is attached, with the reply
        /// packed into that operation's event args type.
        /// </summary>
        private void OnGetListAllStatusVipCardOperationCompleted(object arg) {
            if ((this.GetListAllStatusVipCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListAllStatusVipCardCompleted(this, new GetListAllStatusVipCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one card by cardId, with the same area, vipFlag, account type and branch
        /// arguments as the list query above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/GetSingleVipCardAllStatus", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleVipCardAllStatus(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo) {
            // Five values in parameter order. The reply's first element is the resulting table.
            object[] results = this.Invoke("GetSingleVipCardAllStatus", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSingleVipCardAllStatusAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo) {
            this.GetSingleVipCardAllStatusAsync(cardId, isManageByArea, vipFlag, vipAccDctType, branchNo, null);
        }
        
        /// <summary>
        /// Sends the five card arguments without blocking. The result arrives through
        /// GetSingleVipCardAllStatusCompleted.
        /// </summary>
        public void GetSingleVipCardAllStatusAsync(string cardId, bool isManageByArea, int vipFlag, string vipAccDctType, string branchNo, object userState) {
            if ((this.GetSingleVipCardAllStatusOperationCompleted == null)) {
                this.GetSingleVipCardAllStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleVipCardAllStatusOperationCompleted);
            }
            this.InvokeAsync("GetSingleVipCardAllStatus", new object[] {
                        cardId,
                        isManageByArea,
                        vipFlag,
                        vipAccDctType,
                        branchNo}, this.GetSingleVipCardAllStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSingleVipCardAllStatusCompleted only when a handler is attached. Otherwise the
        /// reply and any error are dropped.
        /// </summary>
        private void OnGetSingleVipCardAllStatusOperationCompleted(object arg) {
            if ((this.GetSingleVipCardAllStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSingleVipCardAllStatusCompleted(this, new GetSingleVipCardAllStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike GetSingleVipCardAllStatus, this operation takes no vipFlag. Its last argument is
        /// a bool named cardNo, sent as it stands.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/GetSingleVipCardOtherAllStatus", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSingleVipCardOtherAllStatus(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo) {
            // The bool cardNo goes last, after branchNo, matching the parameter order. Its element
            // name in the request comes from the parameter name.
            object[] results = this.Invoke("GetSingleVipCardOtherAllStatus", new object[] {
                        cardId,
                        isManageByArea,
                        vipAccDctType,
                        branchNo,
                        cardNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSingleVipCardOtherAllStatusAsync(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo) {
            this.GetSingleVipCardOtherAllStatusAsync(cardId, isManageByArea, vipAccDctType, branchNo, cardNo, null);
        }
        
        /// <summary>
        /// Starts the call without blocking, with the same five-argument array as the blocking
        /// form.
        /// </summary>
        public void GetSingleVipCardOtherAllStatusAsync(string cardId, bool isManageByArea, string vipAccDctType, string branchNo, bool cardNo, object userState) {
            if ((this.GetSingleVipCardOtherAllStatusOperationCompleted == null)) {
                this.GetSingleVipCardOtherAllStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleVipCardOtherAllStatusOperationCompleted);
            }
            this.InvokeAsync("GetSingleVipCardOtherAllStatus", new object[] {
                        cardId,
                        isManageByArea,
                        vipAccDctType,
                        branchNo,
                        cardNo}, this.GetSingleVipCardOtherAllStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSingleVipCardOtherAllStatusCompleted only when a handler is attached.
        /// </summary>
        private void OnGetSingleVipCardOtherAllStatusOperationCompleted(object arg) {
            if ((this.GetSingleVipCardOtherAllStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSingleVipCardOtherAllStatusCompleted(this, new GetSingleVipCardOtherAllStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a t_rm_vip_info object, which is serialised to XML as a whole, along with three
        /// strings. The server's result is a bool plus a text message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/UpdateCardStatus", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCardStatus(string operStatus, string cardStatus, t_rm_vip_info objVip, string operGuid, out string msg) {
            // The object reference is serialised when the request is built. Changes the server
            // makes are not written back into objVip, because only the return value and msg are
            // read from the reply.
            object[] results = this.Invoke("UpdateCardStatus", new object[] {
                        operStatus,
                        cardStatus,
                        objVip,
                        operGuid});
            // msg is taken from index 1 before the bool is unboxed. Like every out value, it is
            // assigned on each successful return.
            msg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdateCardStatusAsync(string operStatus, string cardStatus, t_rm_vip_info objVip, string operGuid) {
            this.UpdateCardStatusAsync(operStatus, cardStatus, objVip, operGuid, null);
        }
        
        /// <summary>
        /// The async form does not return msg. It stays in the Results array handed to
        /// UpdateCardStatusCompleted.
        /// </summary>
        public void UpdateCardStatusAsync(string operStatus, string cardStatus, t_rm_vip_info objVip, string operGuid, object userState) {
            if ((this.UpdateCardStatusOperationCompleted == null)) {
                this.UpdateCardStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCardStatusOperationCompleted);
            }
            this.InvokeAsync("UpdateCardStatus", new object[] {
                        operStatus,
                        cardStatus,
                        objVip,
                        operGuid}, this.UpdateCardStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateCardStatusCompleted only when a handler is attached.
        /// </summary>
        private void OnUpdateCardStatusOperationCompleted(object arg) {
            if ((this.UpdateCardStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCardStatusCompleted(this, new UpdateCardStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The dates are passed as strings. Their format is whatever the server parses, and nothing
        /// here validates them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/GetSaleFlowByVips", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSaleFlowByVips(string branch_no, string card_id, string startDate, string endDate) {
            // Four values in parameter order: branch, card, start, end. Swapping the two dates
            // here would not be caught by the compiler, since both are strings.
            object[] results = this.Invoke("GetSaleFlowByVips", new object[] {
                        branch_no,
                        card_id,
                        startDate,
                        endDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSaleFlowByVipsAsync(string branch_no, string card_id, string startDate, string endDate) {
            this.GetSaleFlowByVipsAsync(branch_no, card_id, startDate, endDate, null);
        }
        
        /// <summary>
        /// Sends the same four strings without blocking. The table arrives through
        /// GetSaleFlowByVipsCompleted.
        /// </summary>
        public void GetSaleFlowByVipsAsync(string branch_no, string card_id, string startDate, string endDate, object userState) {
            if ((this.GetSaleFlowByVipsOperationCompleted == null)) {
                this.GetSaleFlowByVipsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaleFlowByVipsOperationCompleted);
            }
            this.InvokeAsync("GetSaleFlowByVips", new object[] {
                        branch_no,
                        card_id,
                        startDate,
                        endDate}, this.GetSaleFlowByVipsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSaleFlowByVipsCompleted only when a handler is attached.
        /// </summary>
        private void OnGetSaleFlowByVipsOperationCompleted(object arg) {
            if ((this.GetSaleFlowByVipsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaleFlowByVipsCompleted(this, new GetSaleFlowByVipsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as GetSaleFlowByVips, except that a mobile string takes the place of
        /// card_id in the second position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/GetSaleFlowByKZVips", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSaleFlowByKZVips(string branch_no, string mobile, string startDate, string endDate) {
            // mobile is sent under its own element name, so the server tells this query apart from
            // the card-based one by both the operation and the element.
            object[] results = this.Invoke("GetSaleFlowByKZVips", new object[] {
                        branch_no,
                        mobile,
                        startDate,
                        endDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSaleFlowByKZVipsAsync(string branch_no, string mobile, string startDate, string endDate) {
            this.GetSaleFlowByKZVipsAsync(branch_no, mobile, startDate, endDate, null);
        }
        
        /// <summary>
        /// Sends the four strings without blocking. The result arrives through
        /// GetSaleFlowByKZVipsCompleted.
        /// </summary>
        public void GetSaleFlowByKZVipsAsync(string branch_no, string mobile, string startDate, string endDate, object userState) {
            if ((this.GetSaleFlowByKZVipsOperationCompleted == null)) {
                this.GetSaleFlowByKZVipsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaleFlowByKZVipsOperationCompleted);
            }
            this.InvokeAsync("GetSaleFlowByKZVips", new object[] {
                        branch_no,
                        mobile,
                        startDate,
                        endDate}, this.GetSaleFlowByKZVipsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSaleFlowByKZVipsCompleted only when a handler is attached.
        /// </summary>
        private void OnGetSaleFlowByKZVipsOperationCompleted(object arg) {
            if ((this.GetSaleFlowByKZVipsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaleFlowByKZVipsCompleted(this, new GetSaleFlowByKZVipsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single flow_no key and returns the matching rows as a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/GetSaleFlowByFlow", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSaleFlowByFlow(string flow_no) {
            // A one-element array. The wrapper element still holds flow_no as its only child.
            object[] results = this.Invoke("GetSaleFlowByFlow", new object[] {
                        flow_no});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSaleFlowByFlowAsync(string flow_no) {
            this.GetSaleFlowByFlowAsync(flow_no, null);
        }
        
        /// <summary>
        /// Sends flow_no without blocking. The table arrives through GetSaleFlowByFlowCompleted.
        /// </summary>
        public void GetSaleFlowByFlowAsync(string flow_no, object userState) {
            if ((this.GetSaleFlowByFlowOperationCompleted == null)) {
                this.GetSaleFlowByFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaleFlowByFlowOperationCompleted);
            }
            this.InvokeAsync("GetSaleFlowByFlow", new object[] {
                        flow_no}, this.GetSaleFlowByFlowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSaleFlowByFlowCompleted only when a handler is attached.
        /// </summary>
        private void OnGetSaleFlowByFlowOperationCompleted(object arg) {
            if ((this.GetSaleFlowByFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaleFlowByFlowCompleted(this, new GetSaleFlowByFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation takes no parameters and returns a single TaxTicketSetDTO, deserialised
        /// from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/GetTaxTicketSet", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxTicketSetDTO GetTaxTicketSet() {
            // An empty array sends an empty wrapper element. Invoke still needs the array, even
            // with nothing in it.
            object[] results = this.Invoke("GetTaxTicketSet", new object[0]);
            // Returns the deserialised object at index 0. This is null if the server sends none.
            return ((TaxTicketSetDTO)(results[0]));
        }
        
        public void GetTaxTicketSetAsync() {
            this.GetTaxTicketSetAsync(null);
        }
        
        /// <summary>
        /// Sends no arguments and only records userState. The settings object arrives through
        /// GetTaxTicketSetCompleted.
        /// </summary>
        public void GetTaxTicketSetAsync(object userState) {
            if ((this.GetTaxTicketSetOperationCompleted == null)) {
                this.GetTaxTicketSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxTicketSetOperationCompleted);
            }
            this.InvokeAsync("GetTaxTicketSet", new object[0], this.GetTaxTicketSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaxTicketSetCompleted only when a handler is attached.
        /// </summary>
        private void OnGetTaxTicketSetOperationCompleted(object arg) {
            if ((this.GetTaxTicketSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxTicketSetCompleted(this, new GetTaxTicketSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// err is a ref parameter, so its current value is sent to the server and then replaced by
        /// the value the server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/TaxTicketCreate", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TaxTicketCreate(RptTaxTicketMasterDTO[] entity, ref string err) {
            // The whole entity array is serialised into the request, followed by err's incoming
            // value as a second element.
            object[] results = this.Invoke("TaxTicketCreate", new object[] {
                        entity,
                        err});
            // Overwrites the caller's err with reply element 1. For example, a caller passing an
            // empty err may get back a server text while the bool at index 0 is false.
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Takes err by value. It is only sent, and the caller's variable is never updated.
        /// </summary>
        public void TaxTicketCreateAsync(RptTaxTicketMasterDTO[] entity, string err) {
            this.TaxTicketCreateAsync(entity, err, null);
        }
        
        /// <summary>
        /// Whatever err value the server returns stays in the Results array passed to
        /// TaxTicketCreateCompleted.
        /// </summary>
        public void TaxTicketCreateAsync(RptTaxTicketMasterDTO[] entity, string err, object userState) {
            if ((this.TaxTicketCreateOperationCompleted == null)) {
                this.TaxTicketCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxTicketCreateOperationCompleted);
            }
            this.InvokeAsync("TaxTicketCreate", new object[] {
                        entity,
                        err}, this.TaxTicketCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TaxTicketCreateCompleted only when a handler is attached.
        /// </summary>
        private void OnTaxTicketCreateOperationCompleted(object arg) {
            if ((this.TaxTicketCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxTicketCreateCompleted(this, new TaxTicketCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same ref err pattern as TaxTicketCreate, keyed by a single flow_no.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/TaxTicketDestroy", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TaxTicketDestroy(string flow_no, ref string err) {
            object[] results = this.Invoke("TaxTicketDestroy", new object[] {
                        flow_no,
                        err});
            // The caller's err is replaced with the server's value, taken from index 1.
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// err is sent by value. Any server text for it comes back only through the completed
        /// event's Results.
        /// </summary>
        public void TaxTicketDestroyAsync(string flow_no, string err) {
            this.TaxTicketDestroyAsync(flow_no, err, null);
        }
        
        /// <summary>
        /// Sends flow_no and err without blocking. The result arrives through
        /// TaxTicketDestroyCompleted.
        /// </summary>
        public void TaxTicketDestroyAsync(string flow_no, string err, object userState) {
            if ((this.TaxTicketDestroyOperationCompleted == null)) {
                this.TaxTicketDestroyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxTicketDestroyOperationCompleted);
            }
            this.InvokeAsync("TaxTicketDestroy", new object[] {
                        flow_no,
                        err}, this.TaxTicketDestroyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TaxTicketDestroyCompleted only when a handler is attached.
        /// </summary>
        private void OnTaxTicketDestroyOperationCompleted(object arg) {
            if ((this.TaxTicketDestroyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxTicketDestroyCompleted(this, new TaxTicketDestroyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the ticket with two strings, ticket_code and ticket_no, and reports through
        /// the same bool plus ref err pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/TaxTicketUpdatePrintTimes", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TaxTicketUpdatePrintTimes(string ticket_code, string ticket_no, ref string err) {
            // Three values: code, number, then err's incoming value, in parameter order.
            object[] results = this.Invoke("TaxTicketUpdatePrintTimes", new object[] {
                        ticket_code,
                        ticket_no,
                        err});
            // err is updated from reply element 1 before the bool result is returned.
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void TaxTicketUpdatePrintTimesAsync(string ticket_code, string ticket_no, string err) {
            this.TaxTicketUpdatePrintTimesAsync(ticket_code, ticket_no, err, null);
        }
        
        /// <summary>
        /// err is passed by value. The server's reply text stays in the Results array handed to
        /// TaxTicketUpdatePrintTimesCompleted.
        /// </summary>
        public void TaxTicketUpdatePrintTimesAsync(string ticket_code, string ticket_no, string err, object userState) {
            if ((this.TaxTicketUpdatePrintTimesOperationCompleted == null)) {
                this.TaxTicketUpdatePrintTimesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxTicketUpdatePrintTimesOperationCompleted);
            }
            this.InvokeAsync("TaxTicketUpdatePrintTimes", new object[] {
                        ticket_code,
                        ticket_no,
                        err}, this.TaxTicketUpdatePrintTimesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TaxTicketUpdatePrintTimesCompleted only when a handler is attached.
        /// </summary>
        private void OnTaxTicketUpdatePrintTimesOperationCompleted(object arg) {
            if ((this.TaxTicketUpdatePrintTimesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxTicketUpdatePrintTimesCompleted(this, new TaxTicketUpdatePrintTimesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int instead of a bool, while still filling err through the ref parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/TaxTicketCountByFlowNo", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TaxTicketCountByFlowNo(string flow_no, ref string err) {
            // Sends flow_no followed by err's current value.
            object[] results = this.Invoke("TaxTicketCountByFlowNo", new object[] {
                        flow_no,
                        err});
            err = ((string)(results[1]));
            // Unboxing needs the reply element to be an actual int. err has already been
            // overwritten from index 1 at this point.
            return ((int)(results[0]));
        }
        
        public void TaxTicketCountByFlowNoAsync(string flow_no, string err) {
            this.TaxTicketCountByFlowNoAsync(flow_no, err, null);
        }
        
        /// <summary>
        /// Sends flow_no and err without blocking. The count arrives through
        /// TaxTicketCountByFlowNoCompleted.
        /// </summary>
        public void TaxTicketCountByFlowNoAsync(string flow_no, string err, object userState) {
            if ((this.TaxTicketCountByFlowNoOperationCompleted == null)) {
                this.TaxTicketCountByFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxTicketCountByFlowNoOperationCompleted);
            }
            this.InvokeAsync("TaxTicketCountByFlowNo", new object[] {
                        flow_no,
                        err}, this.TaxTicketCountByFlowNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TaxTicketCountByFlowNoCompleted only when a handler is attached.
        /// </summary>
        private void OnTaxTicketCountByFlowNoOperationCompleted(object arg) {
            if ((this.TaxTicketCountByFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxTicketCountByFlowNoCompleted(this, new TaxTicketCountByFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every tax ticket master record for a flow_no as an array of
        /// RptTaxTicketMasterDTO.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/FindByFlowNo", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RptTaxTicketMasterDTO[] FindByFlowNo(string flow_no) {
            object[] results = this.Invoke("FindByFlowNo", new object[] {
                        flow_no});
            // The cast needs the reply element to be an array of RptTaxTicketMasterDTO. It may be
            // null or empty when nothing matches.
            return ((RptTaxTicketMasterDTO[])(results[0]));
        }
        
        public void FindByFlowNoAsync(string flow_no) {
            this.FindByFlowNoAsync(flow_no, null);
        }
        
        /// <summary>
        /// Sends flow_no without blocking. The array arrives through FindByFlowNoCompleted.
        /// </summary>
        public void FindByFlowNoAsync(string flow_no, object userState) {
            if ((this.FindByFlowNoOperationCompleted == null)) {
                this.FindByFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindByFlowNoOperationCompleted);
            }
            this.InvokeAsync("FindByFlowNo", new object[] {
                        flow_no}, this.FindByFlowNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FindByFlowNoCompleted only when a handler is attached.
        /// </summary>
        private void OnFindByFlowNoOperationCompleted(object arg) {
            if ((this.FindByFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindByFlowNoCompleted(this, new FindByFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one key string and returns an array of RptTaxTicketMasterDTO. Which records match
        /// is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.retail-vendor.example/FindUnDestroyByKey", RequestNamespace="http://service.retail-vendor.example/", ResponseNamespace="http://service.retail-vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RptTaxTicketMasterDTO[] FindUnDestroyByKey(string key) {
            object[] results = this.Invoke("FindUnDestroyByKey", new object[] {
                        key});
            // Returns the first reply element as an RptTaxTicketMasterDTO array, which may be
            // null.
            return ((RptTaxTicketMasterDTO[])(results[0]));
        }
        
        public void FindUnDestroyByKeyAsync(string key) {
            this.FindUnDestroyByKeyAsync(key, null);
        }
        
        /// <summary>
        /// Same lazy callback pattern as the other operations. The array arrives through
        /// FindUnDestroyByKeyCompleted.
        /// </summary>
        public void FindUnDestroyByKeyAsync(string key, object userState) {
            if ((this.FindUnDestroyByKeyOperationCompleted == null)) {
                this.FindUnDestroyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindUnDestroyByKeyOperationCompleted);
            }
            this.InvokeAsync("FindUnDestroyByKey", new object[] {
                        key}, this.FindUnDestroyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FindUnDestroyByKeyCompleted only when a handler is attached. Otherwise the reply,
        /// or any error, is dropped.
        /// </summary>
        private void OnFindUnDestroyByKeyOperationCompleted(object arg) {
            if ((this.FindUnDestroyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindUnDestroyByKeyCompleted(this, new FindUnDestroyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
