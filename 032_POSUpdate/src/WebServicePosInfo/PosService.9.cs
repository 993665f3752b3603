/*
 * Declares events on a partial SOAP client proxy class that derives from SoapHttpClientProtocol,
 * each with explicit add and remove accessors. These accessors only forward subscriptions into a
 * backing delegate field. Every event has its own field, from gt through hu with none repeated, so
 * subscriber lists never mix. None of the shown code raises an event or reads a field.
 */
namespace POSUpdate.WebServicePosInfo {
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event GetJKSheetCompletedEventHandler GetJKSheetCompleted {
            // Attaching combines the handler into gt with delegate addition. While gt is still
            // null, the result is just the new handler. Attaching the same handler twice puts it
            // in the invocation list twice.
            add {
                this.gt += value;
            }
            // Detaching drops the last matching occurrence from gt. A handler that was never
            // attached leaves gt unchanged, and removing the sole handler sets gt back to null.
            remove {
                this.gt -= value;
            }
        }
        
        /// <summary>
        /// This is the same forwarding pattern, bound to gu. Subscribing to
        /// GetJKSheetDetailCompleted therefore leaves the GetJKSheetCompleted list untouched.
        /// </summary>
        public event GetJKSheetDetailCompletedEventHandler GetJKSheetDetailCompleted {
            add {
                this.gu += value;
            }
            // Worked case: attach A, then B, then A again, and gu holds A, B, A. One removal of A
            // leaves A, B, because the trailing occurrence goes first.
            remove {
                this.gu -= value;
            }
        }
        
        public event SaveJKSheetCompletedEventHandler SaveJKSheetCompleted {
            add {
                // The accessor's value parameter has the event's own handler type. Only a delegate
                // matching SaveJKSheetCompletedEventHandler can reach gv.
                this.gv += value;
            }
            remove {
                this.gv -= value;
            }
        }
        
        public event ApproveJKSheetCompletedEventHandler ApproveJKSheetCompleted {
            add {
                this.gw += value;
            }
            remove {
                this.gw -= value;
            }
        }
        
        public event DeleteJKSheetCompletedEventHandler DeleteJKSheetCompleted {
            add {
                this.gx += value;
            }
            remove {
                this.gx -= value;
            }
        }
        
        /// <summary>
        /// FunCheck18Completed follows the same rule as its neighbours. A null value passed to add
        /// or remove leaves hy unchanged.
        /// </summary>
        public event FunCheck18CompletedEventHandler FunCheck18Completed {
            add {
                this.gy += value;
            }
            remove {
                this.gy -= value;
            }
        }
        
        public event GetSuppliesCompletedEventHandler GetSuppliesCompleted {
            add {
                this.gz += value;
            }
            remove {
                this.gz -= value;
            }
        }
        
        /// <summary>
        /// This event uses ha, distinct from the gz field behind GetSuppliesCompleted. The two
        /// supply queries keep separate subscriber sets.
        /// </summary>
        public event GetSuppliesByFilterCompletedEventHandler GetSuppliesByFilterCompleted {
            add {
                this.ha += value;
            }
            remove {
                this.ha -= value;
            }
        }
        
        public event GetCustomersByFilterCompletedEventHandler GetCustomersByFilterCompleted {
            add {
                this.hb += value;
            }
            remove {
                this.hb -= value;
            }
        }
        
        public event GetCertbagsInfoListCompletedEventHandler GetCertbagsInfoListCompleted {
            add {
                this.hc += value;
            }
            remove {
                this.hc -= value;
            }
        }
        
        /// <summary>
        /// InCertbagFlowCompleted and CertbagFlowValidatorCompleted sit on hd and he respectively.
        /// Removing a handler from one does not detach it from the other.
        /// </summary>
        public event InCertbagFlowCompletedEventHandler InCertbagFlowCompleted {
            add {
                this.hd += value;
            }
            remove {
                this.hd -= value;
            }
        }
        
        public event CertbagFlowValidatorCompletedEventHandler CertbagFlowValidatorCompleted {
            add {
                this.he += value;
            }
            remove {
                this.he -= value;
            }
        }
        
        public event SaveDoSheetCompletedEventHandler SaveDoSheetCompleted {
            add {
                this.hf += value;
            }
            remove {
                this.hf -= value;
            }
        }
        
        public event ApproveDoSheetCompletedEventHandler ApproveDoSheetCompleted {
            add {
                this.hg += value;
            }
            remove {
                this.hg -= value;
            }
        }
        
        /// <summary>
        /// The Do sheet events use hf, hg and hh, one per event. Detach a shared handler from each
        /// event separately to stop every call.
        /// </summary>
        public event DeleteDoSheetCompletedEventHandler DeleteDoSheetCompleted {
            add {
                this.hh += value;
            }
            remove {
                this.hh -= value;
            }
        }
        
        public event DeleteCrSheetCompletedEventHandler DeleteCrSheetCompleted {
            add {
                this.hi += value;
            }
            remove {
                this.hi -= value;
            }
        }
        
        public event GetPackageRatioListCompletedEventHandler GetPackageRatioListCompleted {
            add {
                this.hj += value;
            }
            remove {
                this.hj -= value;
            }
        }
        
        /// <summary>
        /// SavePiSheetCompleted, ApprovePiSheetCompleted and DeletePiSheetCompleted map to hk, hl
        /// and hm in declaration order. Adding an event means giving it a fresh field, not reusing
        /// one.
        /// </summary>
        public event SavePiSheetCompletedEventHandler SavePiSheetCompleted {
            add {
                this.hk += value;
            }
            remove {
                this.hk -= value;
            }
        }
        
        public event ApprovePiSheetCompletedEventHandler ApprovePiSheetCompleted {
            add {
                this.hl += value;
            }
            remove {
                this.hl -= value;
            }
        }
        
        public event DeletePiSheetCompletedEventHandler DeletePiSheetCompleted {
            add {
                this.hm += value;
            }
            remove {
                this.hm -= value;
            }
        }
        
        public event SaveDySheetCompletedEventHandler SaveDySheetCompleted {
            add {
                this.hn += value;
            }
            remove {
                this.hn -= value;
            }
        }
        
        public event ApproveDySheetCompletedEventHandler ApproveDySheetCompleted {
            add {
                this.ho += value;
            }
            remove {
                this.ho -= value;
            }
        }
        
        public event DeleteDySheetCompletedEventHandler DeleteDySheetCompleted {
            add {
                this.hp += value;
            }
            remove {
                this.hp -= value;
            }
        }
        
        /// <summary>
        /// IsExistsDYSheetCompleted forwards to hq, separate from the three Dy sheet fields hn, ho
        /// and hp above it. Its casing differs from theirs, but the subscription behaviour is
        /// identical.
        /// </summary>
        public event IsExistsDYSheetCompletedEventHandler IsExistsDYSheetCompleted {
            add {
                this.hq += value;
            }
            remove {
                this.hq -= value;
            }
        }
        
        public event GetPurchasePriceCompletedEventHandler GetPurchasePriceCompleted {
            add {
                this.hr += value;
            }
            remove {
                this.hr -= value;
            }
        }
        
        /// <summary>
        /// The Sta4 and Sta1 item events are bound to hs and ht. Their accessors differ only in
        /// which field they update.
        /// </summary>
        public event GetPurchaseCombineSta4ItemCompletedEventHandler GetPurchaseCombineSta4ItemCompleted {
            add {
                this.hs += value;
            }
            remove {
                this.hs -= value;
            }
        }
        
        public event GetPurchaseCombineSta1ItemCompletedEventHandler GetPurchaseCombineSta1ItemCompleted {
            add {
                this.ht += value;
            }
            remove {
                this.ht -= value;
            }
        }
        
        /// <summary>
        /// GetDeliveryPriceCompleted forwards to hu, the last field in the sequence. The add/remove
        /// rules for duplicate, absent and null handlers apply here as well.
        /// </summary>
        public event GetDeliveryPriceCompletedEventHandler GetDeliveryPriceCompleted {
            add {
                this.hu += value;
            }
            remove {
                this.hu -= value;
            }
        }
    }
}
