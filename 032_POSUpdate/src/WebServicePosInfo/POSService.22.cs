/*
 * Keeps the subscriber lists for a set of completion events on a SOAP HTTP client proxy, each
 * event in its own private delegate field, from ul through vl. Every add and remove accessor uses
 * the same lock-free retry loop. It reads the field, builds a new delegate with Delegate.Combine
 * or Delegate.Remove, and publishes it with Interlocked.CompareExchange only if the field still
 * holds the value it started from; otherwise it retries from the newer value. Delegates are
 * immutable, so a reader of a field sees either the whole old list or the whole new list. Each
 * accessor touches only its own field, so calls on different events never wait on each other. The
 * accessors only rebuild lists; none of them invokes a handler.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// GetListPayFlowCompleted keeps its subscribers in ul. The accessors replace that field
        /// with a freshly built delegate instead of changing the existing one in place, so
        /// concurrent subscribe and unsubscribe calls from several threads cannot drop each other's
        /// changes.
        /// </summary>
        public event GetListPayFlowCompletedEventHandler GetListPayFlowCompleted {
            add {
                // handler2 is the snapshot the current attempt works from. handler holds what the
                // field was last seen to contain: first from a plain read, then from each
                // CompareExchange result.
                GetListPayFlowCompletedEventHandler handler2;
                GetListPayFlowCompletedEventHandler handler = this.ul;
                do {
                    handler2 = handler;
                    // Delegate.Combine returns a new delegate with value appended to the end of
                    // the snapshot's invocation list. Combine(null, A) returns A and Combine(list,
                    // null) returns list unchanged, so the first subscription needs no special
                    // case and subscribing null changes nothing. The cast is required because
                    // Combine returns the base Delegate type.
                    GetListPayFlowCompletedEventHandler handler3 = ((GetListPayFlowCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Worked race: ul holds [A], thread 1 adds B, thread 2 adds C, and both take
                    // the snapshot [A]. Thread 1's exchange finds [A] and stores [A,B]. Thread 2's
                    // exchange finds [A,B], stores nothing and returns [A,B], which differs from
                    // its snapshot, so it loops, combines [A,B] with C and stores [A,B,C]. Without
                    // the retry, one subscription would be lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ul, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal uses the same retry loop as add, with Remove in place of Combine, so a
            // concurrent add and remove on ul both take effect.
            remove {
                GetListPayFlowCompletedEventHandler handler2;
                GetListPayFlowCompletedEventHandler handler = this.ul;
                do {
                    handler2 = handler;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // the snapshot, so [A,B,A] minus A gives [A,B]. If value is null or not
                    // subscribed, the snapshot comes back unchanged. Removing the only entry
                    // yields null, which leaves ul empty again.
                    GetListPayFlowCompletedEventHandler handler3 = ((GetListPayFlowCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // When the exchange succeeds, it returns the snapshot itself and the loop
                    // ends. A removal that changes nothing writes the same reference back and
                    // finishes on the first pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ul, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetGiftInfoCompleted stores its subscribers in um, using the same compare-and-swap add
        /// and remove as the other events here.
        /// </summary>
        public event GetGiftInfoCompletedEventHandler GetGiftInfoCompleted {
            add {
                GetGiftInfoCompletedEventHandler handler2;
                // The first read of um needs no lock. A stale value only costs one extra turn of
                // the loop, because CompareExchange refuses to store over a field that no longer
                // matches the snapshot.
                GetGiftInfoCompletedEventHandler handler = this.um;
                do {
                    handler2 = handler;
                    // Duplicates are kept: adding the same handler twice puts it in the list
                    // twice, and invoking um then calls it twice.
                    GetGiftInfoCompletedEventHandler handler3 = ((GetGiftInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.um, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Each remove call takes out one occurrence, so a handler added twice to um needs two
            // removes before it stops being called.
            remove {
                GetGiftInfoCompletedEventHandler handler2;
                GetGiftInfoCompletedEventHandler handler = this.um;
                do {
                    handler2 = handler;
                    GetGiftInfoCompletedEventHandler handler3 = ((GetGiftInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.um, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetGiftInfoDataSetCompleted keeps its subscribers in un, which starts as null until the
        /// first add succeeds.
        /// </summary>
        public event GetGiftInfoDataSetCompletedEventHandler GetGiftInfoDataSetCompleted {
            add {
                GetGiftInfoDataSetCompletedEventHandler handler2;
                GetGiftInfoDataSetCompletedEventHandler handler = this.un;
                do {
                    handler2 = handler;
                    GetGiftInfoDataSetCompletedEventHandler handler3 = ((GetGiftInfoDataSetCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange compares and stores the reference in un as one atomic step.
                    // It writes handler3 only when un still holds handler2, and it always returns
                    // the value un held just before the call.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.un, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from GetGiftInfoDataSetCompleted rebuilds the list from the current un
            // and retries if another thread changed un in the meantime.
            remove {
                GetGiftInfoDataSetCompletedEventHandler handler2;
                GetGiftInfoDataSetCompletedEventHandler handler = this.un;
                do {
                    handler2 = handler;
                    GetGiftInfoDataSetCompletedEventHandler handler3 = ((GetGiftInfoDataSetCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.un, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetAllGiftInfoCompleted keeps its subscribers in uo. Contention on uo affects only this
        /// event, because each event has its own field.
        /// </summary>
        public event GetAllGiftInfoCompletedEventHandler GetAllGiftInfoCompleted {
            add {
                GetAllGiftInfoCompletedEventHandler handler2;
                GetAllGiftInfoCompletedEventHandler handler = this.uo;
                do {
                    handler2 = handler;
                    GetAllGiftInfoCompletedEventHandler handler3 = ((GetAllGiftInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The loop spins only while other threads keep changing uo between the read
                    // and the exchange. With no contention, each add finishes in one pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uo, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removing from uo with the loop means a handler being added on another thread at the
            // same moment still ends up in the list.
            remove {
                GetAllGiftInfoCompletedEventHandler handler2;
                GetAllGiftInfoCompletedEventHandler handler = this.uo;
                do {
                    handler2 = handler;
                    GetAllGiftInfoCompletedEventHandler handler3 = ((GetAllGiftInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uo, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// UpdateVipChangeAmtCompleted keeps its subscribers in up. Subscription order is
        /// preserved, because Combine appends and never reorders.
        /// </summary>
        public event UpdateVipChangeAmtCompletedEventHandler UpdateVipChangeAmtCompleted {
            add {
                UpdateVipChangeAmtCompletedEventHandler handler2;
                UpdateVipChangeAmtCompletedEventHandler handler = this.up;
                do {
                    handler2 = handler;
                    UpdateVipChangeAmtCompletedEventHandler handler3 = ((UpdateVipChangeAmtCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Worked example: up holds [A], and this call adds B. The snapshot is [A] and
                    // handler3 is [A,B]. CompareExchange finds [A], stores [A,B] and returns [A],
                    // which matches the snapshot, so the loop ends after one pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.up, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // For removal from up, a null result is valid and means no subscribers remain.
            remove {
                UpdateVipChangeAmtCompletedEventHandler handler2;
                UpdateVipChangeAmtCompletedEventHandler handler = this.up;
                do {
                    handler2 = handler;
                    UpdateVipChangeAmtCompletedEventHandler handler3 = ((UpdateVipChangeAmtCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.up, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// UpdateGiftInfoCompleted keeps its subscribers in uq, with the same lock-free accessors.
        /// </summary>
        public event UpdateGiftInfoCompletedEventHandler UpdateGiftInfoCompleted {
            add {
                UpdateGiftInfoCompletedEventHandler handler2;
                UpdateGiftInfoCompletedEventHandler handler = this.uq;
                do {
                    handler2 = handler;
                    UpdateGiftInfoCompletedEventHandler handler3 = ((UpdateGiftInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // A new combined delegate is built on every attempt. A failed attempt simply
                    // discards handler3 and builds again from the fresh value, so nothing needs to
                    // be undone.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uq, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removing from uq never changes the existing delegate object. Code that already
            // copied uq keeps the list it copied.
            remove {
                UpdateGiftInfoCompletedEventHandler handler2;
                UpdateGiftInfoCompletedEventHandler handler = this.uq;
                do {
                    handler2 = handler;
                    UpdateGiftInfoCompletedEventHandler handler3 = ((UpdateGiftInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uq, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// UpdateGiftCertCompleted keeps its subscribers in ur.
        /// </summary>
        public event UpdateGiftCertCompletedEventHandler UpdateGiftCertCompleted {
            add {
                UpdateGiftCertCompletedEventHandler handler2;
                UpdateGiftCertCompletedEventHandler handler = this.ur;
                do {
                    handler2 = handler;
                    UpdateGiftCertCompletedEventHandler handler3 = ((UpdateGiftCertCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // If another thread's change lands between the snapshot and this exchange, ur
                    // is left untouched and handler receives that thread's list for the next pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ur, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from UpdateGiftCertCompleted with a handler that was never added
            // leaves ur as it was, without raising an error.
            remove {
                UpdateGiftCertCompletedEventHandler handler2;
                UpdateGiftCertCompletedEventHandler handler = this.ur;
                do {
                    handler2 = handler;
                    UpdateGiftCertCompletedEventHandler handler3 = ((UpdateGiftCertCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ur, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// UpdateGiftInfoRoballCompleted keeps its subscribers in us.
        /// </summary>
        public event UpdateGiftInfoRoballCompletedEventHandler UpdateGiftInfoRoballCompleted {
            add {
                UpdateGiftInfoRoballCompletedEventHandler handler2;
                UpdateGiftInfoRoballCompletedEventHandler handler = this.us;
                do {
                    handler2 = handler;
                    UpdateGiftInfoRoballCompletedEventHandler handler3 = ((UpdateGiftInfoRoballCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The exchange on us succeeds only against the exact snapshot this pass
                    // started from.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.us, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from us repeats read, build and exchange until one exchange wins against a
            // field that no other thread has changed in between.
            remove {
                UpdateGiftInfoRoballCompletedEventHandler handler2;
                UpdateGiftInfoRoballCompletedEventHandler handler = this.us;
                do {
                    handler2 = handler;
                    UpdateGiftInfoRoballCompletedEventHandler handler3 = ((UpdateGiftInfoRoballCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.us, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// UpdateGiftCompleted keeps its subscribers in ut. Adds and removes do not block, because
        /// no lock is taken.
        /// </summary>
        public event UpdateGiftCompletedEventHandler UpdateGiftCompleted {
            add {
                UpdateGiftCompletedEventHandler handler2;
                UpdateGiftCompletedEventHandler handler = this.ut;
                do {
                    handler2 = handler;
                    UpdateGiftCompletedEventHandler handler3 = ((UpdateGiftCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Worked example with three adders racing on an empty ut: the first exchange
                    // stores its single handler, and the other two retry. The second stores a
                    // two-entry list and the third retries once more, ending with three entries.
                    // Each thread loops at most as many times as other threads win before it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ut, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from ut follows the same pattern, so the last handler removed leaves ut null
            // rather than an empty delegate.
            remove {
                UpdateGiftCompletedEventHandler handler2;
                UpdateGiftCompletedEventHandler handler = this.ut;
                do {
                    handler2 = handler;
                    UpdateGiftCompletedEventHandler handler3 = ((UpdateGiftCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ut, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// UpdateSoldqtyCompleted keeps its subscribers in uu.
        /// </summary>
        public event UpdateSoldqtyCompletedEventHandler UpdateSoldqtyCompleted {
            add {
                UpdateSoldqtyCompletedEventHandler handler2;
                UpdateSoldqtyCompletedEventHandler handler = this.uu;
                do {
                    handler2 = handler;
                    UpdateSoldqtyCompletedEventHandler handler3 = ((UpdateSoldqtyCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Storing through CompareExchange rather than a plain assignment is what stops
                    // a concurrent add or remove on uu from being overwritten by this one.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uu, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from UpdateSoldqtyCompleted matches by target and method, so a
            // different delegate instance for the same method and object still removes the
            // subscription.
            remove {
                UpdateSoldqtyCompletedEventHandler handler2;
                UpdateSoldqtyCompletedEventHandler handler = this.uu;
                do {
                    handler2 = handler;
                    UpdateSoldqtyCompletedEventHandler handler3 = ((UpdateSoldqtyCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uu, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetResidualAmtByVipCompleted keeps its subscribers in uv.
        /// </summary>
        public event GetResidualAmtByVipCompletedEventHandler GetResidualAmtByVipCompleted {
            add {
                GetResidualAmtByVipCompletedEventHandler handler2;
                GetResidualAmtByVipCompletedEventHandler handler = this.uv;
                do {
                    handler2 = handler;
                    GetResidualAmtByVipCompletedEventHandler handler3 = ((GetResidualAmtByVipCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // When uv is null, the snapshot is null and handler3 is value itself, so the
                    // first successful exchange sets uv to the single handler.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uv, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from uv leaves uv unchanged when the handler is absent, and the exchange
            // still succeeds on the first pass.
            remove {
                GetResidualAmtByVipCompletedEventHandler handler2;
                GetResidualAmtByVipCompletedEventHandler handler = this.uv;
                do {
                    handler2 = handler;
                    GetResidualAmtByVipCompletedEventHandler handler3 = ((GetResidualAmtByVipCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uv, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetItemStockQtyCompleted keeps its subscribers in uw.
        /// </summary>
        public event GetItemStockQtyCompletedEventHandler GetItemStockQtyCompleted {
            add {
                GetItemStockQtyCompletedEventHandler handler2;
                GetItemStockQtyCompletedEventHandler handler = this.uw;
                do {
                    handler2 = handler;
                    GetItemStockQtyCompletedEventHandler handler3 = ((GetItemStockQtyCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The result of CompareExchange becomes the next snapshot, so a retry never
                    // needs a separate read of uw.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uw, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from GetItemStockQtyCompleted is safe to call from any thread, even
            // while another thread is adding a handler to the same event.
            remove {
                GetItemStockQtyCompletedEventHandler handler2;
                GetItemStockQtyCompletedEventHandler handler = this.uw;
                do {
                    handler2 = handler;
                    GetItemStockQtyCompletedEventHandler handler3 = ((GetItemStockQtyCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uw, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetItemStockQtyForCombineStaCompleted keeps its subscribers in ux.
        /// </summary>
        public event GetItemStockQtyForCombineStaCompletedEventHandler GetItemStockQtyForCombineStaCompleted {
            add {
                GetItemStockQtyForCombineStaCompletedEventHandler handler2;
                GetItemStockQtyForCombineStaCompletedEventHandler handler = this.ux;
                do {
                    handler2 = handler;
                    GetItemStockQtyForCombineStaCompletedEventHandler handler3 = ((GetItemStockQtyForCombineStaCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // On success, ux holds handler3 and handler equals handler2, which ends the
                    // loop. On failure, handler holds the newer list and the loop runs again.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ux, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from ux with a multi-handler value removes that whole sequence only where it
            // appears contiguously at the end-most position; otherwise the list is unchanged.
            remove {
                GetItemStockQtyForCombineStaCompletedEventHandler handler2;
                GetItemStockQtyForCombineStaCompletedEventHandler handler = this.ux;
                do {
                    handler2 = handler;
                    GetItemStockQtyForCombineStaCompletedEventHandler handler3 = ((GetItemStockQtyForCombineStaCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ux, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetStoreStockQtyCompleted keeps its subscribers in uy.
        /// </summary>
        public event GetStoreStockQtyCompletedEventHandler GetStoreStockQtyCompleted {
            add {
                GetStoreStockQtyCompletedEventHandler handler2;
                GetStoreStockQtyCompletedEventHandler handler = this.uy;
                do {
                    handler2 = handler;
                    GetStoreStockQtyCompletedEventHandler handler3 = ((GetStoreStockQtyCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // No handler in uy is called during subscription. The exchange only swaps
                    // which list uy refers to.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uy, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removing from uy one occurrence at a time keeps any other copies of the same handler
            // subscribed.
            remove {
                GetStoreStockQtyCompletedEventHandler handler2;
                GetStoreStockQtyCompletedEventHandler handler = this.uy;
                do {
                    handler2 = handler;
                    GetStoreStockQtyCompletedEventHandler handler3 = ((GetStoreStockQtyCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uy, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetItemBarcodeStockQtyCompleted keeps its subscribers in uz.
        /// </summary>
        public event GetItemBarcodeStockQtyCompletedEventHandler GetItemBarcodeStockQtyCompleted {
            add {
                GetItemBarcodeStockQtyCompletedEventHandler handler2;
                GetItemBarcodeStockQtyCompletedEventHandler handler = this.uz;
                do {
                    handler2 = handler;
                    GetItemBarcodeStockQtyCompletedEventHandler handler3 = ((GetItemBarcodeStockQtyCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Under heavy contention the loop may run several times, but each pass does
                    // only one Combine and one atomic exchange, so the cost per retry stays small.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uz, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from GetItemBarcodeStockQtyCompleted rebuilds uz without the handler
            // and retries on contention.
            remove {
                GetItemBarcodeStockQtyCompletedEventHandler handler2;
                GetItemBarcodeStockQtyCompletedEventHandler handler = this.uz;
                do {
                    handler2 = handler;
                    GetItemBarcodeStockQtyCompletedEventHandler handler3 = ((GetItemBarcodeStockQtyCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.uz, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetItemDaysumCompleted keeps its subscribers in va, the first of the fields named va
        /// through vl that follow the same pattern.
        /// </summary>
        public event GetItemDaysumCompletedEventHandler GetItemDaysumCompleted {
            add {
                GetItemDaysumCompletedEventHandler handler2;
                GetItemDaysumCompletedEventHandler handler = this.va;
                do {
                    handler2 = handler;
                    GetItemDaysumCompletedEventHandler handler3 = ((GetItemDaysumCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The exchange on va publishes the combined list in one step, so no reader of
                    // va can observe a list with only part of the change.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.va, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from va leaves va null once its last subscriber is gone.
            remove {
                GetItemDaysumCompletedEventHandler handler2;
                GetItemDaysumCompletedEventHandler handler = this.va;
                do {
                    handler2 = handler;
                    GetItemDaysumCompletedEventHandler handler3 = ((GetItemDaysumCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.va, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// CheckVipExistByCardNoCompleted keeps its subscribers in vb.
        /// </summary>
        public event CheckVipExistByCardNoCompletedEventHandler CheckVipExistByCardNoCompleted {
            add {
                CheckVipExistByCardNoCompletedEventHandler handler2;
                CheckVipExistByCardNoCompletedEventHandler handler = this.vb;
                do {
                    handler2 = handler;
                    CheckVipExistByCardNoCompletedEventHandler handler3 = ((CheckVipExistByCardNoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Worked retry on vb: the snapshot is [A] while another thread removes A, so
                    // vb becomes null. The exchange returns null, which differs from [A], so this
                    // add loops, combines null with value and stores just value.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vb, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from CheckVipExistByCardNoCompleted follows the same retry loop
            // against vb.
            remove {
                CheckVipExistByCardNoCompletedEventHandler handler2;
                CheckVipExistByCardNoCompletedEventHandler handler = this.vb;
                do {
                    handler2 = handler;
                    CheckVipExistByCardNoCompletedEventHandler handler3 = ((CheckVipExistByCardNoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vb, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// CheckVipExistByOtherCompleted keeps its subscribers in vc.
        /// </summary>
        public event CheckVipExistByOtherCompletedEventHandler CheckVipExistByOtherCompleted {
            add {
                CheckVipExistByOtherCompletedEventHandler handler2;
                CheckVipExistByOtherCompletedEventHandler handler = this.vc;
                do {
                    handler2 = handler;
                    CheckVipExistByOtherCompletedEventHandler handler3 = ((CheckVipExistByOtherCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Adding to vc appends value after the existing entries, so handlers stay in
                    // the order they were added.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vc, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removing from vc takes out the most recently added matching occurrence and keeps
            // earlier ones.
            remove {
                CheckVipExistByOtherCompletedEventHandler handler2;
                CheckVipExistByOtherCompletedEventHandler handler = this.vc;
                do {
                    handler2 = handler;
                    CheckVipExistByOtherCompletedEventHandler handler3 = ((CheckVipExistByOtherCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vc, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetVipIDByOtherCompleted keeps its subscribers in vd.
        /// </summary>
        public event GetVipIDByOtherCompletedEventHandler GetVipIDByOtherCompleted {
            add {
                GetVipIDByOtherCompletedEventHandler handler2;
                GetVipIDByOtherCompletedEventHandler handler = this.vd;
                do {
                    handler2 = handler;
                    GetVipIDByOtherCompletedEventHandler handler3 = ((GetVipIDByOtherCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The exchange on vd fails harmlessly on contention: vd is not written, and
                    // the loop rebuilds from the value returned.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vd, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from vd with a null value leaves the list unchanged, and the loop exits on
            // the first pass.
            remove {
                GetVipIDByOtherCompletedEventHandler handler2;
                GetVipIDByOtherCompletedEventHandler handler = this.vd;
                do {
                    handler2 = handler;
                    GetVipIDByOtherCompletedEventHandler handler3 = ((GetVipIDByOtherCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vd, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetVipListByCardNoCompleted keeps its subscribers in ve.
        /// </summary>
        public event GetVipListByCardNoCompletedEventHandler GetVipListByCardNoCompleted {
            add {
                GetVipListByCardNoCompletedEventHandler handler2;
                GetVipListByCardNoCompletedEventHandler handler = this.ve;
                do {
                    handler2 = handler;
                    GetVipListByCardNoCompletedEventHandler handler3 = ((GetVipListByCardNoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Between the snapshot read and this exchange, another thread may change ve
                    // any number of times; the comparison against handler2 detects that and forces
                    // a rebuild.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ve, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from GetVipListByCardNoCompleted rebuilds ve without the handler, with
            // the same retry on contention.
            remove {
                GetVipListByCardNoCompletedEventHandler handler2;
                GetVipListByCardNoCompletedEventHandler handler = this.ve;
                do {
                    handler2 = handler;
                    GetVipListByCardNoCompletedEventHandler handler3 = ((GetVipListByCardNoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ve, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetVipListByOtherCompleted keeps its subscribers in vf.
        /// </summary>
        public event GetVipListByOtherCompletedEventHandler GetVipListByOtherCompleted {
            add {
                GetVipListByOtherCompletedEventHandler handler2;
                GetVipListByOtherCompletedEventHandler handler = this.vf;
                do {
                    handler2 = handler;
                    GetVipListByOtherCompletedEventHandler handler3 = ((GetVipListByOtherCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Adding to vf never blocks other threads: a thread that loses the race
                    // retries instead of waiting on a lock.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vf, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from vf follows the same rules as the other removes: last occurrence first,
            // no change if absent, and null once empty.
            remove {
                GetVipListByOtherCompletedEventHandler handler2;
                GetVipListByOtherCompletedEventHandler handler = this.vf;
                do {
                    handler2 = handler;
                    GetVipListByOtherCompletedEventHandler handler3 = ((GetVipListByOtherCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vf, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetVipTypeInfoCompleted keeps its subscribers in vg.
        /// </summary>
        public event GetVipTypeInfoCompletedEventHandler GetVipTypeInfoCompleted {
            add {
                GetVipTypeInfoCompletedEventHandler handler2;
                GetVipTypeInfoCompletedEventHandler handler = this.vg;
                do {
                    handler2 = handler;
                    GetVipTypeInfoCompletedEventHandler handler3 = ((GetVipTypeInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The exchange on vg makes the add atomic with respect to any other add or
                    // remove on this event.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vg, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from GetVipTypeInfoCompleted rebuilds vg without the handler and
            // retries on contention.
            remove {
                GetVipTypeInfoCompletedEventHandler handler2;
                GetVipTypeInfoCompletedEventHandler handler = this.vg;
                do {
                    handler2 = handler;
                    GetVipTypeInfoCompletedEventHandler handler3 = ((GetVipTypeInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vg, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// UpdateVipInfoCompleted keeps its subscribers in vh.
        /// </summary>
        public event UpdateVipInfoCompletedEventHandler UpdateVipInfoCompleted {
            add {
                UpdateVipInfoCompletedEventHandler handler2;
                UpdateVipInfoCompletedEventHandler handler = this.vh;
                do {
                    handler2 = handler;
                    UpdateVipInfoCompletedEventHandler handler3 = ((UpdateVipInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Worked example: vh holds [A,B] and this call adds A again. handler3 is
                    // [A,B,A], so A will run twice, once before and once after B.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vh, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removing A once from [A,B,A] in vh gives [A,B], because Remove takes the last
            // occurrence.
            remove {
                UpdateVipInfoCompletedEventHandler handler2;
                UpdateVipInfoCompletedEventHandler handler = this.vh;
                do {
                    handler2 = handler;
                    UpdateVipInfoCompletedEventHandler handler3 = ((UpdateVipInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vh, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetBillSaleAmtCompleted keeps its subscribers in vi.
        /// </summary>
        public event GetBillSaleAmtCompletedEventHandler GetBillSaleAmtCompleted {
            add {
                GetBillSaleAmtCompletedEventHandler handler2;
                GetBillSaleAmtCompletedEventHandler handler = this.vi;
                do {
                    handler2 = handler;
                    GetBillSaleAmtCompletedEventHandler handler3 = ((GetBillSaleAmtCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The exchange on vi succeeds only if no other thread changed vi since the
                    // snapshot; otherwise the loop retries with the returned value.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vi, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from GetBillSaleAmtCompleted can leave vi null, meaning the event has
            // no subscribers.
            remove {
                GetBillSaleAmtCompletedEventHandler handler2;
                GetBillSaleAmtCompletedEventHandler handler = this.vi;
                do {
                    handler2 = handler;
                    GetBillSaleAmtCompletedEventHandler handler3 = ((GetBillSaleAmtCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vi, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetHistoryFlowNoCompleted keeps its subscribers in vj.
        /// </summary>
        public event GetHistoryFlowNoCompletedEventHandler GetHistoryFlowNoCompleted {
            add {
                GetHistoryFlowNoCompletedEventHandler handler2;
                GetHistoryFlowNoCompletedEventHandler handler = this.vj;
                do {
                    handler2 = handler;
                    GetHistoryFlowNoCompletedEventHandler handler3 = ((GetHistoryFlowNoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The exchange on vj keeps concurrent adds from overwriting each other, as
                    // traced for ul above.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vj, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal from vj rebuilds the list without the handler and retries until an exchange
            // lands on an unchanged field.
            remove {
                GetHistoryFlowNoCompletedEventHandler handler2;
                GetHistoryFlowNoCompletedEventHandler handler = this.vj;
                do {
                    handler2 = handler;
                    GetHistoryFlowNoCompletedEventHandler handler3 = ((GetHistoryFlowNoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vj, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// SavCardPlusAmtCompleted keeps its subscribers in vk, separate from
        /// SavCardPlusAmtNewCompleted, so handlers added to one are never called through the other.
        /// </summary>
        public event SavCardPlusAmtCompletedEventHandler SavCardPlusAmtCompleted {
            add {
                SavCardPlusAmtCompletedEventHandler handler2;
                SavCardPlusAmtCompletedEventHandler handler = this.vk;
                do {
                    handler2 = handler;
                    SavCardPlusAmtCompletedEventHandler handler3 = ((SavCardPlusAmtCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The exchange on vk publishes the appended list only if vk still matches the
                    // snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vk, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from SavCardPlusAmtCompleted touches only vk, never vl.
            remove {
                SavCardPlusAmtCompletedEventHandler handler2;
                SavCardPlusAmtCompletedEventHandler handler = this.vk;
                do {
                    handler2 = handler;
                    SavCardPlusAmtCompletedEventHandler handler3 = ((SavCardPlusAmtCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vk, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// SavCardPlusAmtNewCompleted keeps its subscribers in vl, the last field in this set, with
        /// the same compare-and-swap add and remove.
        /// </summary>
        public event SavCardPlusAmtNewCompletedEventHandler SavCardPlusAmtNewCompleted {
            add {
                SavCardPlusAmtNewCompletedEventHandler handler2;
                SavCardPlusAmtNewCompletedEventHandler handler = this.vl;
                do {
                    handler2 = handler;
                    SavCardPlusAmtNewCompletedEventHandler handler3 = ((SavCardPlusAmtNewCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The exchange on vl either stores the combined list or hands back the newer
                    // list for another pass, so an add on vl is never silently dropped.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vl, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Unsubscribing from SavCardPlusAmtNewCompleted rebuilds vl without the handler and
            // retries on contention.
            remove {
                SavCardPlusAmtNewCompletedEventHandler handler2;
                SavCardPlusAmtNewCompletedEventHandler handler = this.vl;
                do {
                    handler2 = handler;
                    SavCardPlusAmtNewCompletedEventHandler handler3 = ((SavCardPlusAmtNewCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // As with every remove here, a changed vl makes the loop run again, and an
                    // unchanged one ends it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.vl, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
    }
}
