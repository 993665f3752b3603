/*
 * Gives the PosService SOAP client 26 public events, each backed by its own private delegate field
 * and given custom add and remove accessors that update that field without taking a lock. Every
 * accessor reads the field, builds a new delegate from that snapshot with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange. If another thread changed
 * the field in between, the accessor retries. The accessors share no state beyond their own field,
 * so no call order is required and subscriptions to different events never contend with each
 * other.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Handlers for GetOneVipComflagCompleted are held in sj. Both accessors below replace sj
        /// atomically instead of locking, so handlers attached from several threads at the same
        /// moment are all kept.
        /// </summary>
        public event GetOneVipComflagCompletedEventHandler GetOneVipComflagCompleted {
            add {
                // This snapshot may already be stale when it is read. That only costs one more
                // loop pass, because CompareExchange checks the field again before writing.
                GetOneVipComflagCompletedEventHandler c = this.sj;
                GetOneVipComflagCompletedEventHandler e;
                // Each pass proposes a list built from e. The loop ends only once the write has
                // landed, meaning sj still held e at the instant of the swap.
                do {
                    e = c;
                    // Combine appends value after the existing handlers, so the list keeps
                    // subscription order. When sj is empty, Combine(null, h) simply returns h.
                    GetOneVipComflagCompletedEventHandler d = ((GetOneVipComflagCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    // CompareExchange stores d only if sj still equals e, and it always returns
                    // what sj held. A return of e means success; any other value becomes the next
                    // snapshot without a fresh read.
                    c = System.Threading.Interlocked.CompareExchange(ref this.sj, d, e);
                } while ((object)c != (object)e);
            }
            // Unsubscribing mirrors add, using Delegate.Remove in place of Combine inside the same
            // retry loop on sj.
            remove {
                GetOneVipComflagCompletedEventHandler c = this.sj;
                GetOneVipComflagCompletedEventHandler e;
                do {
                    e = c;
                    // Remove drops the last occurrence of value. With [A, B, A] in sj, removing A
                    // leaves [A, B]. Removing the only handler yields null, so the event has no
                    // subscribers again.
                    GetOneVipComflagCompletedEventHandler d = ((GetOneVipComflagCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    // If value was never attached, Remove returns e itself and the swap writes the
                    // same reference back. An unknown handler is therefore ignored without error.
                    c = System.Threading.Interlocked.CompareExchange(ref this.sj, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// CheckVipCardIdCompleted keeps its handlers in sk. Because each event swaps only its own
        /// field, a burst of subscriptions here never forces retries on any other event.
        /// </summary>
        public event CheckVipCardIdCompletedEventHandler CheckVipCardIdCompleted {
            add {
                CheckVipCardIdCompletedEventHandler c = this.sk;
                CheckVipCardIdCompletedEventHandler e;
                // Worked retry: thread 1 reads [A] and builds [A, H1] while thread 2 installs [A,
                // H2]. Thread 1's swap fails and returns [A, H2], so the next pass builds [A, H2,
                // H1] and neither handler is lost.
                do {
                    e = c;
                    // Combine never alters e; it returns a new delegate. Code already holding the
                    // old list keeps invoking exactly the handlers it saw.
                    CheckVipCardIdCompletedEventHandler d = ((CheckVipCardIdCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sk, d, e);
                } while ((object)c != (object)e);
            }
            // Removal from sk uses the same read, rebuild and compare loop as add.
            remove {
                CheckVipCardIdCompletedEventHandler c = this.sk;
                CheckVipCardIdCompletedEventHandler e;
                do {
                    e = c;
                    // A multicast value is removed only as one contiguous run. From [A, B, C],
                    // removing B+C gives [A], but removing A+C leaves the list unchanged.
                    CheckVipCardIdCompletedEventHandler d = ((CheckVipCardIdCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sk, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// CheckSaleManIsValidCompleted stores its handler list in sl. Adding the same handler
        /// twice stores it twice: [H] plus H becomes [H, H], and one invocation of the list then
        /// calls H twice.
        /// </summary>
        public event CheckSaleManIsValidCompletedEventHandler CheckSaleManIsValidCompleted {
            add {
                CheckSaleManIsValidCompletedEventHandler c = this.sl;
                CheckSaleManIsValidCompletedEventHandler e;
                do {
                    e = c;
                    CheckSaleManIsValidCompletedEventHandler d = ((CheckSaleManIsValidCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    // The loop test casts both sides to object so it compares references. Delegate
                    // == compares invocation lists, so a different instance with equal handlers
                    // would end the loop even though this swap wrote nothing, and the change would
                    // be lost.
                    c = System.Threading.Interlocked.CompareExchange(ref this.sl, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                // Remove(null, value) returns null, so unsubscribing while sl is empty leaves it
                // empty and finishes in one pass.
                CheckSaleManIsValidCompletedEventHandler c = this.sl;
                CheckSaleManIsValidCompletedEventHandler e;
                do {
                    e = c;
                    CheckSaleManIsValidCompletedEventHandler d = ((CheckSaleManIsValidCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sl, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetSysCardPwdCompleted keeps its handlers in sm and follows the same lock-free add and
        /// remove pattern.
        /// </summary>
        public event GetSysCardPwdCompletedEventHandler GetSysCardPwdCompleted {
            add {
                GetSysCardPwdCompletedEventHandler c = this.sm;
                GetSysCardPwdCompletedEventHandler e;
                do {
                    e = c;
                    // Combine(e, null) returns e unchanged, so subscribing null leaves the list as
                    // it was. The swap still runs, and it succeeds unless another thread
                    // intervened.
                    GetSysCardPwdCompletedEventHandler d = ((GetSysCardPwdCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sm, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetSysCardPwdCompletedEventHandler c = this.sm;
                GetSysCardPwdCompletedEventHandler e;
                do {
                    e = c;
                    // Remove(e, null) likewise returns e, so unsubscribing null changes nothing in
                    // sm.
                    GetSysCardPwdCompletedEventHandler d = ((GetSysCardPwdCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sm, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetSingleAllVipCardOnlyFaceIdCompleted keeps its handlers in sn.
        /// </summary>
        public event GetSingleAllVipCardOnlyFaceIdCompletedEventHandler GetSingleAllVipCardOnlyFaceIdCompleted {
            add {
                GetSingleAllVipCardOnlyFaceIdCompletedEventHandler c = this.sn;
                GetSingleAllVipCardOnlyFaceIdCompletedEventHandler e;
                do {
                    e = c;
                    // The cast is needed because Combine is typed to return Delegate. Since e and
                    // value share one delegate type, the result is always of that type or null.
                    GetSingleAllVipCardOnlyFaceIdCompletedEventHandler d = ((GetSingleAllVipCardOnlyFaceIdCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    // No lock is taken here. Under contention a thread may loop several times, but
                    // every failed pass means another thread's swap succeeded, so sn always makes
                    // progress.
                    c = System.Threading.Interlocked.CompareExchange(ref this.sn, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetSingleAllVipCardOnlyFaceIdCompletedEventHandler c = this.sn;
                GetSingleAllVipCardOnlyFaceIdCompletedEventHandler e;
                do {
                    e = c;
                    GetSingleAllVipCardOnlyFaceIdCompletedEventHandler d = ((GetSingleAllVipCardOnlyFaceIdCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sn, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetThFlownoAccCompleted keeps its handlers in so.
        /// </summary>
        public event GetThFlownoAccCompletedEventHandler GetThFlownoAccCompleted {
            add {
                // The field is read without any barrier. A stale read is harmless because the
                // value is only a guess, which CompareExchange verifies before anything is
                // written.
                GetThFlownoAccCompletedEventHandler c = this.so;
                GetThFlownoAccCompletedEventHandler e;
                do {
                    e = c;
                    GetThFlownoAccCompletedEventHandler d = ((GetThFlownoAccCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.so, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetThFlownoAccCompletedEventHandler c = this.so;
                GetThFlownoAccCompletedEventHandler e;
                do {
                    e = c;
                    GetThFlownoAccCompletedEventHandler d = ((GetThFlownoAccCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.so, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetReturnSaleFlowCompleted keeps its handlers in sp.
        /// </summary>
        public event GetReturnSaleFlowCompletedEventHandler GetReturnSaleFlowCompleted {
            add {
                GetReturnSaleFlowCompletedEventHandler c = this.sp;
                GetReturnSaleFlowCompletedEventHandler e;
                do {
                    e = c;
                    // d is derived from e, not from a fresh read of sp, so what gets written is
                    // exactly the snapshot plus value. That is why a failed swap must rebuild d on
                    // the next pass.
                    GetReturnSaleFlowCompletedEventHandler d = ((GetReturnSaleFlowCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sp, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetReturnSaleFlowCompletedEventHandler c = this.sp;
                GetReturnSaleFlowCompletedEventHandler e;
                do {
                    e = c;
                    GetReturnSaleFlowCompletedEventHandler d = ((GetReturnSaleFlowCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sp, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// IsJCSheetNOCompleted keeps its handlers in sq.
        /// </summary>
        public event IsJCSheetNOCompletedEventHandler IsJCSheetNOCompleted {
            add {
                // c carries the latest observed value between passes. It is seeded here from sq,
                // then replaced by each CompareExchange result.
                IsJCSheetNOCompletedEventHandler c = this.sq;
                IsJCSheetNOCompletedEventHandler e;
                do {
                    e = c;
                    IsJCSheetNOCompletedEventHandler d = ((IsJCSheetNOCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sq, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                IsJCSheetNOCompletedEventHandler c = this.sq;
                IsJCSheetNOCompletedEventHandler e;
                do {
                    e = c;
                    IsJCSheetNOCompletedEventHandler d = ((IsJCSheetNOCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    // Worked removal under contention: thread 1 reads [A, B] to remove B while
                    // thread 2 adds C, making [A, B, C]. Thread 1's swap fails, and the retry
                    // removes B from [A, B, C] and stores [A, C].
                    c = System.Threading.Interlocked.CompareExchange(ref this.sq, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// IsJCSheetNORdmNoCompleted keeps its handlers in sr, a list separate from sq. Subscribing
        /// to one of the two IsJCSheetNO events has no effect on the other.
        /// </summary>
        public event IsJCSheetNORdmNoCompletedEventHandler IsJCSheetNORdmNoCompleted {
            add {
                IsJCSheetNORdmNoCompletedEventHandler c = this.sr;
                IsJCSheetNORdmNoCompletedEventHandler e;
                do {
                    e = c;
                    IsJCSheetNORdmNoCompletedEventHandler d = ((IsJCSheetNORdmNoCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sr, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                IsJCSheetNORdmNoCompletedEventHandler c = this.sr;
                IsJCSheetNORdmNoCompletedEventHandler e;
                do {
                    e = c;
                    IsJCSheetNORdmNoCompletedEventHandler d = ((IsJCSheetNORdmNoCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sr, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetReturnPayCompleted keeps its handlers in ss and is updated by the same
        /// compare-and-swap loop.
        /// </summary>
        public event GetReturnPayCompletedEventHandler GetReturnPayCompleted {
            add {
                GetReturnPayCompletedEventHandler c = this.ss;
                GetReturnPayCompletedEventHandler e;
                do {
                    e = c;
                    // If value is itself a multicast delegate [X, Y], Combine splices both in, so
                    // [A] becomes [A, X, Y].
                    GetReturnPayCompletedEventHandler d = ((GetReturnPayCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.ss, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetReturnPayCompletedEventHandler c = this.ss;
                GetReturnPayCompletedEventHandler e;
                do {
                    e = c;
                    GetReturnPayCompletedEventHandler d = ((GetReturnPayCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.ss, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// CanalGiftTempNoCompleted keeps its handlers in st.
        /// </summary>
        public event CanalGiftTempNoCompletedEventHandler CanalGiftTempNoCompleted {
            add {
                CanalGiftTempNoCompletedEventHandler c = this.st;
                CanalGiftTempNoCompletedEventHandler e;
                do {
                    e = c;
                    CanalGiftTempNoCompletedEventHandler d = ((CanalGiftTempNoCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.st, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                CanalGiftTempNoCompletedEventHandler c = this.st;
                CanalGiftTempNoCompletedEventHandler e;
                do {
                    e = c;
                    CanalGiftTempNoCompletedEventHandler d = ((CanalGiftTempNoCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    // Removing a handler that is present leaves the order of the others intact:
                    // [A, B, C] minus B gives [A, C].
                    c = System.Threading.Interlocked.CompareExchange(ref this.st, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetSaleFlowGatherWebCompleted keeps its handlers in su.
        /// </summary>
        public event GetSaleFlowGatherWebCompletedEventHandler GetSaleFlowGatherWebCompleted {
            add {
                GetSaleFlowGatherWebCompletedEventHandler c = this.su;
                GetSaleFlowGatherWebCompletedEventHandler e;
                do {
                    e = c;
                    GetSaleFlowGatherWebCompletedEventHandler d = ((GetSaleFlowGatherWebCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    // When several threads subscribe together, the final order in su follows the
                    // order in which their swaps succeeded, not the order in which the add calls
                    // began.
                    c = System.Threading.Interlocked.CompareExchange(ref this.su, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetSaleFlowGatherWebCompletedEventHandler c = this.su;
                GetSaleFlowGatherWebCompletedEventHandler e;
                do {
                    e = c;
                    GetSaleFlowGatherWebCompletedEventHandler d = ((GetSaleFlowGatherWebCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.su, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetSaleFlowByAmountCompleted keeps its handlers in sv.
        /// </summary>
        public event GetSaleFlowByAmountCompletedEventHandler GetSaleFlowByAmountCompleted {
            add {
                GetSaleFlowByAmountCompletedEventHandler c = this.sv;
                GetSaleFlowByAmountCompletedEventHandler e;
                do {
                    e = c;
                    GetSaleFlowByAmountCompletedEventHandler d = ((GetSaleFlowByAmountCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sv, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetSaleFlowByAmountCompletedEventHandler c = this.sv;
                GetSaleFlowByAmountCompletedEventHandler e;
                do {
                    e = c;
                    // Remove compares handlers by target and method, so a separately created
                    // delegate for the same method on the same object removes the earlier
                    // subscription.
                    GetSaleFlowByAmountCompletedEventHandler d = ((GetSaleFlowByAmountCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sv, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetListRetSaleFlowCompleted keeps its handlers in sw.
        /// </summary>
        public event GetListRetSaleFlowCompletedEventHandler GetListRetSaleFlowCompleted {
            add {
                GetListRetSaleFlowCompletedEventHandler c = this.sw;
                GetListRetSaleFlowCompletedEventHandler e;
                do {
                    e = c;
                    GetListRetSaleFlowCompletedEventHandler d = ((GetListRetSaleFlowCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sw, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetListRetSaleFlowCompletedEventHandler c = this.sw;
                GetListRetSaleFlowCompletedEventHandler e;
                do {
                    e = c;
                    GetListRetSaleFlowCompletedEventHandler d = ((GetListRetSaleFlowCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sw, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetSaleReturnListCompleted keeps its handlers in sx. That list is distinct from sz,
        /// which belongs to GetSaleReturnedListCompleted, despite the similar names.
        /// </summary>
        public event GetSaleReturnListCompletedEventHandler GetSaleReturnListCompleted {
            add {
                GetSaleReturnListCompletedEventHandler c = this.sx;
                GetSaleReturnListCompletedEventHandler e;
                do {
                    e = c;
                    GetSaleReturnListCompletedEventHandler d = ((GetSaleReturnListCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sx, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetSaleReturnListCompletedEventHandler c = this.sx;
                GetSaleReturnListCompletedEventHandler e;
                do {
                    e = c;
                    GetSaleReturnListCompletedEventHandler d = ((GetSaleReturnListCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sx, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetVipJCQtySumCompleted keeps its handlers in sy.
        /// </summary>
        public event GetVipJCQtySumCompletedEventHandler GetVipJCQtySumCompleted {
            add {
                GetVipJCQtySumCompletedEventHandler c = this.sy;
                GetVipJCQtySumCompletedEventHandler e;
                do {
                    e = c;
                    GetVipJCQtySumCompletedEventHandler d = ((GetVipJCQtySumCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sy, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetVipJCQtySumCompletedEventHandler c = this.sy;
                GetVipJCQtySumCompletedEventHandler e;
                do {
                    e = c;
                    GetVipJCQtySumCompletedEventHandler d = ((GetVipJCQtySumCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sy, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetSaleReturnedListCompleted keeps its handlers in sz, which is independent of sx.
        /// </summary>
        public event GetSaleReturnedListCompletedEventHandler GetSaleReturnedListCompleted {
            add {
                GetSaleReturnedListCompletedEventHandler c = this.sz;
                GetSaleReturnedListCompletedEventHandler e;
                do {
                    e = c;
                    GetSaleReturnedListCompletedEventHandler d = ((GetSaleReturnedListCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sz, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetSaleReturnedListCompletedEventHandler c = this.sz;
                GetSaleReturnedListCompletedEventHandler e;
                do {
                    e = c;
                    GetSaleReturnedListCompletedEventHandler d = ((GetSaleReturnedListCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.sz, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetListJCSaleFlowCompleted keeps its handlers in ta.
        /// </summary>
        public event GetListJCSaleFlowCompletedEventHandler GetListJCSaleFlowCompleted {
            add {
                GetListJCSaleFlowCompletedEventHandler c = this.ta;
                GetListJCSaleFlowCompletedEventHandler e;
                do {
                    e = c;
                    GetListJCSaleFlowCompletedEventHandler d = ((GetListJCSaleFlowCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.ta, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetListJCSaleFlowCompletedEventHandler c = this.ta;
                GetListJCSaleFlowCompletedEventHandler e;
                do {
                    e = c;
                    GetListJCSaleFlowCompletedEventHandler d = ((GetListJCSaleFlowCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.ta, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetListJCSaleFlowRdmNoCompleted keeps its handlers in tb. That list is separate from ta,
        /// so each JC sale-flow event must be subscribed to on its own.
        /// </summary>
        public event GetListJCSaleFlowRdmNoCompletedEventHandler GetListJCSaleFlowRdmNoCompleted {
            add {
                GetListJCSaleFlowRdmNoCompletedEventHandler c = this.tb;
                GetListJCSaleFlowRdmNoCompletedEventHandler e;
                do {
                    e = c;
                    GetListJCSaleFlowRdmNoCompletedEventHandler d = ((GetListJCSaleFlowRdmNoCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.tb, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetListJCSaleFlowRdmNoCompletedEventHandler c = this.tb;
                GetListJCSaleFlowRdmNoCompletedEventHandler e;
                do {
                    e = c;
                    GetListJCSaleFlowRdmNoCompletedEventHandler d = ((GetListJCSaleFlowRdmNoCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.tb, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetListJCSaleFlowNoNLimitBranchNoCompleted keeps its handlers in tc.
        /// </summary>
        public event GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler GetListJCSaleFlowNoNLimitBranchNoCompleted {
            add {
                GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler c = this.tc;
                GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler e;
                do {
                    e = c;
                    GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler d = ((GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.tc, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler c = this.tc;
                GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler e;
                do {
                    e = c;
                    GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler d = ((GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.tc, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetListJCSaleFlowNoNLimitBranchNoRdmNoCompleted keeps its handlers in td.
        /// </summary>
        public event GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler GetListJCSaleFlowNoNLimitBranchNoRdmNoCompleted {
            add {
                GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler c = this.td;
                GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler e;
                do {
                    e = c;
                    GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler d = ((GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.td, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler c = this.td;
                GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler e;
                do {
                    e = c;
                    GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler d = ((GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.td, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetJCDataCompleted keeps its handlers in te.
        /// </summary>
        public event GetJCDataCompletedEventHandler GetJCDataCompleted {
            add {
                GetJCDataCompletedEventHandler c = this.te;
                GetJCDataCompletedEventHandler e;
                do {
                    e = c;
                    GetJCDataCompletedEventHandler d = ((GetJCDataCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.te, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetJCDataCompletedEventHandler c = this.te;
                GetJCDataCompletedEventHandler e;
                do {
                    e = c;
                    GetJCDataCompletedEventHandler d = ((GetJCDataCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.te, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetYJCGoodsCompleted keeps its handlers in tf.
        /// </summary>
        public event GetYJCGoodsCompletedEventHandler GetYJCGoodsCompleted {
            add {
                GetYJCGoodsCompletedEventHandler c = this.tf;
                GetYJCGoodsCompletedEventHandler e;
                do {
                    e = c;
                    GetYJCGoodsCompletedEventHandler d = ((GetYJCGoodsCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.tf, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetYJCGoodsCompletedEventHandler c = this.tf;
                GetYJCGoodsCompletedEventHandler e;
                do {
                    e = c;
                    GetYJCGoodsCompletedEventHandler d = ((GetYJCGoodsCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.tf, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// GetPrintJCCompleted keeps its handlers in tg.
        /// </summary>
        public event GetPrintJCCompletedEventHandler GetPrintJCCompleted {
            add {
                GetPrintJCCompletedEventHandler c = this.tg;
                GetPrintJCCompletedEventHandler e;
                do {
                    e = c;
                    GetPrintJCCompletedEventHandler d = ((GetPrintJCCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.tg, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                GetPrintJCCompletedEventHandler c = this.tg;
                GetPrintJCCompletedEventHandler e;
                do {
                    e = c;
                    GetPrintJCCompletedEventHandler d = ((GetPrintJCCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.tg, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// CheckNewMailMsgCompleted keeps its handlers in th.
        /// </summary>
        public event CheckNewMailMsgCompletedEventHandler CheckNewMailMsgCompleted {
            add {
                CheckNewMailMsgCompletedEventHandler c = this.th;
                CheckNewMailMsgCompletedEventHandler e;
                do {
                    e = c;
                    CheckNewMailMsgCompletedEventHandler d = ((CheckNewMailMsgCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.th, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                CheckNewMailMsgCompletedEventHandler c = this.th;
                CheckNewMailMsgCompletedEventHandler e;
                do {
                    e = c;
                    CheckNewMailMsgCompletedEventHandler d = ((CheckNewMailMsgCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.th, d, e);
                } while ((object)c != (object)e);
            }
        }
        
        /// <summary>
        /// NewCheckNewMailMsgCompleted keeps its handlers in ti, separate from th. A handler
        /// attached to one of the two mail events is never reached through the other.
        /// </summary>
        public event NewCheckNewMailMsgCompletedEventHandler NewCheckNewMailMsgCompleted {
            add {
                NewCheckNewMailMsgCompletedEventHandler c = this.ti;
                NewCheckNewMailMsgCompletedEventHandler e;
                do {
                    e = c;
                    NewCheckNewMailMsgCompletedEventHandler d = ((NewCheckNewMailMsgCompletedEventHandler)(System.Delegate.Combine(e, value)));
                    c = System.Threading.Interlocked.CompareExchange(ref this.ti, d, e);
                } while ((object)c != (object)e);
            }
            remove {
                NewCheckNewMailMsgCompletedEventHandler c = this.ti;
                NewCheckNewMailMsgCompletedEventHandler e;
                do {
                    e = c;
                    NewCheckNewMailMsgCompletedEventHandler d = ((NewCheckNewMailMsgCompletedEventHandler)(System.Delegate.Remove(e, value)));
                    // This is the final swap for ti. As in every accessor above, a returned value
                    // other than e sends the loop around again with that value as the new
                    // snapshot.
                    c = System.Threading.Interlocked.CompareExchange(ref this.ti, d, e);
                } while ((object)c != (object)e);
            }
        }
    }
}
