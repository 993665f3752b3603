/*
 * Wraps operations of a remote SOAP service behind typed C# methods, each offered as a blocking
 * call and as a non-blocking pair that reports through an event. The blocking form packs its
 * arguments into an object array in parameter order, hands it to the inherited Invoke, and casts
 * the first reply element back to the declared type; InsertGuide also copies its second element
 * into a ref argument. The async overload without userState forwards null to the full overload,
 * which creates a per-operation SendOrPostCallback on first use, keeps it in a field, and starts
 * InvokeAsync. When the reply or error arrives, the matching private On...Completed handler wraps
 * the library's completion data in an operation-specific args object and raises that operation's
 * event if anyone has subscribed. Operations share only the inherited protocol settings, such as
 * the endpoint URL and timeout.
 */
namespace POSUpdate.WebServicePosInfo {
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Declares GetRecordGuideByNo as a document/literal operation with wrapped parameters. The
        /// request body is one element named after the operation in the request namespace, with one
        /// child element per parameter, and the first attribute argument is sent as the SOAPAction
        /// header. The action, namespaces and method name have to agree with the service
        /// description, or the server will not match the request to the intended operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetRecordGuideByNo", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetRecordGuideByNo(string record_no) {
            // Invoke finds this method's SOAP metadata by the string name, so the string must stay
            // identical to the C# method name. The array is serialized by position against the
            // parameter list, and the call blocks until a reply arrives, the inherited Timeout
            // expires, or a SOAP fault or network error is thrown as an exception.
            object[] results = this.Invoke("GetRecordGuideByNo", new object[] {
                        record_no});
            // Element zero of the reply array is the deserialized return value. A null reply
            // element reaches the caller as a null table, not an empty one.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// This overload takes no caller state and returns nothing, so the table can only be read
        /// in the GetRecordGuideByNoCompleted handler.
        /// </summary>
        public void GetRecordGuideByNoAsync(string record_no) {
            this.GetRecordGuideByNoAsync(record_no, null);
        }

        public void GetRecordGuideByNoAsync(string record_no, object userState) {
            // The callback delegate is built on the first async call and stored, so later calls
            // reuse the same delegate instead of allocating a new one.
            if ((this.GetRecordGuideByNoOperationCompleted == null)) {
                this.GetRecordGuideByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordGuideByNoOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, the library posts the stored
            // callback through the synchronization context captured here, so in a UI application
            // the handler runs on the thread that started the call.
            this.InvokeAsync("GetRecordGuideByNo", new object[] {
                        record_no}, this.GetRecordGuideByNoOperationCompleted, userState);
        }

        /// <summary>
        /// Gets the library's completion object once the async call ends. If no handler is
        /// attached, the result, any error and the cancellation flag are dropped without notice.
        /// </summary>
        private void OnGetRecordGuideByNoOperationCompleted(object arg) {
            if ((this.GetRecordGuideByNoCompleted != null)) {
                // The cast relies on InvokeAsync always handing this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on so a handler can check for
                // failure before reading the table, and can match the reply to the userState it
                // supplied.
                this.GetRecordGuideByNoCompleted(this, new GetRecordGuideByNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same wrapped document/literal form as the other operations. Because guideNo is
        /// declared ref, the response element for this one carries a second value after the return
        /// flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/InsertGuide", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertGuide(ref string guideNo, string guideName, string guideClsNo, string sex, string branchNo, string phone, string memo, string operId, string bank_name, string bank_address, string bank_cardno, decimal sale_discount, string pay_way) {
            // The thirteen values go out in exactly this order. guideNo is sent with the caller's
            // current value, and sale_discount is serialized as a decimal while the rest are
            // strings.
            object[] results = this.Invoke("InsertGuide", new object[] {
                        guideNo,
                        guideName,
                        guideClsNo,
                        sex,
                        branchNo,
                        phone,
                        memo,
                        operId,
                        bank_name,
                        bank_address,
                        bank_cardno,
                        sale_discount,
                        pay_way});
            // For a method with ref parameters, the reply array holds the return value first and
            // then each ref value in parameter order, so index one is the guideNo sent back by the
            // service, and it overwrites the caller's variable. For example, a reply carrying true
            // and "A7" gives the array {true, "A7"}, so the caller's guideNo becomes "A7" and the
            // method returns true.
            guideNo = ((string)(results[1]));
            // The flag is read only after guideNo has been written back, so whenever this method
            // returns normally the caller's variable already holds the service's value.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Here guideNo is taken by value, so the async form cannot update the caller's variable.
        /// Any guide number the service sends back is available only through the completion event's
        /// results.
        /// </summary>
        public void InsertGuideAsync(string guideNo, string guideName, string guideClsNo, string sex, string branchNo, string phone, string memo, string operId, string bank_name, string bank_address, string bank_cardno, decimal sale_discount, string pay_way) {
            this.InsertGuideAsync(guideNo, guideName, guideClsNo, sex, branchNo, phone, memo, operId, bank_name, bank_address, bank_cardno, sale_discount, pay_way, null);
        }

        public void InsertGuideAsync(string guideNo, string guideName, string guideClsNo, string sex, string branchNo, string phone, string memo, string operId, string bank_name, string bank_address, string bank_cardno, decimal sale_discount, string pay_way, object userState) {
            // This is the same lazy creation as the other operations, but each operation keeps its
            // own delegate field, so one operation's handler never receives another's reply.
            if ((this.InsertGuideOperationCompleted == null)) {
                this.InsertGuideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertGuideOperationCompleted);
            }
            // The argument order must match the synchronous InsertGuide exactly, because the
            // library serializes this array against that method's parameter list, not against this
            // overload's.
            this.InvokeAsync("InsertGuide", new object[] {
                        guideNo,
                        guideName,
                        guideClsNo,
                        sex,
                        branchNo,
                        phone,
                        memo,
                        operId,
                        bank_name,
                        bank_address,
                        bank_cardno,
                        sale_discount,
                        pay_way}, this.InsertGuideOperationCompleted, userState);
        }

        /// <summary>
        /// The event is raised on failure and cancellation too, so a handler has to check the error
        /// before reading the returned flag or guide number.
        /// </summary>
        private void OnInsertGuideOperationCompleted(object arg) {
            if ((this.InsertGuideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results keeps both reply values, the flag and the returned guideNo,
                // in the same order the synchronous method reads them.
                this.InsertGuideCompleted(this, new InsertGuideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This has the same wrapped document/literal mapping as InsertGuide but without a ref
        /// parameter, so the response element carries only the return flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/InsertAgency", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertAgency(string agencyNo, string agencyName, string agencyClsNo, string provinceNo, string address, string contactPerson, string phone, string memo, string operId, string bank_name, string bank_address, string bank_cardno, string pay_way, string parent_agency) {
            // Fourteen string values in declaration order, with pay_way before parent_agency. The
            // element names come from the parameter names, so renaming a parameter changes the XML
            // the service receives.
            object[] results = this.Invoke("InsertAgency", new object[] {
                        agencyNo,
                        agencyName,
                        agencyClsNo,
                        provinceNo,
                        address,
                        contactPerson,
                        phone,
                        memo,
                        operId,
                        bank_name,
                        bank_address,
                        bank_cardno,
                        pay_way,
                        parent_agency});
            // The flag is unboxed from element zero. There is no second element to read because no
            // argument is ref or out.
            return ((bool)(results[0]));
        }

        public void InsertAgencyAsync(string agencyNo, string agencyName, string agencyClsNo, string provinceNo, string address, string contactPerson, string phone, string memo, string operId, string bank_name, string bank_address, string bank_cardno, string pay_way, string parent_agency) {
            // Null is forwarded as the userState, which leaves the completion handler with no way
            // to tell overlapping InsertAgency calls apart.
            this.InsertAgencyAsync(agencyNo, agencyName, agencyClsNo, provinceNo, address, contactPerson, phone, memo, operId, bank_name, bank_address, bank_cardno, pay_way, parent_agency, null);
        }

        /// <summary>
        /// Passing a distinct userState lets a handler tell overlapping calls apart, and lets the
        /// inherited CancelAsync target this particular call.
        /// </summary>
        public void InsertAgencyAsync(string agencyNo, string agencyName, string agencyClsNo, string provinceNo, string address, string contactPerson, string phone, string memo, string operId, string bank_name, string bank_address, string bank_cardno, string pay_way, string parent_agency, object userState) {
            if ((this.InsertAgencyOperationCompleted == null)) {
                this.InsertAgencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAgencyOperationCompleted);
            }
            // The order must stay the same as in the synchronous InsertAgency, because the array
            // is matched to that method's parameters by position.
            this.InvokeAsync("InsertAgency", new object[] {
                        agencyNo,
                        agencyName,
                        agencyClsNo,
                        provinceNo,
                        address,
                        contactPerson,
                        phone,
                        memo,
                        operId,
                        bank_name,
                        bank_address,
                        bank_cardno,
                        pay_way,
                        parent_agency}, this.InsertAgencyOperationCompleted, userState);
        }

        /// <summary>
        /// Like the other completion handlers, this does nothing when InsertAgencyCompleted has no
        /// subscribers, so fire-and-forget calls lose their result and any error.
        /// </summary>
        private void OnInsertAgencyOperationCompleted(object arg) {
            if ((this.InsertAgencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertAgencyCompleted(this, new InsertAgencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A three-parameter query operation whose response element is deserialized into a
        /// DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetGuideList", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGuideList(string keyword, string branchNo, string operId) {
            // keyword, branchNo and operId are sent as three separate child elements, in this
            // order.
            object[] results = this.Invoke("GetGuideList", new object[] {
                        keyword,
                        branchNo,
                        operId});
            // A DataTable is serialized with its schema as well as its rows, so the column names
            // and types seen by the caller come from the service's reply, not from this class.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetGuideListAsync(string keyword, string branchNo, string operId) {
            // Forwards with null state, so the result is reachable only through
            // GetGuideListCompleted.
            this.GetGuideListAsync(keyword, branchNo, operId, null);
        }

        public void GetGuideListAsync(string keyword, string branchNo, string operId, object userState) {
            if ((this.GetGuideListOperationCompleted == null)) {
                this.GetGuideListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuideListOperationCompleted);
            }
            // Each call sends its own request, so several GetGuideList calls can be in flight at
            // once, and all of them report through the same event.
            this.InvokeAsync("GetGuideList", new object[] {
                        keyword,
                        branchNo,
                        operId}, this.GetGuideListOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished call. A handler attached after the call has started still
        /// receives it, because the event is checked only at completion time.
        /// </summary>
        private void OnGetGuideListOperationCompleted(object arg) {
            if ((this.GetGuideListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGuideListCompleted(this, new GetGuideListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A single-parameter lookup that returns a DataTable, using the same mapping as
        /// GetRecordGuideByNo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetGuideInfoByNo", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGuideInfoByNo(string guide_no) {
            // guide_no becomes the only child element of the request.
            object[] results = this.Invoke("GetGuideInfoByNo", new object[] {
                        guide_no});
            // The cast returns whatever table the service sent. Whether an unknown number yields
            // no rows or a null table depends on the service.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetGuideInfoByNoAsync(string guide_no) {
            // Null state is passed, so a handler cannot tell which guide_no a given reply belongs
            // to unless calls are made one at a time.
            this.GetGuideInfoByNoAsync(guide_no, null);
        }

        public void GetGuideInfoByNoAsync(string guide_no, object userState) {
            // The delegate field is tested before use, so the first call creates it and every
            // later call reuses it.
            if ((this.GetGuideInfoByNoOperationCompleted == null)) {
                this.GetGuideInfoByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuideInfoByNoOperationCompleted);
            }
            this.InvokeAsync("GetGuideInfoByNo", new object[] {
                        guide_no}, this.GetGuideInfoByNoOperationCompleted, userState);
        }

        /// <summary>
        /// The handler only translates and forwards, and no result is cached on the proxy, so every
        /// lookup goes back to the service.
        /// </summary>
        private void OnGetGuideInfoByNoOperationCompleted(object arg) {
            if ((this.GetGuideInfoByNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGuideInfoByNoCompleted(this, new GetGuideInfoByNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps the C# method ExsitGuide to a service operation of the same name. The Invoke string
        /// below has to keep that exact spelling for the lookup to succeed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/ExsitGuide", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExsitGuide(string guideNo) {
            // Sends guideNo alone and waits for the boolean reply.
            object[] results = this.Invoke("ExsitGuide", new object[] {
                        guideNo});
            // Unboxes element zero as bool. The cast requires the service to declare a boolean
            // result.
            return ((bool)(results[0]));
        }

        public void ExsitGuideAsync(string guideNo) {
            // Returns immediately, and the boolean is read later from the ExsitGuideCompleted
            // args.
            this.ExsitGuideAsync(guideNo, null);
        }

        public void ExsitGuideAsync(string guideNo, object userState) {
            // The delegate is reused by later ExsitGuide calls. Other operations use their own
            // fields.
            if ((this.ExsitGuideOperationCompleted == null)) {
                this.ExsitGuideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExsitGuideOperationCompleted);
            }
            this.InvokeAsync("ExsitGuide", new object[] {
                        guideNo}, this.ExsitGuideOperationCompleted, userState);
        }

        /// <summary>
        /// Builds ExsitGuideCompletedEventArgs from the library's args, carrying the reply array
        /// and any error to subscribers.
        /// </summary>
        private void OnExsitGuideOperationCompleted(object arg) {
            if ((this.ExsitGuideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExsitGuideCompleted(this, new ExsitGuideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Shaped the same as ExsitGuide but for agencyNo, with its own action header and operation
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/ExsitAgency", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExsitAgency(string agencyNo) {
            // The string must match this method's name exactly, or Invoke cannot find the SOAP
            // metadata for the call.
            object[] results = this.Invoke("ExsitAgency", new object[] {
                        agencyNo});
            // Element zero holds the boolean reply, read in the same way as in ExsitGuide.
            return ((bool)(results[0]));
        }

        public void ExsitAgencyAsync(string agencyNo) {
            // Convenience overload that passes no caller state.
            this.ExsitAgencyAsync(agencyNo, null);
        }

        public void ExsitAgencyAsync(string agencyNo, object userState) {
            if ((this.ExsitAgencyOperationCompleted == null)) {
                this.ExsitAgencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExsitAgencyOperationCompleted);
            }
            // The request body holds only agencyNo, wrapped in the ExsitAgency element.
            this.InvokeAsync("ExsitAgency", new object[] {
                        agencyNo}, this.ExsitAgencyOperationCompleted, userState);
        }

        /// <summary>
        /// With no subscriber, the reply is dropped after the request has already been made.
        /// </summary>
        private void OnExsitAgencyOperationCompleted(object arg) {
            if ((this.ExsitAgencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExsitAgencyCompleted(this, new ExsitAgencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A two-parameter list query returning a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetGuideClsList", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGuideClsList(string keyword, string operId) {
            // keyword is sent before operId. Because the service matches by element name inside
            // the wrapper, swapping the two values here would send each one under the wrong name.
            object[] results = this.Invoke("GetGuideClsList", new object[] {
                        keyword,
                        operId});
            // Returns the deserialized table as is, with no filtering or copying on the client.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetGuideClsListAsync(string keyword, string operId) {
            // Forwards with null state to the full overload.
            this.GetGuideClsListAsync(keyword, operId, null);
        }

        public void GetGuideClsListAsync(string keyword, string operId, object userState) {
            if ((this.GetGuideClsListOperationCompleted == null)) {
                this.GetGuideClsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuideClsListOperationCompleted);
            }
            // The same two values, in the same order as the synchronous GetGuideClsList.
            this.InvokeAsync("GetGuideClsList", new object[] {
                        keyword,
                        operId}, this.GetGuideClsListOperationCompleted, userState);
        }

        /// <summary>
        /// Uses GetGuideClsListCompletedEventArgs, so handlers receive this operation's typed args
        /// rather than a shared type.
        /// </summary>
        private void OnGetGuideClsListOperationCompleted(object arg) {
            if ((this.GetGuideClsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGuideClsListCompleted(this, new GetGuideClsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same parameters as GetGuideClsList but is a separate operation with its own
        /// action header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetAgencyClsList", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAgencyClsList(string keyword, string operId) {
            // Sends keyword and operId in declaration order.
            object[] results = this.Invoke("GetAgencyClsList", new object[] {
                        keyword,
                        operId});
            // Element zero is the table from the service.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetAgencyClsListAsync(string keyword, string operId) {
            // No userState is passed on, so overlapping calls cannot be told apart in the handler.
            this.GetAgencyClsListAsync(keyword, operId, null);
        }

        public void GetAgencyClsListAsync(string keyword, string operId, object userState) {
            if ((this.GetAgencyClsListOperationCompleted == null)) {
                this.GetAgencyClsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgencyClsListOperationCompleted);
            }
            // The array must mirror the synchronous GetAgencyClsList parameter order.
            this.InvokeAsync("GetAgencyClsList", new object[] {
                        keyword,
                        operId}, this.GetAgencyClsListOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetAgencyClsListCompleted only when a handler is attached, including when the
        /// call failed or was cancelled.
        /// </summary>
        private void OnGetAgencyClsListOperationCompleted(object arg) {
            if ((this.GetAgencyClsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgencyClsListCompleted(this, new GetAgencyClsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The widest operation in this set, taking sixteen parameters that mix string, int and
        /// decimal values and returning a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/SaveRecordSheet", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveRecordSheet(string record_no, string reception_no, string agency_no, int person_num, string narrator_no, string driver_no, string car_number, string car_type, string branch_no, string memo, string oper_id, decimal person_price, decimal extract_rate, int is_extract, decimal lostcard_price, decimal sale_discount) {
            // The values go in declaration order. person_num and is_extract are ints, and
            // person_price, extract_rate, lostcard_price and sale_discount are decimals. The
            // serializer expects each position to hold the declared type, so a value put in the
            // wrong position fails when the request is built, not at compile time.
            object[] results = this.Invoke("SaveRecordSheet", new object[] {
                        record_no,
                        reception_no,
                        agency_no,
                        person_num,
                        narrator_no,
                        driver_no,
                        car_number,
                        car_type,
                        branch_no,
                        memo,
                        oper_id,
                        person_price,
                        extract_rate,
                        is_extract,
                        lostcard_price,
                        sale_discount});
            // Element zero is the service's boolean outcome. A false result comes back as a normal
            // return, not as an exception.
            return ((bool)(results[0]));
        }

        public void SaveRecordSheetAsync(string record_no, string reception_no, string agency_no, int person_num, string narrator_no, string driver_no, string car_number, string car_type, string branch_no, string memo, string oper_id, decimal person_price, decimal extract_rate, int is_extract, decimal lostcard_price, decimal sale_discount) {
            // Passes all sixteen values unchanged, plus null state.
            this.SaveRecordSheetAsync(record_no, reception_no, agency_no, person_num, narrator_no, driver_no, car_number, car_type, branch_no, memo, oper_id, person_price, extract_rate, is_extract, lostcard_price, sale_discount, null);
        }

        /// <summary>
        /// Same parameter list as the synchronous SaveRecordSheet, plus userState.
        /// </summary>
        public void SaveRecordSheetAsync(string record_no, string reception_no, string agency_no, int person_num, string narrator_no, string driver_no, string car_number, string car_type, string branch_no, string memo, string oper_id, decimal person_price, decimal extract_rate, int is_extract, decimal lostcard_price, decimal sale_discount, object userState) {
            if ((this.SaveRecordSheetOperationCompleted == null)) {
                this.SaveRecordSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveRecordSheetOperationCompleted);
            }
            // This order must match the synchronous SaveRecordSheet, including branch_no between
            // car_type and memo.
            this.InvokeAsync("SaveRecordSheet", new object[] {
                        record_no,
                        reception_no,
                        agency_no,
                        person_num,
                        narrator_no,
                        driver_no,
                        car_number,
                        car_type,
                        branch_no,
                        memo,
                        oper_id,
                        person_price,
                        extract_rate,
                        is_extract,
                        lostcard_price,
                        sale_discount}, this.SaveRecordSheetOperationCompleted, userState);
        }

        /// <summary>
        /// Handlers receive the boolean through SaveRecordSheetCompletedEventArgs, built from the
        /// library's Results array.
        /// </summary>
        private void OnSaveRecordSheetOperationCompleted(object arg) {
            if ((this.SaveRecordSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveRecordSheetCompleted(this, new SaveRecordSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fifteen parameters: the same as SaveRecordSheet without branch_no, so every value after
        /// car_type sits one position earlier than in the save call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/UpdateRecordSheet", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateRecordSheet(string record_no, string reception_no, string agency_no, int person_num, string narrator_no, string driver_no, string car_number, string car_type, string memo, string oper_id, decimal person_price, decimal extract_rate, int is_extract, decimal lostcard_price, decimal sale_discount) {
            // Copying an argument list from SaveRecordSheet needs branch_no removed. Otherwise
            // memo would land in the memo slot shifted by one, and every later value would
            // misalign.
            object[] results = this.Invoke("UpdateRecordSheet", new object[] {
                        record_no,
                        reception_no,
                        agency_no,
                        person_num,
                        narrator_no,
                        driver_no,
                        car_number,
                        car_type,
                        memo,
                        oper_id,
                        person_price,
                        extract_rate,
                        is_extract,
                        lostcard_price,
                        sale_discount});
            // Returns the service's boolean result from element zero.
            return ((bool)(results[0]));
        }

        public void UpdateRecordSheetAsync(string record_no, string reception_no, string agency_no, int person_num, string narrator_no, string driver_no, string car_number, string car_type, string memo, string oper_id, decimal person_price, decimal extract_rate, int is_extract, decimal lostcard_price, decimal sale_discount) {
            // Forwards the fifteen values with null state.
            this.UpdateRecordSheetAsync(record_no, reception_no, agency_no, person_num, narrator_no, driver_no, car_number, car_type, memo, oper_id, person_price, extract_rate, is_extract, lostcard_price, sale_discount, null);
        }

        public void UpdateRecordSheetAsync(string record_no, string reception_no, string agency_no, int person_num, string narrator_no, string driver_no, string car_number, string car_type, string memo, string oper_id, decimal person_price, decimal extract_rate, int is_extract, decimal lostcard_price, decimal sale_discount, object userState) {
            if ((this.UpdateRecordSheetOperationCompleted == null)) {
                this.UpdateRecordSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRecordSheetOperationCompleted);
            }
            // Mirrors the synchronous UpdateRecordSheet order, with no branch_no entry.
            this.InvokeAsync("UpdateRecordSheet", new object[] {
                        record_no,
                        reception_no,
                        agency_no,
                        person_num,
                        narrator_no,
                        driver_no,
                        car_number,
                        car_type,
                        memo,
                        oper_id,
                        person_price,
                        extract_rate,
                        is_extract,
                        lostcard_price,
                        sale_discount}, this.UpdateRecordSheetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateRecordSheetCompleted with the reply or error when a subscriber exists.
        /// </summary>
        private void OnUpdateRecordSheetOperationCompleted(object arg) {
            if ((this.UpdateRecordSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRecordSheetCompleted(this, new UpdateRecordSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A three-string operation that returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/StopRecordSheet", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StopRecordSheet(string record_no, string branch_no, string oper_id) {
            // record_no, branch_no and oper_id are sent in this order, as separate child elements.
            object[] results = this.Invoke("StopRecordSheet", new object[] {
                        record_no,
                        branch_no,
                        oper_id});
            // Element zero holds the boolean reply.
            return ((bool)(results[0]));
        }

        public void StopRecordSheetAsync(string record_no, string branch_no, string oper_id) {
            // Forwards with null state.
            this.StopRecordSheetAsync(record_no, branch_no, oper_id, null);
        }

        public void StopRecordSheetAsync(string record_no, string branch_no, string oper_id, object userState) {
            if ((this.StopRecordSheetOperationCompleted == null)) {
                this.StopRecordSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopRecordSheetOperationCompleted);
            }
            // The same three values in the synchronous order.
            this.InvokeAsync("StopRecordSheet", new object[] {
                        record_no,
                        branch_no,
                        oper_id}, this.StopRecordSheetOperationCompleted, userState);
        }

        /// <summary>
        /// Translates the completion into StopRecordSheetCompletedEventArgs for subscribers.
        /// </summary>
        private void OnStopRecordSheetOperationCompleted(object arg) {
            if ((this.StopRecordSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StopRecordSheetCompleted(this, new StopRecordSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes two strings and a decimal, and returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/InsertRecordGuide", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertRecordGuide(string record_no, string guide_no, decimal other_fee) {
            // other_fee is serialized as a decimal. The two identifiers are strings.
            object[] results = this.Invoke("InsertRecordGuide", new object[] {
                        record_no,
                        guide_no,
                        other_fee});
            // Unboxes the boolean from element zero.
            return ((bool)(results[0]));
        }

        public void InsertRecordGuideAsync(string record_no, string guide_no, decimal other_fee) {
            // Forwards with null state.
            this.InsertRecordGuideAsync(record_no, guide_no, other_fee, null);
        }

        public void InsertRecordGuideAsync(string record_no, string guide_no, decimal other_fee, object userState) {
            if ((this.InsertRecordGuideOperationCompleted == null)) {
                this.InsertRecordGuideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertRecordGuideOperationCompleted);
            }
            // Same order as the synchronous InsertRecordGuide: record_no, guide_no, then
            // other_fee.
            this.InvokeAsync("InsertRecordGuide", new object[] {
                        record_no,
                        guide_no,
                        other_fee}, this.InsertRecordGuideOperationCompleted, userState);
        }

        /// <summary>
        /// Raises InsertRecordGuideCompleted when a handler is attached.
        /// </summary>
        private void OnInsertRecordGuideOperationCompleted(object arg) {
            if ((this.InsertRecordGuideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertRecordGuideCompleted(this, new InsertRecordGuideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Three string parameters. is_locate is sent as a string, so the service decides how its
        /// text is interpreted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/InsertGuideAgency", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertGuideAgency(string guide_no, string agency_no, string is_locate) {
            // Sends guide_no, agency_no and is_locate, in that order.
            object[] results = this.Invoke("InsertGuideAgency", new object[] {
                        guide_no,
                        agency_no,
                        is_locate});
            // Returns the boolean from element zero.
            return ((bool)(results[0]));
        }

        public void InsertGuideAgencyAsync(string guide_no, string agency_no, string is_locate) {
            // Forwards with null state.
            this.InsertGuideAgencyAsync(guide_no, agency_no, is_locate, null);
        }

        public void InsertGuideAgencyAsync(string guide_no, string agency_no, string is_locate, object userState) {
            if ((this.InsertGuideAgencyOperationCompleted == null)) {
                this.InsertGuideAgencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertGuideAgencyOperationCompleted);
            }
            // Keeps the synchronous InsertGuideAgency order.
            this.InvokeAsync("InsertGuideAgency", new object[] {
                        guide_no,
                        agency_no,
                        is_locate}, this.InsertGuideAgencyOperationCompleted, userState);
        }

        /// <summary>
        /// Passes the library's completion data on as InsertGuideAgencyCompletedEventArgs.
        /// </summary>
        private void OnInsertGuideAgencyOperationCompleted(object arg) {
            if ((this.InsertGuideAgencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertGuideAgencyCompleted(this, new InsertGuideAgencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same two identifiers that InsertRecordGuide sends first, record_no and
        /// guide_no, without other_fee.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/DeleteRecordGuide", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteRecordGuide(string record_no, string guide_no) {
            // record_no goes before guide_no, as in InsertRecordGuide.
            object[] results = this.Invoke("DeleteRecordGuide", new object[] {
                        record_no,
                        guide_no});
            // Element zero is the boolean outcome reported by the service.
            return ((bool)(results[0]));
        }

        public void DeleteRecordGuideAsync(string record_no, string guide_no) {
            // Forwards with null state.
            this.DeleteRecordGuideAsync(record_no, guide_no, null);
        }

        public void DeleteRecordGuideAsync(string record_no, string guide_no, object userState) {
            if ((this.DeleteRecordGuideOperationCompleted == null)) {
                this.DeleteRecordGuideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRecordGuideOperationCompleted);
            }
            // Must match the synchronous DeleteRecordGuide order.
            this.InvokeAsync("DeleteRecordGuide", new object[] {
                        record_no,
                        guide_no}, this.DeleteRecordGuideOperationCompleted, userState);
        }

        /// <summary>
        /// Last of the completion handlers, built the same way: it checks for a subscriber, casts
        /// the library args, and raises DeleteRecordGuideCompleted.
        /// </summary>
        private void OnDeleteRecordGuideOperationCompleted(object arg) {
            if ((this.DeleteRecordGuideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRecordGuideCompleted(this, new DeleteRecordGuideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
