/*
 * Declares 27 public events on the SoapHttpClientProtocol-derived PosService. Each event has
 * hand-written add and remove accessors over its own delegate field, running pg through pz and
 * then qa through qg. Every accessor follows one lock-free pattern: it takes a snapshot of the
 * field, builds a new handler list with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange. Whenever another thread changed the field in between, the accessor
 * retries using the value it got back. Delegate lists are immutable, so a subscription replaces
 * the whole list, and code that copied the field earlier keeps its old list. No accessor here
 * touches another event's field.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Collections.Generic;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Handlers for GetWOrderByWhereCompleted live in pg. Outside the class, the event allows
        /// only += and -=, and both land in the accessors below, so callers can neither read nor
        /// overwrite pg directly. CompareExchange takes pg by ref with
        /// GetWOrderByWhereCompletedEventHandler as its type argument, so pg must be declared with
        /// exactly that delegate type.
        /// </summary>
        public event GetWOrderByWhereCompletedEventHandler GetWOrderByWhereCompleted {
            // += on the event runs this accessor with the new handler as value. No lock is taken,
            // so concurrent subscribers on different threads never wait on one another; a thread
            // that loses a race simply tries again.
            add {
                // Reads pg once, before the loop. After a failed swap, the next snapshot comes
                // from CompareExchange's return value instead of a new read of pg, so every
                // comparand is a value the field really held.
                GetWOrderByWhereCompletedEventHandler GetWOrderByWhereCompletedEventHandler1 = pg;
                // Holds the snapshot for the current attempt. It is both the base the combined
                // list is built from and the comparand CompareExchange checks pg against.
                GetWOrderByWhereCompletedEventHandler GetWOrderByWhereCompletedEventHandler0;
                // Worked race: pg holds A, and thread 1 adds B while thread 2 adds C, both taking
                // snapshot A. Thread 1 swaps in A+B and gets A back, so it stops. Thread 2 finds
                // A+B instead of A, so nothing is written and A+B comes back. It loops with A+B as
                // its snapshot and stores A+B+C. Without the retry, B or C would be lost.
                do {
                    GetWOrderByWhereCompletedEventHandler0 = GetWOrderByWhereCompletedEventHandler1;
                    // Delegate.Combine returns a new delegate with value appended to the
                    // snapshot's invocation list. A null snapshot yields value itself, and a null
                    // value yields the snapshot unchanged. The cast is needed because Combine
                    // returns System.Delegate. CompareExchange writes the result only if pg still
                    // refers to the snapshot, and it always returns what pg held before the call.
                    GetWOrderByWhereCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetWOrderByWhereCompletedEventHandler>(ref pg, ((GetWOrderByWhereCompletedEventHandler)(System.Delegate.Combine(GetWOrderByWhereCompletedEventHandler0, value))), GetWOrderByWhereCompletedEventHandler0);
                }
                while ((GetWOrderByWhereCompletedEventHandler1 != GetWOrderByWhereCompletedEventHandler0));
            }
            // -= runs this accessor. It mirrors add step for step and differs only in calling
            // Delegate.Remove, so the same retry keeps a stale removal from undoing a concurrent
            // add.
            remove {
                GetWOrderByWhereCompletedEventHandler GetWOrderByWhereCompletedEventHandler1 = pg;
                GetWOrderByWhereCompletedEventHandler GetWOrderByWhereCompletedEventHandler0;
                do {
                    GetWOrderByWhereCompletedEventHandler0 = GetWOrderByWhereCompletedEventHandler1;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // the snapshot, so A+B+A minus A gives A+B. If value is null or not
                    // subscribed, the snapshot comes back as it is. If value was the only handler,
                    // the result is null, and pg becomes null.
                    GetWOrderByWhereCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetWOrderByWhereCompletedEventHandler>(ref pg, ((GetWOrderByWhereCompletedEventHandler)(System.Delegate.Remove(GetWOrderByWhereCompletedEventHandler0, value))), GetWOrderByWhereCompletedEventHandler0);
                }
                while ((GetWOrderByWhereCompletedEventHandler1 != GetWOrderByWhereCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// The subscriber list for DealWOrderCompleted is kept in ph. No other accessor here reads
        /// or writes ph, so its handlers never mix with those of another event.
        /// </summary>
        public event DealWOrderCompletedEventHandler DealWOrderCompleted {
            add {
                // The variable ending in 1 always holds the latest value seen in ph, and the one
                // ending in 0 holds the comparand of the current attempt. At the end of each pass
                // the two are compared to decide whether to retry.
                DealWOrderCompletedEventHandler DealWOrderCompletedEventHandler1 = ph;
                DealWOrderCompletedEventHandler DealWOrderCompletedEventHandler0;
                do {
                    DealWOrderCompletedEventHandler0 = DealWOrderCompletedEventHandler1;
                    // With three threads adding at once, every failed pass means some other
                    // thread's swap on ph landed first, so a loop only spins while others make
                    // progress. The final list holds all three handlers, in the order their swaps
                    // succeeded.
                    DealWOrderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<DealWOrderCompletedEventHandler>(ref ph, ((DealWOrderCompletedEventHandler)(System.Delegate.Combine(DealWOrderCompletedEventHandler0, value))), DealWOrderCompletedEventHandler0);
                }
                while ((DealWOrderCompletedEventHandler1 != DealWOrderCompletedEventHandler0));
            }
            // Unsubscribing runs the same snapshot, compute and swap cycle on ph, this time
            // removing value instead of appending it.
            remove {
                DealWOrderCompletedEventHandler DealWOrderCompletedEventHandler1 = ph;
                DealWOrderCompletedEventHandler DealWOrderCompletedEventHandler0;
                do {
                    DealWOrderCompletedEventHandler0 = DealWOrderCompletedEventHandler1;
                    // Unsubscribing a handler that was never added leaves ph as it was. Remove
                    // returns the snapshot, CompareExchange stores that same list back, and the
                    // comparison ends the loop on the first pass.
                    DealWOrderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<DealWOrderCompletedEventHandler>(ref ph, ((DealWOrderCompletedEventHandler)(System.Delegate.Remove(DealWOrderCompletedEventHandler0, value))), DealWOrderCompletedEventHandler0);
                }
                while ((DealWOrderCompletedEventHandler1 != DealWOrderCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// CheckNewWOrderCompleted keeps its handlers in pi. A null pi means nobody is subscribed,
        /// which is the state before the first += and again after the last -=.
        /// </summary>
        public event CheckNewWOrderCompletedEventHandler CheckNewWOrderCompleted {
            add {
                // The first read of pi happens outside the do block, because the loop body must
                // start from a value already in hand.
                CheckNewWOrderCompletedEventHandler CheckNewWOrderCompletedEventHandler1 = pi;
                CheckNewWOrderCompletedEventHandler CheckNewWOrderCompletedEventHandler0;
                do {
                    CheckNewWOrderCompletedEventHandler0 = CheckNewWOrderCompletedEventHandler1;
                    // First subscription, traced: pi is null, so the snapshot is null and
                    // Combine(null, H) returns H. CompareExchange sees pi still null, stores H and
                    // returns null. That matches the snapshot, so the loop exits after one pass
                    // with pi holding H alone.
                    CheckNewWOrderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckNewWOrderCompletedEventHandler>(ref pi, ((CheckNewWOrderCompletedEventHandler)(System.Delegate.Combine(CheckNewWOrderCompletedEventHandler0, value))), CheckNewWOrderCompletedEventHandler0);
                }
                while ((CheckNewWOrderCompletedEventHandler1 != CheckNewWOrderCompletedEventHandler0));
            }
            // Unsubscribing works on pi with the same snapshot-and-swap loop as subscribing.
            remove {
                CheckNewWOrderCompletedEventHandler CheckNewWOrderCompletedEventHandler1 = pi;
                CheckNewWOrderCompletedEventHandler CheckNewWOrderCompletedEventHandler0;
                do {
                    CheckNewWOrderCompletedEventHandler0 = CheckNewWOrderCompletedEventHandler1;
                    // Last unsubscription, traced: pi holds H, and Remove(H, H) gives null.
                    // CompareExchange stores null and returns H, which matches the snapshot, so pi
                    // is left null rather than holding an empty delegate.
                    CheckNewWOrderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckNewWOrderCompletedEventHandler>(ref pi, ((CheckNewWOrderCompletedEventHandler)(System.Delegate.Remove(CheckNewWOrderCompletedEventHandler0, value))), CheckNewWOrderCompletedEventHandler0);
                }
                while ((CheckNewWOrderCompletedEventHandler1 != CheckNewWOrderCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// CheckPriceCompleted handlers are kept in pj. The accessors do no duplicate check, so the
        /// same handler can be subscribed more than once.
        /// </summary>
        public event CheckPriceCompletedEventHandler CheckPriceCompleted {
            add {
                CheckPriceCompletedEventHandler CheckPriceCompletedEventHandler1 = pj;
                CheckPriceCompletedEventHandler CheckPriceCompletedEventHandler0;
                do {
                    CheckPriceCompletedEventHandler0 = CheckPriceCompletedEventHandler1;
                    // Adding handler H twice makes pj hold H+H, and invoking that list calls H
                    // twice. Each += appends, so the invocation order equals the order in which
                    // the swaps succeeded.
                    CheckPriceCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckPriceCompletedEventHandler>(ref pj, ((CheckPriceCompletedEventHandler)(System.Delegate.Combine(CheckPriceCompletedEventHandler0, value))), CheckPriceCompletedEventHandler0);
                }
                while ((CheckPriceCompletedEventHandler1 != CheckPriceCompletedEventHandler0));
            }
            remove {
                CheckPriceCompletedEventHandler CheckPriceCompletedEventHandler1 = pj;
                CheckPriceCompletedEventHandler CheckPriceCompletedEventHandler0;
                do {
                    CheckPriceCompletedEventHandler0 = CheckPriceCompletedEventHandler1;
                    // Removing H once from H+H leaves H, because Remove takes away only the last
                    // matching occurrence. A handler subscribed twice needs two -= before it is
                    // gone from pj.
                    CheckPriceCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckPriceCompletedEventHandler>(ref pj, ((CheckPriceCompletedEventHandler)(System.Delegate.Remove(CheckPriceCompletedEventHandler0, value))), CheckPriceCompletedEventHandler0);
                }
                while ((CheckPriceCompletedEventHandler1 != CheckPriceCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// CheckPromotionProjectCompleted is backed by pk, with the same accessor shape as every
        /// other event here.
        /// </summary>
        public event CheckPromotionProjectCompletedEventHandler CheckPromotionProjectCompleted {
            add {
                CheckPromotionProjectCompletedEventHandler CheckPromotionProjectCompletedEventHandler1 = pk;
                CheckPromotionProjectCompletedEventHandler CheckPromotionProjectCompletedEventHandler0;
                do {
                    CheckPromotionProjectCompletedEventHandler0 = CheckPromotionProjectCompletedEventHandler1;
                    // No lock is held, so a subscriber suspended in mid-update cannot block
                    // another thread. The cost is that under heavy contention a thread may build
                    // and discard several combined lists before its swap on pk lands.
                    CheckPromotionProjectCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckPromotionProjectCompletedEventHandler>(ref pk, ((CheckPromotionProjectCompletedEventHandler)(System.Delegate.Combine(CheckPromotionProjectCompletedEventHandler0, value))), CheckPromotionProjectCompletedEventHandler0);
                }
                while ((CheckPromotionProjectCompletedEventHandler1 != CheckPromotionProjectCompletedEventHandler0));
            }
            remove {
                CheckPromotionProjectCompletedEventHandler CheckPromotionProjectCompletedEventHandler1 = pk;
                CheckPromotionProjectCompletedEventHandler CheckPromotionProjectCompletedEventHandler0;
                do {
                    CheckPromotionProjectCompletedEventHandler0 = CheckPromotionProjectCompletedEventHandler1;
                    // When value is itself a combined delegate, say A+B, Remove deletes it only
                    // where A and B sit next to each other in that order. From A+B+C in pk it
                    // gives C, but from A+C+B it returns the list unchanged.
                    CheckPromotionProjectCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckPromotionProjectCompletedEventHandler>(ref pk, ((CheckPromotionProjectCompletedEventHandler)(System.Delegate.Remove(CheckPromotionProjectCompletedEventHandler0, value))), CheckPromotionProjectCompletedEventHandler0);
                }
                while ((CheckPromotionProjectCompletedEventHandler1 != CheckPromotionProjectCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// CheckItemInfoCompleted subscriptions go through pl.
        /// </summary>
        public event CheckItemInfoCompletedEventHandler CheckItemInfoCompleted {
            add {
                CheckItemInfoCompletedEventHandler CheckItemInfoCompletedEventHandler1 = pl;
                CheckItemInfoCompletedEventHandler CheckItemInfoCompletedEventHandler0;
                do {
                    CheckItemInfoCompletedEventHandler0 = CheckItemInfoCompletedEventHandler1;
                    // The combined delegate is a new object, and the old list in pl is left
                    // untouched. Any copy of pl taken before this swap still lists exactly the
                    // handlers it had.
                    CheckItemInfoCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckItemInfoCompletedEventHandler>(ref pl, ((CheckItemInfoCompletedEventHandler)(System.Delegate.Combine(CheckItemInfoCompletedEventHandler0, value))), CheckItemInfoCompletedEventHandler0);
                }
                while ((CheckItemInfoCompletedEventHandler1 != CheckItemInfoCompletedEventHandler0));
            }
            remove {
                CheckItemInfoCompletedEventHandler CheckItemInfoCompletedEventHandler1 = pl;
                CheckItemInfoCompletedEventHandler CheckItemInfoCompletedEventHandler0;
                do {
                    CheckItemInfoCompletedEventHandler0 = CheckItemInfoCompletedEventHandler1;
                    // Trace: pl holds A+B and value is A. Remove yields B, and CompareExchange
                    // replaces A+B with B and returns A+B. That equals the snapshot, so the loop
                    // ends with only B left.
                    CheckItemInfoCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckItemInfoCompletedEventHandler>(ref pl, ((CheckItemInfoCompletedEventHandler)(System.Delegate.Remove(CheckItemInfoCompletedEventHandler0, value))), CheckItemInfoCompletedEventHandler0);
                }
                while ((CheckItemInfoCompletedEventHandler1 != CheckItemInfoCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// UpdateWorderStateCompleted handlers are kept in pm.
        /// </summary>
        public event UpdateWorderStateCompletedEventHandler UpdateWorderStateCompleted {
            add {
                UpdateWorderStateCompletedEventHandler UpdateWorderStateCompletedEventHandler1 = pm;
                UpdateWorderStateCompletedEventHandler UpdateWorderStateCompletedEventHandler0;
                do {
                    UpdateWorderStateCompletedEventHandler0 = UpdateWorderStateCompletedEventHandler1;
                    // Because Combine appends, a list read from pm calls its handlers in
                    // subscription order: after += X and then += Y, X runs before Y.
                    UpdateWorderStateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<UpdateWorderStateCompletedEventHandler>(ref pm, ((UpdateWorderStateCompletedEventHandler)(System.Delegate.Combine(UpdateWorderStateCompletedEventHandler0, value))), UpdateWorderStateCompletedEventHandler0);
                }
                while ((UpdateWorderStateCompletedEventHandler1 != UpdateWorderStateCompletedEventHandler0));
            }
            remove {
                UpdateWorderStateCompletedEventHandler UpdateWorderStateCompletedEventHandler1 = pm;
                UpdateWorderStateCompletedEventHandler UpdateWorderStateCompletedEventHandler0;
                do {
                    UpdateWorderStateCompletedEventHandler0 = UpdateWorderStateCompletedEventHandler1;
                    // A -= that completes while other code holds an earlier copy of pm does not
                    // change that copy. Only reads of pm made after the swap see the handler gone.
                    UpdateWorderStateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<UpdateWorderStateCompletedEventHandler>(ref pm, ((UpdateWorderStateCompletedEventHandler)(System.Delegate.Remove(UpdateWorderStateCompletedEventHandler0, value))), UpdateWorderStateCompletedEventHandler0);
                }
                while ((UpdateWorderStateCompletedEventHandler1 != UpdateWorderStateCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// checkWOrderNewStateCompleted is declared with a lower-case first letter, and subscribing
        /// code must use that exact spelling. Its handlers are stored in pn.
        /// </summary>
        public event checkWOrderNewStateCompletedEventHandler checkWOrderNewStateCompleted {
            add {
                checkWOrderNewStateCompletedEventHandler checkWOrderNewStateCompletedEventHandler1 = pn;
                checkWOrderNewStateCompletedEventHandler checkWOrderNewStateCompletedEventHandler0;
                do {
                    checkWOrderNewStateCompletedEventHandler0 = checkWOrderNewStateCompletedEventHandler1;
                    // Uncontended add, traced: pn holds A, so the snapshot is A and Combine gives
                    // A+H. CompareExchange finds A, stores A+H and returns A. A equals the
                    // snapshot, so a single pass is enough.
                    checkWOrderNewStateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<checkWOrderNewStateCompletedEventHandler>(ref pn, ((checkWOrderNewStateCompletedEventHandler)(System.Delegate.Combine(checkWOrderNewStateCompletedEventHandler0, value))), checkWOrderNewStateCompletedEventHandler0);
                }
                while ((checkWOrderNewStateCompletedEventHandler1 != checkWOrderNewStateCompletedEventHandler0));
            }
            remove {
                checkWOrderNewStateCompletedEventHandler checkWOrderNewStateCompletedEventHandler1 = pn;
                checkWOrderNewStateCompletedEventHandler checkWOrderNewStateCompletedEventHandler0;
                do {
                    checkWOrderNewStateCompletedEventHandler0 = checkWOrderNewStateCompletedEventHandler1;
                    // If another thread's += lands between this snapshot and the swap,
                    // CompareExchange returns that newer list and writes nothing. The removal is
                    // then recomputed from the newer list, so the other thread's handler survives.
                    checkWOrderNewStateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<checkWOrderNewStateCompletedEventHandler>(ref pn, ((checkWOrderNewStateCompletedEventHandler)(System.Delegate.Remove(checkWOrderNewStateCompletedEventHandler0, value))), checkWOrderNewStateCompletedEventHandler0);
                }
                while ((checkWOrderNewStateCompletedEventHandler1 != checkWOrderNewStateCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// GetSaleManByCardIdsCompleted subscribers are held in po.
        /// </summary>
        public event GetSaleManByCardIdsCompletedEventHandler GetSaleManByCardIdsCompleted {
            add {
                GetSaleManByCardIdsCompletedEventHandler GetSaleManByCardIdsCompletedEventHandler1 = po;
                GetSaleManByCardIdsCompletedEventHandler GetSaleManByCardIdsCompletedEventHandler0;
                do {
                    GetSaleManByCardIdsCompletedEventHandler0 = GetSaleManByCardIdsCompletedEventHandler1;
                    // Combine needs both delegates to be of the same type. Here value and the
                    // snapshot are both declared as GetSaleManByCardIdsCompletedEventHandler, so
                    // their types always match.
                    GetSaleManByCardIdsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetSaleManByCardIdsCompletedEventHandler>(ref po, ((GetSaleManByCardIdsCompletedEventHandler)(System.Delegate.Combine(GetSaleManByCardIdsCompletedEventHandler0, value))), GetSaleManByCardIdsCompletedEventHandler0);
                }
                while ((GetSaleManByCardIdsCompletedEventHandler1 != GetSaleManByCardIdsCompletedEventHandler0));
            }
            remove {
                GetSaleManByCardIdsCompletedEventHandler GetSaleManByCardIdsCompletedEventHandler1 = po;
                GetSaleManByCardIdsCompletedEventHandler GetSaleManByCardIdsCompletedEventHandler0;
                do {
                    GetSaleManByCardIdsCompletedEventHandler0 = GetSaleManByCardIdsCompletedEventHandler1;
                    // A swap that fails on po writes nothing and discards the computed list. The
                    // loop then starts again from whatever po held at that moment.
                    GetSaleManByCardIdsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetSaleManByCardIdsCompletedEventHandler>(ref po, ((GetSaleManByCardIdsCompletedEventHandler)(System.Delegate.Remove(GetSaleManByCardIdsCompletedEventHandler0, value))), GetSaleManByCardIdsCompletedEventHandler0);
                }
                while ((GetSaleManByCardIdsCompletedEventHandler1 != GetSaleManByCardIdsCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// checkCHOrderNewStateCompleted keeps its handlers in pp.
        /// </summary>
        public event checkCHOrderNewStateCompletedEventHandler checkCHOrderNewStateCompleted {
            add {
                checkCHOrderNewStateCompletedEventHandler checkCHOrderNewStateCompletedEventHandler1 = pp;
                checkCHOrderNewStateCompletedEventHandler checkCHOrderNewStateCompletedEventHandler0;
                do {
                    checkCHOrderNewStateCompletedEventHandler0 = checkCHOrderNewStateCompletedEventHandler1;
                    // Subscribing null leaves pp as it was: Combine(snapshot, null) returns the
                    // snapshot, and CompareExchange writes that same list back.
                    checkCHOrderNewStateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<checkCHOrderNewStateCompletedEventHandler>(ref pp, ((checkCHOrderNewStateCompletedEventHandler)(System.Delegate.Combine(checkCHOrderNewStateCompletedEventHandler0, value))), checkCHOrderNewStateCompletedEventHandler0);
                }
                while ((checkCHOrderNewStateCompletedEventHandler1 != checkCHOrderNewStateCompletedEventHandler0));
            }
            remove {
                checkCHOrderNewStateCompletedEventHandler checkCHOrderNewStateCompletedEventHandler1 = pp;
                checkCHOrderNewStateCompletedEventHandler checkCHOrderNewStateCompletedEventHandler0;
                do {
                    checkCHOrderNewStateCompletedEventHandler0 = checkCHOrderNewStateCompletedEventHandler1;
                    // Removal from a longer list, traced: pp holds A+B+C and value is B. Remove
                    // gives A+C, and the handlers that stay keep their order.
                    checkCHOrderNewStateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<checkCHOrderNewStateCompletedEventHandler>(ref pp, ((checkCHOrderNewStateCompletedEventHandler)(System.Delegate.Remove(checkCHOrderNewStateCompletedEventHandler0, value))), checkCHOrderNewStateCompletedEventHandler0);
                }
                while ((checkCHOrderNewStateCompletedEventHandler1 != checkCHOrderNewStateCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// checkOrderRetStatusCompleted is backed by pq.
        /// </summary>
        public event checkOrderRetStatusCompletedEventHandler checkOrderRetStatusCompleted {
            add {
                checkOrderRetStatusCompletedEventHandler checkOrderRetStatusCompletedEventHandler1 = pq;
                checkOrderRetStatusCompletedEventHandler checkOrderRetStatusCompletedEventHandler0;
                do {
                    checkOrderRetStatusCompletedEventHandler0 = checkOrderRetStatusCompletedEventHandler1;
                    // The loop condition compares the value CompareExchange returned with the
                    // comparand. They match in the usual case, where pq still held the snapshot
                    // and the new list was stored.
                    checkOrderRetStatusCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<checkOrderRetStatusCompletedEventHandler>(ref pq, ((checkOrderRetStatusCompletedEventHandler)(System.Delegate.Combine(checkOrderRetStatusCompletedEventHandler0, value))), checkOrderRetStatusCompletedEventHandler0);
                }
                while ((checkOrderRetStatusCompletedEventHandler1 != checkOrderRetStatusCompletedEventHandler0));
            }
            remove {
                checkOrderRetStatusCompletedEventHandler checkOrderRetStatusCompletedEventHandler1 = pq;
                checkOrderRetStatusCompletedEventHandler checkOrderRetStatusCompletedEventHandler0;
                do {
                    checkOrderRetStatusCompletedEventHandler0 = checkOrderRetStatusCompletedEventHandler1;
                    // Suppose pq holds A and two threads remove A at once. The first stores null.
                    // The second's CompareExchange finds null instead of A, so that thread retries
                    // with a null snapshot, and Remove(null, A) returns null. Both finish with pq
                    // null and no error.
                    checkOrderRetStatusCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<checkOrderRetStatusCompletedEventHandler>(ref pq, ((checkOrderRetStatusCompletedEventHandler)(System.Delegate.Remove(checkOrderRetStatusCompletedEventHandler0, value))), checkOrderRetStatusCompletedEventHandler0);
                }
                while ((checkOrderRetStatusCompletedEventHandler1 != checkOrderRetStatusCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// getFlowNoCompleted handlers live in pr.
        /// </summary>
        public event getFlowNoCompletedEventHandler getFlowNoCompleted {
            add {
                getFlowNoCompletedEventHandler getFlowNoCompletedEventHandler1 = pr;
                getFlowNoCompletedEventHandler getFlowNoCompletedEventHandler0;
                do {
                    getFlowNoCompletedEventHandler0 = getFlowNoCompletedEventHandler1;
                    // When an add and a remove race on pr, whichever swap lands second starts over
                    // from the first one's result. The final list therefore reflects both
                    // operations, not just the later one.
                    getFlowNoCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<getFlowNoCompletedEventHandler>(ref pr, ((getFlowNoCompletedEventHandler)(System.Delegate.Combine(getFlowNoCompletedEventHandler0, value))), getFlowNoCompletedEventHandler0);
                }
                while ((getFlowNoCompletedEventHandler1 != getFlowNoCompletedEventHandler0));
            }
            remove {
                getFlowNoCompletedEventHandler getFlowNoCompletedEventHandler1 = pr;
                getFlowNoCompletedEventHandler getFlowNoCompletedEventHandler0;
                do {
                    getFlowNoCompletedEventHandler0 = getFlowNoCompletedEventHandler1;
                    // Removal from pr goes through the same compare-and-retry as adding, so a
                    // concurrent += is never overwritten by a list computed from an older value.
                    getFlowNoCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<getFlowNoCompletedEventHandler>(ref pr, ((getFlowNoCompletedEventHandler)(System.Delegate.Remove(getFlowNoCompletedEventHandler0, value))), getFlowNoCompletedEventHandler0);
                }
                while ((getFlowNoCompletedEventHandler1 != getFlowNoCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// GetFlowBranchNoCompleted stores its subscriptions in ps.
        /// </summary>
        public event GetFlowBranchNoCompletedEventHandler GetFlowBranchNoCompleted {
            add {
                GetFlowBranchNoCompletedEventHandler GetFlowBranchNoCompletedEventHandler1 = ps;
                GetFlowBranchNoCompletedEventHandler GetFlowBranchNoCompletedEventHandler0;
                do {
                    GetFlowBranchNoCompletedEventHandler0 = GetFlowBranchNoCompletedEventHandler1;
                    // Each attempt allocates a new combined delegate, even one that ends up
                    // discarded. A list from a failed swap is never published to ps.
                    GetFlowBranchNoCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetFlowBranchNoCompletedEventHandler>(ref ps, ((GetFlowBranchNoCompletedEventHandler)(System.Delegate.Combine(GetFlowBranchNoCompletedEventHandler0, value))), GetFlowBranchNoCompletedEventHandler0);
                }
                while ((GetFlowBranchNoCompletedEventHandler1 != GetFlowBranchNoCompletedEventHandler0));
            }
            remove {
                GetFlowBranchNoCompletedEventHandler GetFlowBranchNoCompletedEventHandler1 = ps;
                GetFlowBranchNoCompletedEventHandler GetFlowBranchNoCompletedEventHandler0;
                do {
                    GetFlowBranchNoCompletedEventHandler0 = GetFlowBranchNoCompletedEventHandler1;
                    // Removing a handler when ps is null returns null, so -= on an event with no
                    // subscribers is harmless and ends after one pass.
                    GetFlowBranchNoCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetFlowBranchNoCompletedEventHandler>(ref ps, ((GetFlowBranchNoCompletedEventHandler)(System.Delegate.Remove(GetFlowBranchNoCompletedEventHandler0, value))), GetFlowBranchNoCompletedEventHandler0);
                }
                while ((GetFlowBranchNoCompletedEventHandler1 != GetFlowBranchNoCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// GetWOrderNewByWhereCompleted keeps its handlers in pt.
        /// </summary>
        public event GetWOrderNewByWhereCompletedEventHandler GetWOrderNewByWhereCompleted {
            add {
                GetWOrderNewByWhereCompletedEventHandler GetWOrderNewByWhereCompletedEventHandler1 = pt;
                GetWOrderNewByWhereCompletedEventHandler GetWOrderNewByWhereCompletedEventHandler0;
                do {
                    GetWOrderNewByWhereCompletedEventHandler0 = GetWOrderNewByWhereCompletedEventHandler1;
                    // When two threads add the same handler H, both succeed after any needed
                    // retry, leaving pt = H+H. The code never merges duplicates.
                    GetWOrderNewByWhereCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetWOrderNewByWhereCompletedEventHandler>(ref pt, ((GetWOrderNewByWhereCompletedEventHandler)(System.Delegate.Combine(GetWOrderNewByWhereCompletedEventHandler0, value))), GetWOrderNewByWhereCompletedEventHandler0);
                }
                while ((GetWOrderNewByWhereCompletedEventHandler1 != GetWOrderNewByWhereCompletedEventHandler0));
            }
            remove {
                GetWOrderNewByWhereCompletedEventHandler GetWOrderNewByWhereCompletedEventHandler1 = pt;
                GetWOrderNewByWhereCompletedEventHandler GetWOrderNewByWhereCompletedEventHandler0;
                do {
                    GetWOrderNewByWhereCompletedEventHandler0 = GetWOrderNewByWhereCompletedEventHandler1;
                    // Removal on pt follows the same snapshot, compute and swap steps as add, with
                    // Remove in place of Combine.
                    GetWOrderNewByWhereCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetWOrderNewByWhereCompletedEventHandler>(ref pt, ((GetWOrderNewByWhereCompletedEventHandler)(System.Delegate.Remove(GetWOrderNewByWhereCompletedEventHandler0, value))), GetWOrderNewByWhereCompletedEventHandler0);
                }
                while ((GetWOrderNewByWhereCompletedEventHandler1 != GetWOrderNewByWhereCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// SetWOrderPrintCompleted stores its handlers in pu.
        /// </summary>
        public event SetWOrderPrintCompletedEventHandler SetWOrderPrintCompleted {
            add {
                SetWOrderPrintCompletedEventHandler SetWOrderPrintCompletedEventHandler1 = pu;
                SetWOrderPrintCompletedEventHandler SetWOrderPrintCompletedEventHandler0;
                do {
                    SetWOrderPrintCompletedEventHandler0 = SetWOrderPrintCompletedEventHandler1;
                    // The same snapshot feeds both Combine and the comparand, so the list written
                    // is always derived from the exact value CompareExchange checked. Reading pu
                    // afresh for either one would break that link.
                    SetWOrderPrintCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<SetWOrderPrintCompletedEventHandler>(ref pu, ((SetWOrderPrintCompletedEventHandler)(System.Delegate.Combine(SetWOrderPrintCompletedEventHandler0, value))), SetWOrderPrintCompletedEventHandler0);
                }
                while ((SetWOrderPrintCompletedEventHandler1 != SetWOrderPrintCompletedEventHandler0));
            }
            remove {
                SetWOrderPrintCompletedEventHandler SetWOrderPrintCompletedEventHandler1 = pu;
                SetWOrderPrintCompletedEventHandler SetWOrderPrintCompletedEventHandler0;
                do {
                    SetWOrderPrintCompletedEventHandler0 = SetWOrderPrintCompletedEventHandler1;
                    // The unsubscribe loop on pu ends once CompareExchange returns the snapshot it
                    // was given.
                    SetWOrderPrintCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<SetWOrderPrintCompletedEventHandler>(ref pu, ((SetWOrderPrintCompletedEventHandler)(System.Delegate.Remove(SetWOrderPrintCompletedEventHandler0, value))), SetWOrderPrintCompletedEventHandler0);
                }
                while ((SetWOrderPrintCompletedEventHandler1 != SetWOrderPrintCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// SetCHOrderPrintCompleted handlers live in pv.
        /// </summary>
        public event SetCHOrderPrintCompletedEventHandler SetCHOrderPrintCompleted {
            add {
                SetCHOrderPrintCompletedEventHandler SetCHOrderPrintCompletedEventHandler1 = pv;
                SetCHOrderPrintCompletedEventHandler SetCHOrderPrintCompletedEventHandler0;
                do {
                    SetCHOrderPrintCompletedEventHandler0 = SetCHOrderPrintCompletedEventHandler1;
                    // Trace with contention: pv holds A and this thread takes snapshot A, but
                    // another thread removes A first, leaving null. CompareExchange returns null,
                    // and the loop retries with null as its snapshot. Combine(null, value) yields
                    // value, so pv ends holding value alone.
                    SetCHOrderPrintCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<SetCHOrderPrintCompletedEventHandler>(ref pv, ((SetCHOrderPrintCompletedEventHandler)(System.Delegate.Combine(SetCHOrderPrintCompletedEventHandler0, value))), SetCHOrderPrintCompletedEventHandler0);
                }
                while ((SetCHOrderPrintCompletedEventHandler1 != SetCHOrderPrintCompletedEventHandler0));
            }
            remove {
                SetCHOrderPrintCompletedEventHandler SetCHOrderPrintCompletedEventHandler1 = pv;
                SetCHOrderPrintCompletedEventHandler SetCHOrderPrintCompletedEventHandler0;
                do {
                    SetCHOrderPrintCompletedEventHandler0 = SetCHOrderPrintCompletedEventHandler1;
                    // A removal from pv that races with other updates is recomputed against the
                    // latest list each time its swap fails.
                    SetCHOrderPrintCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<SetCHOrderPrintCompletedEventHandler>(ref pv, ((SetCHOrderPrintCompletedEventHandler)(System.Delegate.Remove(SetCHOrderPrintCompletedEventHandler0, value))), SetCHOrderPrintCompletedEventHandler0);
                }
                while ((SetCHOrderPrintCompletedEventHandler1 != SetCHOrderPrintCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// GetWOrderPayListCompleted is backed by pw.
        /// </summary>
        public event GetWOrderPayListCompletedEventHandler GetWOrderPayListCompleted {
            add {
                GetWOrderPayListCompletedEventHandler GetWOrderPayListCompletedEventHandler1 = pw;
                GetWOrderPayListCompletedEventHandler GetWOrderPayListCompletedEventHandler0;
                do {
                    GetWOrderPayListCompletedEventHandler0 = GetWOrderPayListCompletedEventHandler1;
                    // Within these accessors, pw is written only through CompareExchange, never by
                    // plain assignment. That is what keeps concurrent += and -= from overwriting
                    // each other.
                    GetWOrderPayListCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetWOrderPayListCompletedEventHandler>(ref pw, ((GetWOrderPayListCompletedEventHandler)(System.Delegate.Combine(GetWOrderPayListCompletedEventHandler0, value))), GetWOrderPayListCompletedEventHandler0);
                }
                while ((GetWOrderPayListCompletedEventHandler1 != GetWOrderPayListCompletedEventHandler0));
            }
            remove {
                GetWOrderPayListCompletedEventHandler GetWOrderPayListCompletedEventHandler1 = pw;
                GetWOrderPayListCompletedEventHandler GetWOrderPayListCompletedEventHandler0;
                do {
                    GetWOrderPayListCompletedEventHandler0 = GetWOrderPayListCompletedEventHandler1;
                    // -= on this event goes through the same compare-and-swap on pw, with Remove
                    // replacing Combine.
                    GetWOrderPayListCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetWOrderPayListCompletedEventHandler>(ref pw, ((GetWOrderPayListCompletedEventHandler)(System.Delegate.Remove(GetWOrderPayListCompletedEventHandler0, value))), GetWOrderPayListCompletedEventHandler0);
                }
                while ((GetWOrderPayListCompletedEventHandler1 != GetWOrderPayListCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// CheckNewWOrderNewCompleted stores its handlers in px.
        /// </summary>
        public event CheckNewWOrderNewCompletedEventHandler CheckNewWOrderNewCompleted {
            add {
                CheckNewWOrderNewCompletedEventHandler CheckNewWOrderNewCompletedEventHandler1 = px;
                CheckNewWOrderNewCompletedEventHandler CheckNewWOrderNewCompletedEventHandler0;
                do {
                    CheckNewWOrderNewCompletedEventHandler0 = CheckNewWOrderNewCompletedEventHandler1;
                    // value may itself be a combined delegate such as A+B. Combine splices its
                    // whole list onto the end, so px = C becomes C+A+B.
                    CheckNewWOrderNewCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckNewWOrderNewCompletedEventHandler>(ref px, ((CheckNewWOrderNewCompletedEventHandler)(System.Delegate.Combine(CheckNewWOrderNewCompletedEventHandler0, value))), CheckNewWOrderNewCompletedEventHandler0);
                }
                while ((CheckNewWOrderNewCompletedEventHandler1 != CheckNewWOrderNewCompletedEventHandler0));
            }
            remove {
                CheckNewWOrderNewCompletedEventHandler CheckNewWOrderNewCompletedEventHandler1 = px;
                CheckNewWOrderNewCompletedEventHandler CheckNewWOrderNewCompletedEventHandler0;
                do {
                    CheckNewWOrderNewCompletedEventHandler0 = CheckNewWOrderNewCompletedEventHandler1;
                    // The removal is a single atomic swap of px, so another thread can never
                    // observe a half-edited list.
                    CheckNewWOrderNewCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<CheckNewWOrderNewCompletedEventHandler>(ref px, ((CheckNewWOrderNewCompletedEventHandler)(System.Delegate.Remove(CheckNewWOrderNewCompletedEventHandler0, value))), CheckNewWOrderNewCompletedEventHandler0);
                }
                while ((CheckNewWOrderNewCompletedEventHandler1 != CheckNewWOrderNewCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// ExistPayFlownoCompleted keeps its subscribers in py. Its accessors match the others line
        /// for line, apart from the field and the delegate type.
        /// </summary>
        public event ExistPayFlownoCompletedEventHandler ExistPayFlownoCompleted {
            add {
                ExistPayFlownoCompletedEventHandler ExistPayFlownoCompletedEventHandler1 = py;
                ExistPayFlownoCompletedEventHandler ExistPayFlownoCompletedEventHandler0;
                do {
                    ExistPayFlownoCompletedEventHandler0 = ExistPayFlownoCompletedEventHandler1;
                    // The loop has no retry limit or back-off. If py changes on every pass, this
                    // thread keeps trying until its swap lands.
                    ExistPayFlownoCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ExistPayFlownoCompletedEventHandler>(ref py, ((ExistPayFlownoCompletedEventHandler)(System.Delegate.Combine(ExistPayFlownoCompletedEventHandler0, value))), ExistPayFlownoCompletedEventHandler0);
                }
                while ((ExistPayFlownoCompletedEventHandler1 != ExistPayFlownoCompletedEventHandler0));
            }
            remove {
                ExistPayFlownoCompletedEventHandler ExistPayFlownoCompletedEventHandler1 = py;
                ExistPayFlownoCompletedEventHandler ExistPayFlownoCompletedEventHandler0;
                do {
                    ExistPayFlownoCompletedEventHandler0 = ExistPayFlownoCompletedEventHandler1;
                    // Remove matches handlers by delegate equality, that is, the same method and
                    // target. A freshly created delegate for the same method and target therefore
                    // removes a handler subscribed earlier, even though it is a different object.
                    ExistPayFlownoCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ExistPayFlownoCompletedEventHandler>(ref py, ((ExistPayFlownoCompletedEventHandler)(System.Delegate.Remove(ExistPayFlownoCompletedEventHandler0, value))), ExistPayFlownoCompletedEventHandler0);
                }
                while ((ExistPayFlownoCompletedEventHandler1 != ExistPayFlownoCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// ExistPayFlowGoodsCompleted uses pz.
        /// </summary>
        public event ExistPayFlowGoodsCompletedEventHandler ExistPayFlowGoodsCompleted {
            add {
                ExistPayFlowGoodsCompletedEventHandler ExistPayFlowGoodsCompletedEventHandler1 = pz;
                ExistPayFlowGoodsCompletedEventHandler ExistPayFlowGoodsCompletedEventHandler0;
                do {
                    ExistPayFlowGoodsCompletedEventHandler0 = ExistPayFlowGoodsCompletedEventHandler1;
                    // With pz null and value null, Combine returns null, and CompareExchange
                    // stores null over null. The loop ends after one pass and pz stays empty.
                    ExistPayFlowGoodsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ExistPayFlowGoodsCompletedEventHandler>(ref pz, ((ExistPayFlowGoodsCompletedEventHandler)(System.Delegate.Combine(ExistPayFlowGoodsCompletedEventHandler0, value))), ExistPayFlowGoodsCompletedEventHandler0);
                }
                while ((ExistPayFlowGoodsCompletedEventHandler1 != ExistPayFlowGoodsCompletedEventHandler0));
            }
            remove {
                ExistPayFlowGoodsCompletedEventHandler ExistPayFlowGoodsCompletedEventHandler1 = pz;
                ExistPayFlowGoodsCompletedEventHandler ExistPayFlowGoodsCompletedEventHandler0;
                do {
                    ExistPayFlowGoodsCompletedEventHandler0 = ExistPayFlowGoodsCompletedEventHandler1;
                    // A delegate built from a different method or target than any subscribed
                    // handler matches nothing, so Remove returns the snapshot and pz is left
                    // unchanged.
                    ExistPayFlowGoodsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ExistPayFlowGoodsCompletedEventHandler>(ref pz, ((ExistPayFlowGoodsCompletedEventHandler)(System.Delegate.Remove(ExistPayFlowGoodsCompletedEventHandler0, value))), ExistPayFlowGoodsCompletedEventHandler0);
                }
                while ((ExistPayFlowGoodsCompletedEventHandler1 != ExistPayFlowGoodsCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// GetWOrderNewDetailCompleted keeps its handlers in qa. The naming runs from pz on to qa
        /// with no change in the pattern.
        /// </summary>
        public event GetWOrderNewDetailCompletedEventHandler GetWOrderNewDetailCompleted {
            add {
                GetWOrderNewDetailCompletedEventHandler GetWOrderNewDetailCompletedEventHandler1 = qa;
                GetWOrderNewDetailCompletedEventHandler GetWOrderNewDetailCompletedEventHandler0;
                do {
                    GetWOrderNewDetailCompletedEventHandler0 = GetWOrderNewDetailCompletedEventHandler1;
                    // Under contention, each extra pass of this loop corresponds to another
                    // thread's change to qa landing first.
                    GetWOrderNewDetailCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetWOrderNewDetailCompletedEventHandler>(ref qa, ((GetWOrderNewDetailCompletedEventHandler)(System.Delegate.Combine(GetWOrderNewDetailCompletedEventHandler0, value))), GetWOrderNewDetailCompletedEventHandler0);
                }
                while ((GetWOrderNewDetailCompletedEventHandler1 != GetWOrderNewDetailCompletedEventHandler0));
            }
            remove {
                GetWOrderNewDetailCompletedEventHandler GetWOrderNewDetailCompletedEventHandler1 = qa;
                GetWOrderNewDetailCompletedEventHandler GetWOrderNewDetailCompletedEventHandler0;
                do {
                    GetWOrderNewDetailCompletedEventHandler0 = GetWOrderNewDetailCompletedEventHandler1;
                    // Removal from qa never fails for an absent or null handler: Remove returns
                    // the list unchanged, and the accessor returns without an error.
                    GetWOrderNewDetailCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetWOrderNewDetailCompletedEventHandler>(ref qa, ((GetWOrderNewDetailCompletedEventHandler)(System.Delegate.Remove(GetWOrderNewDetailCompletedEventHandler0, value))), GetWOrderNewDetailCompletedEventHandler0);
                }
                while ((GetWOrderNewDetailCompletedEventHandler1 != GetWOrderNewDetailCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// UpdateWOrderNewStateCompleted is backed by qb. It is a separate event from
        /// UpdateWorderStateCompleted, which uses pm, so subscribing to one never affects the
        /// other.
        /// </summary>
        public event UpdateWOrderNewStateCompletedEventHandler UpdateWOrderNewStateCompleted {
            add {
                UpdateWOrderNewStateCompletedEventHandler UpdateWOrderNewStateCompletedEventHandler1 = qb;
                UpdateWOrderNewStateCompletedEventHandler UpdateWOrderNewStateCompletedEventHandler0;
                do {
                    UpdateWOrderNewStateCompletedEventHandler0 = UpdateWOrderNewStateCompletedEventHandler1;
                    // When two concurrent adds target qb, the one whose swap fails rebuilds its
                    // list on top of the winner's result, so both handlers end up in qb.
                    UpdateWOrderNewStateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<UpdateWOrderNewStateCompletedEventHandler>(ref qb, ((UpdateWOrderNewStateCompletedEventHandler)(System.Delegate.Combine(UpdateWOrderNewStateCompletedEventHandler0, value))), UpdateWOrderNewStateCompletedEventHandler0);
                }
                while ((UpdateWOrderNewStateCompletedEventHandler1 != UpdateWOrderNewStateCompletedEventHandler0));
            }
            remove {
                UpdateWOrderNewStateCompletedEventHandler UpdateWOrderNewStateCompletedEventHandler1 = qb;
                UpdateWOrderNewStateCompletedEventHandler UpdateWOrderNewStateCompletedEventHandler0;
                do {
                    UpdateWOrderNewStateCompletedEventHandler0 = UpdateWOrderNewStateCompletedEventHandler1;
                    // Removal from qb recomputes from the latest value after a failed swap, so it
                    // cannot reinstate a handler that another thread just removed.
                    UpdateWOrderNewStateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<UpdateWOrderNewStateCompletedEventHandler>(ref qb, ((UpdateWOrderNewStateCompletedEventHandler)(System.Delegate.Remove(UpdateWOrderNewStateCompletedEventHandler0, value))), UpdateWOrderNewStateCompletedEventHandler0);
                }
                while ((UpdateWOrderNewStateCompletedEventHandler1 != UpdateWOrderNewStateCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// UpdateOrderDeliverCompleted stores its handlers in qc.
        /// </summary>
        public event UpdateOrderDeliverCompletedEventHandler UpdateOrderDeliverCompleted {
            add {
                UpdateOrderDeliverCompletedEventHandler UpdateOrderDeliverCompletedEventHandler1 = qc;
                UpdateOrderDeliverCompletedEventHandler UpdateOrderDeliverCompletedEventHandler0;
                do {
                    UpdateOrderDeliverCompletedEventHandler0 = UpdateOrderDeliverCompletedEventHandler1;
                    // Trace: qc holds A+B and value is C, so Combine builds A+B+C, a list of
                    // three. CompareExchange stores it if qc is still A+B.
                    UpdateOrderDeliverCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<UpdateOrderDeliverCompletedEventHandler>(ref qc, ((UpdateOrderDeliverCompletedEventHandler)(System.Delegate.Combine(UpdateOrderDeliverCompletedEventHandler0, value))), UpdateOrderDeliverCompletedEventHandler0);
                }
                while ((UpdateOrderDeliverCompletedEventHandler1 != UpdateOrderDeliverCompletedEventHandler0));
            }
            remove {
                UpdateOrderDeliverCompletedEventHandler UpdateOrderDeliverCompletedEventHandler1 = qc;
                UpdateOrderDeliverCompletedEventHandler UpdateOrderDeliverCompletedEventHandler0;
                do {
                    UpdateOrderDeliverCompletedEventHandler0 = UpdateOrderDeliverCompletedEventHandler1;
                    // Trace: qc holds A+B+C and value is C. Remove gives A+B, and a single
                    // uncontended pass stores it.
                    UpdateOrderDeliverCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<UpdateOrderDeliverCompletedEventHandler>(ref qc, ((UpdateOrderDeliverCompletedEventHandler)(System.Delegate.Remove(UpdateOrderDeliverCompletedEventHandler0, value))), UpdateOrderDeliverCompletedEventHandler0);
                }
                while ((UpdateOrderDeliverCompletedEventHandler1 != UpdateOrderDeliverCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// DadaOrderSendCompleted stores its handlers in qd.
        /// </summary>
        public event DadaOrderSendCompletedEventHandler DadaOrderSendCompleted {
            add {
                DadaOrderSendCompletedEventHandler DadaOrderSendCompletedEventHandler1 = qd;
                DadaOrderSendCompletedEventHandler DadaOrderSendCompletedEventHandler0;
                do {
                    DadaOrderSendCompletedEventHandler0 = DadaOrderSendCompletedEventHandler1;
                    // The accessor never edits a list. It only moves the reference in qd from one
                    // immutable delegate to another.
                    DadaOrderSendCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<DadaOrderSendCompletedEventHandler>(ref qd, ((DadaOrderSendCompletedEventHandler)(System.Delegate.Combine(DadaOrderSendCompletedEventHandler0, value))), DadaOrderSendCompletedEventHandler0);
                }
                while ((DadaOrderSendCompletedEventHandler1 != DadaOrderSendCompletedEventHandler0));
            }
            remove {
                DadaOrderSendCompletedEventHandler DadaOrderSendCompletedEventHandler1 = qd;
                DadaOrderSendCompletedEventHandler DadaOrderSendCompletedEventHandler0;
                do {
                    DadaOrderSendCompletedEventHandler0 = DadaOrderSendCompletedEventHandler1;
                    // Suppose value is A+B and qd holds B+A. The pair does not appear in that
                    // order, so Remove returns the snapshot and nothing is removed.
                    DadaOrderSendCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<DadaOrderSendCompletedEventHandler>(ref qd, ((DadaOrderSendCompletedEventHandler)(System.Delegate.Remove(DadaOrderSendCompletedEventHandler0, value))), DadaOrderSendCompletedEventHandler0);
                }
                while ((DadaOrderSendCompletedEventHandler1 != DadaOrderSendCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// ScanShopingNeedRefundFullCompleted uses qe.
        /// </summary>
        public event ScanShopingNeedRefundFullCompletedEventHandler ScanShopingNeedRefundFullCompleted {
            add {
                ScanShopingNeedRefundFullCompletedEventHandler ScanShopingNeedRefundFullCompletedEventHandler1 = qe;
                ScanShopingNeedRefundFullCompletedEventHandler ScanShopingNeedRefundFullCompletedEventHandler0;
                do {
                    ScanShopingNeedRefundFullCompletedEventHandler0 = ScanShopingNeedRefundFullCompletedEventHandler1;
                    // Adding to qe succeeds exactly when CompareExchange returns the snapshot. Any
                    // other return value starts a new pass from that value.
                    ScanShopingNeedRefundFullCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ScanShopingNeedRefundFullCompletedEventHandler>(ref qe, ((ScanShopingNeedRefundFullCompletedEventHandler)(System.Delegate.Combine(ScanShopingNeedRefundFullCompletedEventHandler0, value))), ScanShopingNeedRefundFullCompletedEventHandler0);
                }
                while ((ScanShopingNeedRefundFullCompletedEventHandler1 != ScanShopingNeedRefundFullCompletedEventHandler0));
            }
            remove {
                ScanShopingNeedRefundFullCompletedEventHandler ScanShopingNeedRefundFullCompletedEventHandler1 = qe;
                ScanShopingNeedRefundFullCompletedEventHandler ScanShopingNeedRefundFullCompletedEventHandler0;
                do {
                    ScanShopingNeedRefundFullCompletedEventHandler0 = ScanShopingNeedRefundFullCompletedEventHandler1;
                    // After a successful removal from qe, reads made later see a list without
                    // value's last occurrence. A list copied before the swap still contains it.
                    ScanShopingNeedRefundFullCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ScanShopingNeedRefundFullCompletedEventHandler>(ref qe, ((ScanShopingNeedRefundFullCompletedEventHandler)(System.Delegate.Remove(ScanShopingNeedRefundFullCompletedEventHandler0, value))), ScanShopingNeedRefundFullCompletedEventHandler0);
                }
                while ((ScanShopingNeedRefundFullCompletedEventHandler1 != ScanShopingNeedRefundFullCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// ScanShopingNeedRefundPartCompleted uses qf. Its field is separate from qe, so the Full
        /// and Part subscribers stay in distinct lists.
        /// </summary>
        public event ScanShopingNeedRefundPartCompletedEventHandler ScanShopingNeedRefundPartCompleted {
            add {
                ScanShopingNeedRefundPartCompletedEventHandler ScanShopingNeedRefundPartCompletedEventHandler1 = qf;
                ScanShopingNeedRefundPartCompletedEventHandler ScanShopingNeedRefundPartCompletedEventHandler0;
                do {
                    ScanShopingNeedRefundPartCompletedEventHandler0 = ScanShopingNeedRefundPartCompletedEventHandler1;
                    // The new list for qf is computed before the swap is attempted, and qf changes
                    // only if the swap succeeds. A failed pass leaves qf exactly as another thread
                    // left it.
                    ScanShopingNeedRefundPartCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ScanShopingNeedRefundPartCompletedEventHandler>(ref qf, ((ScanShopingNeedRefundPartCompletedEventHandler)(System.Delegate.Combine(ScanShopingNeedRefundPartCompletedEventHandler0, value))), ScanShopingNeedRefundPartCompletedEventHandler0);
                }
                while ((ScanShopingNeedRefundPartCompletedEventHandler1 != ScanShopingNeedRefundPartCompletedEventHandler0));
            }
            remove {
                ScanShopingNeedRefundPartCompletedEventHandler ScanShopingNeedRefundPartCompletedEventHandler1 = qf;
                ScanShopingNeedRefundPartCompletedEventHandler ScanShopingNeedRefundPartCompletedEventHandler0;
                do {
                    ScanShopingNeedRefundPartCompletedEventHandler0 = ScanShopingNeedRefundPartCompletedEventHandler1;
                    // Removing from qf when it holds only value leaves qf null once the swap
                    // succeeds.
                    ScanShopingNeedRefundPartCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ScanShopingNeedRefundPartCompletedEventHandler>(ref qf, ((ScanShopingNeedRefundPartCompletedEventHandler)(System.Delegate.Remove(ScanShopingNeedRefundPartCompletedEventHandler0, value))), ScanShopingNeedRefundPartCompletedEventHandler0);
                }
                while ((ScanShopingNeedRefundPartCompletedEventHandler1 != ScanShopingNeedRefundPartCompletedEventHandler0));
            }
        }
        
        /// <summary>
        /// ScanShopingBeforeRefundPartCompleted uses qg, the last field in the pg-to-qg sequence.
        /// </summary>
        public event ScanShopingBeforeRefundPartCompletedEventHandler ScanShopingBeforeRefundPartCompleted {
            add {
                ScanShopingBeforeRefundPartCompletedEventHandler ScanShopingBeforeRefundPartCompletedEventHandler1 = qg;
                ScanShopingBeforeRefundPartCompletedEventHandler ScanShopingBeforeRefundPartCompletedEventHandler0;
                do {
                    ScanShopingBeforeRefundPartCompletedEventHandler0 = ScanShopingBeforeRefundPartCompletedEventHandler1;
                    // Adding to qg follows the same retry rule as every other event here: loop
                    // until the value returned equals the snapshot.
                    ScanShopingBeforeRefundPartCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ScanShopingBeforeRefundPartCompletedEventHandler>(ref qg, ((ScanShopingBeforeRefundPartCompletedEventHandler)(System.Delegate.Combine(ScanShopingBeforeRefundPartCompletedEventHandler0, value))), ScanShopingBeforeRefundPartCompletedEventHandler0);
                }
                while ((ScanShopingBeforeRefundPartCompletedEventHandler1 != ScanShopingBeforeRefundPartCompletedEventHandler0));
            }
            remove {
                ScanShopingBeforeRefundPartCompletedEventHandler ScanShopingBeforeRefundPartCompletedEventHandler1 = qg;
                ScanShopingBeforeRefundPartCompletedEventHandler ScanShopingBeforeRefundPartCompletedEventHandler0;
                do {
                    ScanShopingBeforeRefundPartCompletedEventHandler0 = ScanShopingBeforeRefundPartCompletedEventHandler1;
                    // Removing from qg relies on the same Remove semantics: the last matching
                    // occurrence goes, an absent handler changes nothing, and an emptied list
                    // leaves qg null.
                    ScanShopingBeforeRefundPartCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ScanShopingBeforeRefundPartCompletedEventHandler>(ref qg, ((ScanShopingBeforeRefundPartCompletedEventHandler)(System.Delegate.Remove(ScanShopingBeforeRefundPartCompletedEventHandler0, value))), ScanShopingBeforeRefundPartCompletedEventHandler0);
                }
                while ((ScanShopingBeforeRefundPartCompletedEventHandler1 != ScanShopingBeforeRefundPartCompletedEventHandler0));
            }
        }
    }
}
