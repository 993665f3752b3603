/*
 * Lets callers subscribe to and unsubscribe from the completion events of a SOAP web-service
 * client proxy derived from SoapHttpClientProtocol. Each of the twenty-six events keeps its whole
 * subscriber list as one multicast delegate in its own field, kb through la. Its add and remove
 * accessors never change that delegate; they build a new combined or reduced one and swap it in.
 * Every accessor uses the same lock-free loop: snapshot the field, build the new delegate, publish
 * it with Interlocked.CompareExchange, and retry until no other thread changed the field in
 * between. Accessors of different events work on different fields, so they do not contend with
 * each other.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to GetVipPayPlanCompleted are kept in kb, and a null kb means nobody is
        /// subscribed. Delegates are immutable, so a thread that has already read kb keeps a stable
        /// list even while these accessors replace the field.
        /// </summary>
        public event GetVipPayPlanCompletedEventHandler GetVipPayPlanCompleted {
            // Adds value to the list in kb without taking a lock. Subscribing the same handler
            // twice stores it twice, so it would run twice for each invocation.
            add {
                // kb is read directly only here. After a failed exchange, the loop takes its next
                // snapshot from the value CompareExchange returned.
                GetVipPayPlanCompletedEventHandler handler = this.kb;
                GetVipPayPlanCompletedEventHandler handler2;
                // Race example: kb holds A, this thread snapshots A and builds A+B, but another
                // thread stores A+C first. The exchange then finds A+C, not A, so it writes
                // nothing and returns A+C. The next pass combines A+C with B and publishes A+C+B,
                // so neither subscriber is lost.
                do {
                    // handler2 is both the value the new delegate is built from and the value kb
                    // must still hold for the write to go through.
                    handler2 = handler;
                    // Combine(null, value) returns value itself, so the first subscriber becomes
                    // kb directly. Combine(handler2, null) returns handler2, so adding null leaves
                    // the list as it was. The cast is needed because Combine is typed as returning
                    // Delegate.
                    GetVipPayPlanCompletedEventHandler handler3 = ((GetVipPayPlanCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Writes handler3 into kb only if kb still refers to handler2. It returns
                    // whatever kb held beforehand, which is handler2 exactly when the write
                    // happened.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kb, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Unsubscribing mirrors subscribing: the same retry loop over kb, with Delegate.Remove
            // in place of Combine.
            remove {
                GetVipPayPlanCompletedEventHandler handler = this.kb;
                GetVipPayPlanCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove drops the last occurrence of value's invocation list, so a handler
                    // added twice still runs once after one removal. Removing an absent handler
                    // returns handler2 unchanged. Removing the only subscriber returns null, which
                    // empties kb.
                    GetVipPayPlanCompletedEventHandler handler3 = ((GetVipPayPlanCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // When value was absent, handler3 is handler2 itself. A successful exchange
                    // then rewrites kb with the reference it already held, and the loop ends on
                    // its first pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kb, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to SetIntegralCompleted live in kc and use the same compare-and-swap pattern
        /// on their own field. These accessors never wait on the GetVipPayPlanCompleted ones.
        /// </summary>
        public event SetIntegralCompletedEventHandler SetIntegralCompleted {
            add {
                SetIntegralCompletedEventHandler handler = this.kc;
                SetIntegralCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetIntegralCompletedEventHandler handler3 = ((SetIntegralCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The loop condition casts both sides to object so it compares references.
                    // Delegate equality would treat two distinct delegates with equal invocation
                    // lists as equal. It could then end the loop even though another thread's
                    // write made this exchange fail and handler3 was never stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kc, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from kc. When kc is null, Remove(null, value) returns null and the exchange
            // leaves kc null, so unsubscribing with no subscribers changes nothing.
            remove {
                SetIntegralCompletedEventHandler handler = this.kc;
                SetIntegralCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Each failed exchange means another thread's exchange on kc succeeded, so
                    // some thread always makes progress even though this loop has no retry limit.
                    SetIntegralCompletedEventHandler handler3 = ((SetIntegralCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kc, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// PageRequestCompleted keeps its subscriber list in kd. Subscribing and unsubscribing may
        /// run on different threads at the same time without a lock.
        /// </summary>
        public event PageRequestCompletedEventHandler PageRequestCompleted {
            add {
                PageRequestCompletedEventHandler handler = this.kd;
                PageRequestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRequestCompletedEventHandler handler3 = ((PageRequestCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // A failed exchange costs only one discarded delegate. On the retry, the
                    // combine starts from the newer list that CompareExchange handed back in
                    // handler.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kd, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Unsubscribes value from the list in kd with the same retry loop.
            remove {
                PageRequestCompletedEventHandler handler = this.kd;
                PageRequestCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove matches entries by target and method, not by delegate reference.
                    // Unsubscribing with a freshly created delegate for the same method and target
                    // still removes the earlier subscription from kd.
                    PageRequestCompletedEventHandler handler3 = ((PageRequestCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kd, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to GetDrawInfoCompleted are held in ke.
        /// </summary>
        public event GetDrawInfoCompletedEventHandler GetDrawInfoCompleted {
            add {
                GetDrawInfoCompletedEventHandler handler = this.ke;
                GetDrawInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetDrawInfoCompletedEventHandler handler3 = ((GetDrawInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // handler3 is built before the exchange and dropped if the exchange fails. No
                    // other code sees it unless it is written into ke.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ke, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from ke follows the same snapshot, rebuild and exchange steps as the add
            // accessor above it.
            remove {
                GetDrawInfoCompletedEventHandler handler = this.ke;
                GetDrawInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetDrawInfoCompletedEventHandler handler3 = ((GetDrawInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // A multicast value is removed only where its whole invocation list appears as
                    // a contiguous run in ke. Otherwise Remove returns ke's list unchanged.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ke, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// ReqScaleTransferDataCompleted stores its subscribers in kf.
        /// </summary>
        public event ReqScaleTransferDataCompletedEventHandler ReqScaleTransferDataCompleted {
            add {
                // The snapshot is taken outside the loop. Each retry replaces it with the newer kf
                // value returned by the previous exchange.
                ReqScaleTransferDataCompletedEventHandler handler = this.kf;
                ReqScaleTransferDataCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: if kf is null and value is H, handler3 is H. If kf holds H and
                    // value is J, handler3 is H+J, whose invocation list runs H and then J.
                    ReqScaleTransferDataCompletedEventHandler handler3 = ((ReqScaleTransferDataCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kf, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removes value from kf. When kf is not changed by another thread during the call, the
            // loop runs exactly once.
            remove {
                ReqScaleTransferDataCompletedEventHandler handler = this.kf;
                ReqScaleTransferDataCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ReqScaleTransferDataCompletedEventHandler handler3 = ((ReqScaleTransferDataCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // With no contention, CompareExchange returns handler2, the loop test fails,
                    // and the accessor returns.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kf, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// PostBackDataStatusCompleted keeps its subscribers in kg, separate from every other event
        /// in this class.
        /// </summary>
        public event PostBackDataStatusCompletedEventHandler PostBackDataStatusCompleted {
            add {
                PostBackDataStatusCompletedEventHandler handler = this.kg;
                PostBackDataStatusCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PostBackDataStatusCompletedEventHandler handler3 = ((PostBackDataStatusCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Handlers run in the order they were combined. Removing a handler and adding
                    // it again therefore moves it to the end of the list in kg.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kg, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from kg. Passing null as value makes Remove return handler2 unchanged, so kg
            // keeps its list.
            remove {
                PostBackDataStatusCompletedEventHandler handler = this.kg;
                PostBackDataStatusCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PostBackDataStatusCompletedEventHandler handler3 = ((PostBackDataStatusCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Only a reference match against handler2 lets handler3 replace kg, so a
                    // removal computed from a stale list is never written.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kg, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to GetToolVersionCompleted are stored in kh.
        /// </summary>
        public event GetToolVersionCompletedEventHandler GetToolVersionCompleted {
            add {
                GetToolVersionCompletedEventHandler handler = this.kh;
                GetToolVersionCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetToolVersionCompletedEventHandler handler3 = ((GetToolVersionCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes the combined list to kh only if no other accessor replaced kh
                    // after the snapshot in handler2.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kh, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Unsubscribes value from kh with the same lock-free retry loop.
            remove {
                GetToolVersionCompletedEventHandler handler = this.kh;
                GetToolVersionCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Removing a subscriber that kh never held gives back handler2 itself, so the
                    // exchange that follows changes nothing.
                    GetToolVersionCompletedEventHandler handler3 = ((GetToolVersionCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kh, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// GetVipGiftGoodsInfoCompleted keeps its subscriber list in ki.
        /// </summary>
        public event GetVipGiftGoodsInfoCompletedEventHandler GetVipGiftGoodsInfoCompleted {
            add {
                GetVipGiftGoodsInfoCompletedEventHandler handler = this.ki;
                GetVipGiftGoodsInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipGiftGoodsInfoCompletedEventHandler handler3 = ((GetVipGiftGoodsInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // If another thread replaced ki since the snapshot, the returned value differs
                    // from handler2 by reference and the combine is redone on that value.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ki, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from ki, using the same snapshot-and-exchange loop.
            remove {
                GetVipGiftGoodsInfoCompletedEventHandler handler = this.ki;
                GetVipGiftGoodsInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipGiftGoodsInfoCompletedEventHandler handler3 = ((GetVipGiftGoodsInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // When the last remaining subscriber is removed, handler3 is null and ki
                    // becomes null again.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ki, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to UpdateVipGiftGoodsStatusCompleted are held in kj.
        /// </summary>
        public event UpdateVipGiftGoodsStatusCompletedEventHandler UpdateVipGiftGoodsStatusCompleted {
            add {
                UpdateVipGiftGoodsStatusCompletedEventHandler handler = this.kj;
                UpdateVipGiftGoodsStatusCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    UpdateVipGiftGoodsStatusCompletedEventHandler handler3 = ((UpdateVipGiftGoodsStatusCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // A single reference write into kj publishes the whole new list at once, so a
                    // reader sees either the old list or the new one and never a partly built
                    // list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kj, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removes value from kj.
            remove {
                UpdateVipGiftGoodsStatusCompletedEventHandler handler = this.kj;
                UpdateVipGiftGoodsStatusCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    UpdateVipGiftGoodsStatusCompletedEventHandler handler3 = ((UpdateVipGiftGoodsStatusCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Same exchange as in the add accessor, but publishing the reduced list built
                    // by Remove.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kj, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// GetVipCumalativeFullGiftGoodsDicCompleted keeps its subscribers in kk.
        /// </summary>
        public event GetVipCumalativeFullGiftGoodsDicCompletedEventHandler GetVipCumalativeFullGiftGoodsDicCompleted {
            add {
                GetVipCumalativeFullGiftGoodsDicCompletedEventHandler handler = this.kk;
                GetVipCumalativeFullGiftGoodsDicCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Combining never changes handler2, so a retry can rebuild from a fresh
                    // snapshot without undoing anything.
                    GetVipCumalativeFullGiftGoodsDicCompletedEventHandler handler3 = ((GetVipCumalativeFullGiftGoodsDicCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kk, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from kk with the same retry loop as the add accessor.
            remove {
                GetVipCumalativeFullGiftGoodsDicCompletedEventHandler handler = this.kk;
                GetVipCumalativeFullGiftGoodsDicCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipCumalativeFullGiftGoodsDicCompletedEventHandler handler3 = ((GetVipCumalativeFullGiftGoodsDicCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Under contention this may run several passes, each starting from the list
                    // another thread just stored in kk.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kk, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to GetVipCumalativeFullGiftGoodsInfoCompleted live in kl.
        /// </summary>
        public event GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler GetVipCumalativeFullGiftGoodsInfoCompleted {
            add {
                GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler handler = this.kl;
                GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Combining a value that is already a multicast delegate appends its whole
                    // invocation list after the existing entries in kl.
                    GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler handler3 = ((GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kl, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removes value from kl.
            remove {
                GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler handler = this.kl;
                GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler handler3 = ((GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The list in kl is replaced only if it is still the snapshot handler2, so a
                    // concurrent subscription is not dropped by this removal.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kl, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// SaveVipCumalativeFullGiftGoodsCompleted stores its subscribers in km.
        /// </summary>
        public event SaveVipCumalativeFullGiftGoodsCompletedEventHandler SaveVipCumalativeFullGiftGoodsCompleted {
            add {
                SaveVipCumalativeFullGiftGoodsCompletedEventHandler handler = this.km;
                SaveVipCumalativeFullGiftGoodsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SaveVipCumalativeFullGiftGoodsCompletedEventHandler handler3 = ((SaveVipCumalativeFullGiftGoodsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes the combined list to km, or returns the newer km value for another
                    // pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.km, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from km with the same retry loop.
            remove {
                SaveVipCumalativeFullGiftGoodsCompletedEventHandler handler = this.km;
                SaveVipCumalativeFullGiftGoodsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SaveVipCumalativeFullGiftGoodsCompletedEventHandler handler3 = ((SaveVipCumalativeFullGiftGoodsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // A removal that finds nothing to remove still performs one exchange, writing
                    // back the same reference km already held.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.km, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// GetVipMultiAccAmtInfoCompleted keeps its subscriber list in kn.
        /// </summary>
        public event GetVipMultiAccAmtInfoCompletedEventHandler GetVipMultiAccAmtInfoCompleted {
            add {
                GetVipMultiAccAmtInfoCompletedEventHandler handler = this.kn;
                GetVipMultiAccAmtInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipMultiAccAmtInfoCompletedEventHandler handler3 = ((GetVipMultiAccAmtInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // One pass succeeds when kn still refers to handler2. Any intervening add or
                    // remove on this event causes one more pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kn, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Unsubscribes value from kn.
            remove {
                GetVipMultiAccAmtInfoCompletedEventHandler handler = this.kn;
                GetVipMultiAccAmtInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipMultiAccAmtInfoCompletedEventHandler handler3 = ((GetVipMultiAccAmtInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Same exchange and reference test as in the add accessor, on kn.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kn, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to GetVipMultiAccCompleted are held in ko.
        /// </summary>
        public event GetVipMultiAccCompletedEventHandler GetVipMultiAccCompleted {
            add {
                GetVipMultiAccCompletedEventHandler handler = this.ko;
                GetVipMultiAccCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipMultiAccCompletedEventHandler handler3 = ((GetVipMultiAccCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes the list combined from handler2 and value into ko if ko is
                    // unchanged since the snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ko, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from ko.
            remove {
                GetVipMultiAccCompletedEventHandler handler = this.ko;
                GetVipMultiAccCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // For a handler subscribed twice, only the later entry is removed, leaving the
                    // earlier one in ko.
                    GetVipMultiAccCompletedEventHandler handler3 = ((GetVipMultiAccCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ko, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// GetVipGiftInfoCompleted keeps its subscribers in kp.
        /// </summary>
        public event GetVipGiftInfoCompletedEventHandler GetVipGiftInfoCompleted {
            add {
                GetVipGiftInfoCompletedEventHandler handler = this.kp;
                GetVipGiftInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipGiftInfoCompletedEventHandler handler3 = ((GetVipGiftInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Writes the combined list into kp only when kp still refers to handler2,
                    // returning kp's prior value either way.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kp, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removes value from kp using the same retry loop.
            remove {
                GetVipGiftInfoCompletedEventHandler handler = this.kp;
                GetVipGiftInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipGiftInfoCompletedEventHandler handler3 = ((GetVipGiftInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // A null result means kp had only this subscriber, so the event returns to
                    // having none.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kp, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// ChangeCardCompleted stores its subscriber list in kq.
        /// </summary>
        public event ChangeCardCompletedEventHandler ChangeCardCompleted {
            add {
                ChangeCardCompletedEventHandler handler = this.kq;
                ChangeCardCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ChangeCardCompletedEventHandler handler3 = ((ChangeCardCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Attempts to publish the combined list to kq; a mismatch sends the loop round
                    // again with the newer list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kq, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from kq.
            remove {
                ChangeCardCompletedEventHandler handler = this.kq;
                ChangeCardCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    ChangeCardCompletedEventHandler handler3 = ((ChangeCardCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The reduced list reaches kq only if kq is still the snapshot it was built
                    // from.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kq, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to GetCertBaseInfoCompleted are held in kr.
        /// </summary>
        public event GetCertBaseInfoCompletedEventHandler GetCertBaseInfoCompleted {
            add {
                GetCertBaseInfoCompletedEventHandler handler = this.kr;
                GetCertBaseInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetCertBaseInfoCompletedEventHandler handler3 = ((GetCertBaseInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Atomic publication of the new subscriber list into kr, conditional on kr
                    // being unchanged since the snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kr, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Unsubscribes value from kr.
            remove {
                GetCertBaseInfoCompletedEventHandler handler = this.kr;
                GetCertBaseInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetCertBaseInfoCompletedEventHandler handler3 = ((GetCertBaseInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Failure here means another accessor on kr won the race; the loop then
                    // removes value from that newer list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kr, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// GetCertUseBranchCompleted keeps its subscribers in ks.
        /// </summary>
        public event GetCertUseBranchCompletedEventHandler GetCertUseBranchCompleted {
            add {
                GetCertUseBranchCompletedEventHandler handler = this.ks;
                GetCertUseBranchCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetCertUseBranchCompletedEventHandler handler3 = ((GetCertUseBranchCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes to ks under the same compare-and-swap rule as every other add
                    // accessor in this class.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ks, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from ks with the same retry loop.
            remove {
                GetCertUseBranchCompletedEventHandler handler = this.ks;
                GetCertUseBranchCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetCertUseBranchCompletedEventHandler handler3 = ((GetCertUseBranchCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Conditional write of the reduced list into ks.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ks, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to GetCertLimitGoodsCompleted are stored in kt.
        /// </summary>
        public event GetCertLimitGoodsCompletedEventHandler GetCertLimitGoodsCompleted {
            add {
                GetCertLimitGoodsCompletedEventHandler handler = this.kt;
                GetCertLimitGoodsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetCertLimitGoodsCompletedEventHandler handler3 = ((GetCertLimitGoodsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes the combined list into kt, or hands back the newer value for
                    // another pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kt, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removes value from kt.
            remove {
                GetCertLimitGoodsCompletedEventHandler handler = this.kt;
                GetCertLimitGoodsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetCertLimitGoodsCompletedEventHandler handler3 = ((GetCertLimitGoodsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Removing an absent handler leaves kt holding the same reference after this
                    // exchange.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kt, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// GetMemberUsedCertNumsCompleted keeps its subscriber list in ku.
        /// </summary>
        public event GetMemberUsedCertNumsCompletedEventHandler GetMemberUsedCertNumsCompleted {
            add {
                GetMemberUsedCertNumsCompletedEventHandler handler = this.ku;
                GetMemberUsedCertNumsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetMemberUsedCertNumsCompletedEventHandler handler3 = ((GetMemberUsedCertNumsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Conditional publication of the combined list into ku.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ku, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from ku.
            remove {
                GetMemberUsedCertNumsCompletedEventHandler handler = this.ku;
                GetMemberUsedCertNumsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetMemberUsedCertNumsCompletedEventHandler handler3 = ((GetMemberUsedCertNumsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The reduced list replaces ku only when ku still matches handler2.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ku, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to GetMemberGotCertNumsForAllCompleted are held in kv.
        /// </summary>
        public event GetMemberGotCertNumsForAllCompletedEventHandler GetMemberGotCertNumsForAllCompleted {
            add {
                GetMemberGotCertNumsForAllCompletedEventHandler handler = this.kv;
                GetMemberGotCertNumsForAllCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetMemberGotCertNumsForAllCompletedEventHandler handler3 = ((GetMemberGotCertNumsForAllCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes the combined list into kv if it is unchanged since the snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kv, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Unsubscribes value from kv.
            remove {
                GetMemberGotCertNumsForAllCompletedEventHandler handler = this.kv;
                GetMemberGotCertNumsForAllCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetMemberGotCertNumsForAllCompletedEventHandler handler3 = ((GetMemberGotCertNumsForAllCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Conditional write of the reduced list into kv.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kv, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// GetMemberUsedNumFromGiftCompleted stores its subscribers in kw.
        /// </summary>
        public event GetMemberUsedNumFromGiftCompletedEventHandler GetMemberUsedNumFromGiftCompleted {
            add {
                GetMemberUsedNumFromGiftCompletedEventHandler handler = this.kw;
                GetMemberUsedNumFromGiftCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetMemberUsedNumFromGiftCompletedEventHandler handler3 = ((GetMemberUsedNumFromGiftCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes the combined list into kw, retrying on a concurrent change.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kw, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from kw.
            remove {
                GetMemberUsedNumFromGiftCompletedEventHandler handler = this.kw;
                GetMemberUsedNumFromGiftCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetMemberUsedNumFromGiftCompletedEventHandler handler3 = ((GetMemberUsedNumFromGiftCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Writes the reduced list into kw only if no other accessor replaced kw first.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kw, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to GetPosCertficateDataTableCompleted live in kx.
        /// </summary>
        public event GetPosCertficateDataTableCompletedEventHandler GetPosCertficateDataTableCompleted {
            add {
                GetPosCertficateDataTableCompletedEventHandler handler = this.kx;
                GetPosCertficateDataTableCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPosCertficateDataTableCompletedEventHandler handler3 = ((GetPosCertficateDataTableCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Conditional publication of the combined list into kx.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kx, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removes value from kx.
            remove {
                GetPosCertficateDataTableCompletedEventHandler handler = this.kx;
                GetPosCertficateDataTableCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPosCertficateDataTableCompletedEventHandler handler3 = ((GetPosCertficateDataTableCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The reduced list reaches kx only if kx still refers to handler2.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kx, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// IsExistGiftCertNoCompleted keeps its subscriber list in ky.
        /// </summary>
        public event IsExistGiftCertNoCompletedEventHandler IsExistGiftCertNoCompleted {
            add {
                IsExistGiftCertNoCompletedEventHandler handler = this.ky;
                IsExistGiftCertNoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    IsExistGiftCertNoCompletedEventHandler handler3 = ((IsExistGiftCertNoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes the combined list into ky, or returns the newer ky for another
                    // pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ky, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from ky.
            remove {
                IsExistGiftCertNoCompletedEventHandler handler = this.ky;
                IsExistGiftCertNoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    IsExistGiftCertNoCompletedEventHandler handler3 = ((IsExistGiftCertNoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Conditional write of the reduced list into ky.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ky, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// Subscribers to SaveGiftCertNoCompleted are held in kz.
        /// </summary>
        public event SaveGiftCertNoCompletedEventHandler SaveGiftCertNoCompleted {
            add {
                SaveGiftCertNoCompletedEventHandler handler = this.kz;
                SaveGiftCertNoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SaveGiftCertNoCompletedEventHandler handler3 = ((SaveGiftCertNoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishes the combined list into kz if it is unchanged since the snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kz, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Unsubscribes value from kz.
            remove {
                SaveGiftCertNoCompletedEventHandler handler = this.kz;
                SaveGiftCertNoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SaveGiftCertNoCompletedEventHandler handler3 = ((SaveGiftCertNoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The reduced list replaces kz only when kz still matches handler2.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kz, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
        
        /// <summary>
        /// DeleteGiftCertNoCompleted, the last event here, stores its subscribers in la under the
        /// same lock-free pattern.
        /// </summary>
        public event DeleteGiftCertNoCompletedEventHandler DeleteGiftCertNoCompleted {
            add {
                DeleteGiftCertNoCompletedEventHandler handler = this.la;
                DeleteGiftCertNoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteGiftCertNoCompletedEventHandler handler3 = ((DeleteGiftCertNoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Conditional publication of the combined list into la.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.la, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
            // Removal from la.
            remove {
                DeleteGiftCertNoCompletedEventHandler handler = this.la;
                DeleteGiftCertNoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    DeleteGiftCertNoCompletedEventHandler handler3 = ((DeleteGiftCertNoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Writes the reduced list into la only if no other accessor replaced la after
                    // the snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.la, handler3, handler2);
                }
                while (((object)handler != (object)handler2));
            }
        }
    }
}
