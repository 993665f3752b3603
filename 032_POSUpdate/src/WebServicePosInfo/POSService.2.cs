/*
 * A SOAP client proxy, built on SoapHttpClientProtocol, takes its endpoint from the application
 * settings and picks its default-credential setting to match that endpoint. The constructor, the
 * Url setter and the UseDefaultCredentials setter share one flag,
 * useDefaultCredentialsSetExplicitly, which records whether a caller has chosen credentials
 * themselves. While that flag is false, a move from an endpoint that IsLocalFileSystemWebService
 * accepts to one it rejects turns default credentials off. The other members are completion events
 * for the service calls, each keeping its handlers in its own delegate field.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace POSUpdate.WebServicePosInfo {
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Because the endpoint comes from settings, changing the service address needs no code
        /// change, only a different setting value.
        /// </summary>
        public PosService() {
            this.Url = global::POSUpdate.Properties.Settings.Default.POSUpdate_WebServicePos_PosService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the shadowing property below, which sets the flag
                // to true. The next line must run after it to put the flag back to false. If the
                // two lines were swapped, the flag would stay true and the Url setter would never
                // adjust credentials.
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For any other endpoint, credentials keep the base default. The flag is marked as
                // set, so later Url changes never touch them.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// The keyword new hides the base property, so the credential check runs only when Url is
        /// set through a PosService reference. An assignment through a SoapHttpClientProtocol
        /// reference goes straight to base.Url.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // base.Url is read before it is overwritten, so the test compares the old endpoint
                // with the new value. For example, if the old endpoint is accepted, the flag is
                // false and the new value is rejected, default credentials become false. If the
                // caller had assigned UseDefaultCredentials, the flag is true and nothing changes.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes to base rather than through this class's property, so the flag
                    // stays false.
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <summary>
        /// This hides the base property so that every assignment made through PosService counts as
        /// an explicit choice, even one that repeats the current value.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event stores its handlers in a different field. The += and -= operators combine or
        /// remove delegates, and removing a handler that was never added leaves the field as it
        /// was.
        /// </summary>
        public event SaveJHSheetCompletedEventHandler SaveJHSheetCompleted {
            add { this.a += value; }
            remove { this.a -= value; }
        }
        
        public event CheckApproveCompletedEventHandler CheckApproveCompleted {
            add { this.b += value; }
            remove { this.b -= value; }
        }
        
        public event UpdatePickingQtyListCompletedEventHandler UpdatePickingQtyListCompleted {
            add { this.d += value; }
            remove { this.d -= value; }
        }
        
        public event UpdatePickingQtyCompletedEventHandler UpdatePickingQtyCompleted {
            add { this.f += value; }
            remove { this.f -= value; }
        }
        
        public event UpdateOutOfStockCompletedEventHandler UpdateOutOfStockCompleted {
            add { this.g += value; }
            remove { this.g -= value; }
        }
        
        public event ApproveJHSheetCompletedEventHandler ApproveJHSheetCompleted {
            add { this.h += value; }
            remove { this.h -= value; }
        }
        
        public event AddTareInfoCompletedEventHandler AddTareInfoCompleted {
            add { this.i += value; }
            remove { this.i -= value; }
        }
        
        public event AddVipOpenidCompletedEventHandler AddVipOpenidCompleted {
            add { this.j += value; }
            remove { this.j -= value; }
        }
        
        public event AddVipUseridCompletedEventHandler AddVipUseridCompleted {
            add { this.k += value; }
            remove { this.k -= value; }
        }
        
        public event GetVipCardIdByOpenIdCompletedEventHandler GetVipCardIdByOpenIdCompleted {
            add { this.l += value; }
            remove { this.l -= value; }
        }
        
        public event GetOpenidOfNullCompletedEventHandler GetOpenidOfNullCompleted {
            add { this.m += value; }
            remove { this.m -= value; }
        }

        public event GetZfbIdOfNullCompletedEventHandler GetZfbIdOfNullCompleted {
            add { this.n += value; }
            remove { this.n -= value; }
        }

        public event GetItemInfoSaleGZCusCompletedEventHandler GetItemInfoSaleGZCusCompleted {
            add { this.o += value; }
            remove { this.o -= value; }
        }
        
        public event GetItemNosCompletedEventHandler GetItemNosCompleted {
            add { this.q += value; }
            remove { this.q -= value; }
        }
        
        public event IsDeletedCompletedEventHandler IsDeletedCompleted {
            add { this.r += value; }
            remove { this.r -= value; }
        }
        
        public event GetSheetMasterCompletedEventHandler GetSheetMasterCompleted {
            add { this.s += value; }
            remove { this.s -= value; }
        }
        
        public event GetSheetDetailCompletedEventHandler GetSheetDetailCompleted {
            add { this.t += value; }
            remove { this.t -= value; }
        }
        
        public event GetVoucherListCompletedEventHandler GetVoucherListCompleted {
            add { this.u += value; }
            remove { this.u -= value; }
        }
        
        public event GetVoucherDetailListCompletedEventHandler GetVoucherDetailListCompleted {
            add { this.v += value; }
            remove { this.v -= value; }
        }
        
        public event GetDetailPriceCompletedEventHandler GetDetailPriceCompleted {
            add { this.w += value; }
            remove { this.w -= value; }
        }
        
        public event SaveSheetCompletedEventHandler SaveSheetCompleted {
            add { this.x += value; }
            remove { this.x -= value; }
        }
        
        public event ApproveSheetNewCompletedEventHandler ApproveSheetNewCompleted {
            add { this.y += value; }
            remove { this.y -= value; }
        }
        
        public event DeleteSheetCompletedEventHandler DeleteSheetCompleted {
            add { this.z += value; }
            remove { this.z -= value; }
        }
        
        public event UpdatePosCHOrderCompletedEventHandler UpdatePosCHOrderCompleted {
            add { this.aa += value; }
            remove { this.aa -= value; }
        }
        
        public event IsExistCardRechargeRecordCompletedEventHandler IsExistCardRechargeRecordCompleted {
            add { this.ab += value; }
            remove { this.ab -= value; }
        }
        
        public event GetGansuCardAvailableAmtCompletedEventHandler GetGansuCardAvailableAmtCompleted {
            add { this.ac += value; }
            remove { this.ac -= value; }
        }
        
        /// <summary>
        /// Like every event above, FunCheck23Completed keeps its handlers in a field, ad, that no
        /// other event uses.
        /// </summary>
        public event FunCheck23CompletedEventHandler FunCheck23Completed {
            add { this.ad += value; }
            remove { this.ad -= value; }
        }
    }
}
