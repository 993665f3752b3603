/*
 * Declares twenty-eight events on the PosService SOAP client, each with explicit add and remove
 * accessors that keep its handler list in a delegate field of its own, without any lock. Each
 * accessor reads its field and builds a new immutable delegate with Delegate.Combine or
 * Delegate.Remove. It then publishes that delegate with Interlocked.CompareExchange, and retries
 * from the newly seen value whenever another thread changed the field in between. Since every
 * event touches only its own field, updates to different events never contend and need no call
 * order. The combined delegate invokes handlers in the order they were added, and a handler added
 * twice is enlisted twice.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace POSUpdate.WebServicePosInfo
{
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// IsAreaLoginCompleted keeps its subscribers in dj; threads may subscribe and unsubscribe
        /// at the same time without losing an update, because each change is committed by
        /// compare-and-swap.
        /// </summary>
        public event IsAreaLoginCompletedEventHandler IsAreaLoginCompleted {
            add {
                // Snapshot of the current list, which is null while nobody is subscribed; the new
                // list is built from this snapshot and not from the live field.
                IsAreaLoginCompletedEventHandler IsAreaLoginCompletedEventCurrent = this.dj;
                IsAreaLoginCompletedEventHandler IsAreaLoginCompletedEventOld;
                // Each pass either commits its change or learns the newer value of dj, so the loop
                // repeats only while another thread keeps committing first.
                do {
                    IsAreaLoginCompletedEventOld = IsAreaLoginCompletedEventCurrent;
                    // Delegates are immutable, so Combine returns a new list and leaves the
                    // snapshot untouched for any code still holding it; Combine(null, h) yields h
                    // itself, and Combine(old, null) yields old unchanged.
                    IsAreaLoginCompletedEventHandler IsAreaLoginCompletedEventNew = ((IsAreaLoginCompletedEventHandler)(System.Delegate.Combine(IsAreaLoginCompletedEventOld, value)));
                    // CompareExchange stores the new list only if dj still refers to the snapshot,
                    // and it returns what dj held. Example: dj holds [A] and two threads add B and
                    // C; one commits [A,B], the other's swap returns [A,B], so that thread retries
                    // and commits [A,B,C].
                    IsAreaLoginCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dj, IsAreaLoginCompletedEventNew, IsAreaLoginCompletedEventOld);
                } while (((object)IsAreaLoginCompletedEventCurrent != (object)IsAreaLoginCompletedEventOld));
            }
            // Removal mirrors the add path with the same retry loop, so an unsubscribe racing a
            // subscribe on another thread cannot drop either change.
            remove {
                IsAreaLoginCompletedEventHandler IsAreaLoginCompletedEventCurrent = this.dj;
                IsAreaLoginCompletedEventHandler IsAreaLoginCompletedEventOld;
                do {
                    IsAreaLoginCompletedEventOld = IsAreaLoginCompletedEventCurrent;
                    // Remove deletes the last occurrence of the handler, so [A,B,A] minus A
                    // becomes [A,B]; removing the only handler gives null, and removing an absent
                    // handler returns the same list reference.
                    IsAreaLoginCompletedEventHandler IsAreaLoginCompletedEventNew = ((IsAreaLoginCompletedEventHandler)(System.Delegate.Remove(IsAreaLoginCompletedEventOld, value)));
                    // When Remove found nothing, the new list is the snapshot itself, so the swap
                    // writes back the same reference, matches at once and ends the loop.
                    IsAreaLoginCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dj, IsAreaLoginCompletedEventNew, IsAreaLoginCompletedEventOld);
                } while (((object)IsAreaLoginCompletedEventCurrent != (object)IsAreaLoginCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetPickBranchListCompleted follows the same lock-free pattern with its own field dk, so
        /// it never contends with the other events here.
        /// </summary>
        public event GetPickBranchListCompletedEventHandler GetPickBranchListCompleted {
            add {
                // dk is read once before the loop to get the first expected value; later passes
                // take the expected value from CompareExchange's return instead of reading the
                // field again.
                GetPickBranchListCompletedEventHandler GetPickBranchListCompletedEventCurrent = this.dk;
                GetPickBranchListCompletedEventHandler GetPickBranchListCompletedEventOld;
                do {
                    // Resetting Old at the top of each pass keeps the swap's expected value equal
                    // to the list that the new delegate is built from.
                    GetPickBranchListCompletedEventOld = GetPickBranchListCompletedEventCurrent;
                    // The cast is needed because Delegate.Combine returns the base Delegate type;
                    // both operands have this handler type, so the result does too.
                    GetPickBranchListCompletedEventHandler GetPickBranchListCompletedEventNew = ((GetPickBranchListCompletedEventHandler)(System.Delegate.Combine(GetPickBranchListCompletedEventOld, value)));
                    // The loop test casts to object to compare references: delegate equality
                    // compares invocation lists, so a distinct but equal list stored by another
                    // thread would look unchanged and this add would be lost.
                    GetPickBranchListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dk, GetPickBranchListCompletedEventNew, GetPickBranchListCompletedEventOld);
                } while (((object)GetPickBranchListCompletedEventCurrent != (object)GetPickBranchListCompletedEventOld));
            }
            // Unsubscribing from dk uses the same read, rebuild and swap cycle as subscribing.
            remove {
                GetPickBranchListCompletedEventHandler GetPickBranchListCompletedEventCurrent = this.dk;
                GetPickBranchListCompletedEventHandler GetPickBranchListCompletedEventOld;
                do {
                    GetPickBranchListCompletedEventOld = GetPickBranchListCompletedEventCurrent;
                    // A handler that was never added, or a null value, leaves the list as it was,
                    // so such a call changes nothing.
                    GetPickBranchListCompletedEventHandler GetPickBranchListCompletedEventNew = ((GetPickBranchListCompletedEventHandler)(System.Delegate.Remove(GetPickBranchListCompletedEventOld, value)));
                    // A failed swap means dk changed after the snapshot, for example through a
                    // concurrent add; the retry removes from that newer list, so the other
                    // thread's handler survives.
                    GetPickBranchListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dk, GetPickBranchListCompletedEventNew, GetPickBranchListCompletedEventOld);
                } while (((object)GetPickBranchListCompletedEventCurrent != (object)GetPickBranchListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetVoucherNoCompleted stores its subscribers in dl and updates it without locks.
        /// </summary>
        public event GetVoucherNoCompletedEventHandler GetVoucherNoCompleted {
            add {
                // dl stays null until the first subscription; Combine and Remove both accept null
                // as the list argument, so no null check is needed before the loop.
                GetVoucherNoCompletedEventHandler GetVoucherNoCompletedEventCurrent = this.dl;
                GetVoucherNoCompletedEventHandler GetVoucherNoCompletedEventOld;
                do {
                    GetVoucherNoCompletedEventOld = GetVoucherNoCompletedEventCurrent;
                    // Worked case: dl is null and handler H is added; Combine(null, H) returns H,
                    // and the swap replaces null with H and returns null, which matches Old, so
                    // the loop ends after one pass.
                    GetVoucherNoCompletedEventHandler GetVoucherNoCompletedEventNew = ((GetVoucherNoCompletedEventHandler)(System.Delegate.Combine(GetVoucherNoCompletedEventOld, value)));
                    // Many threads may be inside this loop at once; for each value of dl only one
                    // swap succeeds, and the others rebuild from the winner's list.
                    GetVoucherNoCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dl, GetVoucherNoCompletedEventNew, GetVoucherNoCompletedEventOld);
                } while (((object)GetVoucherNoCompletedEventCurrent != (object)GetVoucherNoCompletedEventOld));
            }
            // A handler added twice to dl must be removed twice before it drops out of the list.
            remove {
                GetVoucherNoCompletedEventHandler GetVoucherNoCompletedEventCurrent = this.dl;
                GetVoucherNoCompletedEventHandler GetVoucherNoCompletedEventOld;
                do {
                    GetVoucherNoCompletedEventOld = GetVoucherNoCompletedEventCurrent;
                    // Example: dl holds [H,H]; one removal yields [H], a second yields null, and a
                    // third leaves null in place.
                    GetVoucherNoCompletedEventHandler GetVoucherNoCompletedEventNew = ((GetVoucherNoCompletedEventHandler)(System.Delegate.Remove(GetVoucherNoCompletedEventOld, value)));
                    // The swap replaces only the exact snapshot; a list that another thread stored
                    // after the read forces another pass.
                    GetVoucherNoCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dl, GetVoucherNoCompletedEventNew, GetVoucherNoCompletedEventOld);
                } while (((object)GetVoucherNoCompletedEventCurrent != (object)GetVoucherNoCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetItemStockQtyForPickingCompleted keeps its handlers in dm with the same
        /// compare-and-swap accessors.
        /// </summary>
        public event GetItemStockQtyForPickingCompletedEventHandler GetItemStockQtyForPickingCompleted {
            add {
                // The starting snapshot of dm; it may already be stale when Combine runs, and the
                // swap below detects that.
                GetItemStockQtyForPickingCompletedEventHandler GetItemStockQtyForPickingCompletedEventCurrent = this.dm;
                GetItemStockQtyForPickingCompletedEventHandler GetItemStockQtyForPickingCompletedEventOld;
                do {
                    GetItemStockQtyForPickingCompletedEventOld = GetItemStockQtyForPickingCompletedEventCurrent;
                    // Combine appends, so a handler added now comes after every handler already in
                    // dm.
                    GetItemStockQtyForPickingCompletedEventHandler GetItemStockQtyForPickingCompletedEventNew = ((GetItemStockQtyForPickingCompletedEventHandler)(System.Delegate.Combine(GetItemStockQtyForPickingCompletedEventOld, value)));
                    // The swap replaces the whole reference in dm atomically, so any read of dm
                    // sees either the complete old list or the complete new one.
                    GetItemStockQtyForPickingCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dm, GetItemStockQtyForPickingCompletedEventNew, GetItemStockQtyForPickingCompletedEventOld);
                } while (((object)GetItemStockQtyForPickingCompletedEventCurrent != (object)GetItemStockQtyForPickingCompletedEventOld));
            }
            // Removal from dm; the same handler type and the same retry rule apply as in add.
            remove {
                GetItemStockQtyForPickingCompletedEventHandler GetItemStockQtyForPickingCompletedEventCurrent = this.dm;
                GetItemStockQtyForPickingCompletedEventHandler GetItemStockQtyForPickingCompletedEventOld;
                do {
                    GetItemStockQtyForPickingCompletedEventOld = GetItemStockQtyForPickingCompletedEventCurrent;
                    // Remove matches delegates by target and method, so a newly created delegate
                    // for the same method on the same instance removes one added earlier.
                    GetItemStockQtyForPickingCompletedEventHandler GetItemStockQtyForPickingCompletedEventNew = ((GetItemStockQtyForPickingCompletedEventHandler)(System.Delegate.Remove(GetItemStockQtyForPickingCompletedEventOld, value)));
                    // On a mismatch the returned value becomes the next snapshot, and Remove runs
                    // again against it.
                    GetItemStockQtyForPickingCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dm, GetItemStockQtyForPickingCompletedEventNew, GetItemStockQtyForPickingCompletedEventOld);
                } while (((object)GetItemStockQtyForPickingCompletedEventCurrent != (object)GetItemStockQtyForPickingCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetVoucherDetailCompleted keeps its subscribers in dn.
        /// </summary>
        public event GetVoucherDetailCompletedEventHandler GetVoucherDetailCompleted {
            add {
                // The first read of dn seeds the retry loop.
                GetVoucherDetailCompletedEventHandler GetVoucherDetailCompletedEventCurrent = this.dn;
                GetVoucherDetailCompletedEventHandler GetVoucherDetailCompletedEventOld;
                do {
                    GetVoucherDetailCompletedEventOld = GetVoucherDetailCompletedEventCurrent;
                    // A multicast value is appended handler by handler in its own order, e.g. [A]
                    // plus [B,C] gives [A,B,C].
                    GetVoucherDetailCompletedEventHandler GetVoucherDetailCompletedEventNew = ((GetVoucherDetailCompletedEventHandler)(System.Delegate.Combine(GetVoucherDetailCompletedEventOld, value)));
                    // Success is judged by reference identity between the returned value and Old,
                    // checked by the loop condition.
                    GetVoucherDetailCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dn, GetVoucherDetailCompletedEventNew, GetVoucherDetailCompletedEventOld);
                } while (((object)GetVoucherDetailCompletedEventCurrent != (object)GetVoucherDetailCompletedEventOld));
            }
            // Unsubscribe path for dn.
            remove {
                GetVoucherDetailCompletedEventHandler GetVoucherDetailCompletedEventCurrent = this.dn;
                GetVoucherDetailCompletedEventHandler GetVoucherDetailCompletedEventOld;
                do {
                    GetVoucherDetailCompletedEventOld = GetVoucherDetailCompletedEventCurrent;
                    // A multicast value is removed only where its handlers appear as one
                    // consecutive run, taking the last such run: [A,B,C] minus [B,C] gives [A],
                    // but [B,A,C] minus [B,C] stays unchanged.
                    GetVoucherDetailCompletedEventHandler GetVoucherDetailCompletedEventNew = ((GetVoucherDetailCompletedEventHandler)(System.Delegate.Remove(GetVoucherDetailCompletedEventOld, value)));
                    // A lost race leaves dn as the other thread set it; this thread then repeats
                    // the removal on that value.
                    GetVoucherDetailCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dn, GetVoucherDetailCompletedEventNew, GetVoucherDetailCompletedEventOld);
                } while (((object)GetVoucherDetailCompletedEventCurrent != (object)GetVoucherDetailCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetScaleBranchListCompleted stores its handlers in dp and uses no lock.
        /// </summary>
        public event GetScaleBranchListCompletedEventHandler GetScaleBranchListCompleted {
            add {
                // Snapshot of dp; a null snapshot just means no subscribers yet.
                GetScaleBranchListCompletedEventHandler GetScaleBranchListCompletedEventCurrent = this.dp;
                GetScaleBranchListCompletedEventHandler GetScaleBranchListCompletedEventOld;
                do {
                    GetScaleBranchListCompletedEventOld = GetScaleBranchListCompletedEventCurrent;
                    // The snapshot object is not modified; Combine allocates the extended list.
                    GetScaleBranchListCompletedEventHandler GetScaleBranchListCompletedEventNew = ((GetScaleBranchListCompletedEventHandler)(System.Delegate.Combine(GetScaleBranchListCompletedEventOld, value)));
                    // Only a thread whose snapshot still matches dp can commit, which serializes
                    // concurrent changes to this one event.
                    GetScaleBranchListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dp, GetScaleBranchListCompletedEventNew, GetScaleBranchListCompletedEventOld);
                } while (((object)GetScaleBranchListCompletedEventCurrent != (object)GetScaleBranchListCompletedEventOld));
            }
            // Removal from dp with the same optimistic retry.
            remove {
                GetScaleBranchListCompletedEventHandler GetScaleBranchListCompletedEventCurrent = this.dp;
                GetScaleBranchListCompletedEventHandler GetScaleBranchListCompletedEventOld;
                do {
                    GetScaleBranchListCompletedEventOld = GetScaleBranchListCompletedEventCurrent;
                    // Removing the last remaining handler yields null, which returns dp to its
                    // initial unsubscribed state.
                    GetScaleBranchListCompletedEventHandler GetScaleBranchListCompletedEventNew = ((GetScaleBranchListCompletedEventHandler)(System.Delegate.Remove(GetScaleBranchListCompletedEventOld, value)));
                    // The returned value feeds the next pass, so the retry does not need to read
                    // dp again.
                    GetScaleBranchListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dp, GetScaleBranchListCompletedEventNew, GetScaleBranchListCompletedEventOld);
                } while (((object)GetScaleBranchListCompletedEventCurrent != (object)GetScaleBranchListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetScaleItemPriceListCompleted keeps its handlers in dq.
        /// </summary>
        public event GetScaleItemPriceListCompletedEventHandler GetScaleItemPriceListCompleted {
            add {
                // The initial read of dq gives the value the first swap expects.
                GetScaleItemPriceListCompletedEventHandler GetScaleItemPriceListCompletedEventCurrent = this.dq;
                GetScaleItemPriceListCompletedEventHandler GetScaleItemPriceListCompletedEventOld;
                do {
                    GetScaleItemPriceListCompletedEventOld = GetScaleItemPriceListCompletedEventCurrent;
                    // If value is null, Combine returns the snapshot itself and the swap is a
                    // no-op.
                    GetScaleItemPriceListCompletedEventHandler GetScaleItemPriceListCompletedEventNew = ((GetScaleItemPriceListCompletedEventHandler)(System.Delegate.Combine(GetScaleItemPriceListCompletedEventOld, value)));
                    // The exchange succeeds only against the exact reference read into Old;
                    // otherwise dq is left as the other thread set it.
                    GetScaleItemPriceListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dq, GetScaleItemPriceListCompletedEventNew, GetScaleItemPriceListCompletedEventOld);
                } while (((object)GetScaleItemPriceListCompletedEventCurrent != (object)GetScaleItemPriceListCompletedEventOld));
            }
            // Unsubscribe path for dq.
            remove {
                GetScaleItemPriceListCompletedEventHandler GetScaleItemPriceListCompletedEventCurrent = this.dq;
                GetScaleItemPriceListCompletedEventHandler GetScaleItemPriceListCompletedEventOld;
                do {
                    GetScaleItemPriceListCompletedEventOld = GetScaleItemPriceListCompletedEventCurrent;
                    // Removal works on a copy, so a handler list already taken from dq elsewhere
                    // still contains the removed handler.
                    GetScaleItemPriceListCompletedEventHandler GetScaleItemPriceListCompletedEventNew = ((GetScaleItemPriceListCompletedEventHandler)(System.Delegate.Remove(GetScaleItemPriceListCompletedEventOld, value)));
                    // Retries continue until the removal is committed against the value dq
                    // currently holds.
                    GetScaleItemPriceListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dq, GetScaleItemPriceListCompletedEventNew, GetScaleItemPriceListCompletedEventOld);
                } while (((object)GetScaleItemPriceListCompletedEventCurrent != (object)GetScaleItemPriceListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// This event keeps its handlers in dr with the same lock-free accessors.
        /// </summary>
        public event GetScaleItemPriceList_DahuaCompletedEventHandler GetScaleItemPriceList_DahuaCompleted {
            add {
                // Starting snapshot of dr.
                GetScaleItemPriceList_DahuaCompletedEventHandler GetScaleItemPriceList_DahuaCompletedEventCurrent = this.dr;
                GetScaleItemPriceList_DahuaCompletedEventHandler GetScaleItemPriceList_DahuaCompletedEventOld;
                do {
                    GetScaleItemPriceList_DahuaCompletedEventOld = GetScaleItemPriceList_DahuaCompletedEventCurrent;
                    // Appending builds a fresh delegate each pass, so a failed pass leaves nothing
                    // to undo.
                    GetScaleItemPriceList_DahuaCompletedEventHandler GetScaleItemPriceList_DahuaCompletedEventNew = ((GetScaleItemPriceList_DahuaCompletedEventHandler)(System.Delegate.Combine(GetScaleItemPriceList_DahuaCompletedEventOld, value)));
                    // The loop ends once CompareExchange reports that dr still held Old at the
                    // moment of the swap.
                    GetScaleItemPriceList_DahuaCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dr, GetScaleItemPriceList_DahuaCompletedEventNew, GetScaleItemPriceList_DahuaCompletedEventOld);
                } while (((object)GetScaleItemPriceList_DahuaCompletedEventCurrent != (object)GetScaleItemPriceList_DahuaCompletedEventOld));
            }
            // Removal from dr.
            remove {
                GetScaleItemPriceList_DahuaCompletedEventHandler GetScaleItemPriceList_DahuaCompletedEventCurrent = this.dr;
                GetScaleItemPriceList_DahuaCompletedEventHandler GetScaleItemPriceList_DahuaCompletedEventOld;
                do {
                    GetScaleItemPriceList_DahuaCompletedEventOld = GetScaleItemPriceList_DahuaCompletedEventCurrent;
                    // Removal of an absent handler returns the snapshot unchanged, which makes
                    // duplicate unsubscribes harmless.
                    GetScaleItemPriceList_DahuaCompletedEventHandler GetScaleItemPriceList_DahuaCompletedEventNew = ((GetScaleItemPriceList_DahuaCompletedEventHandler)(System.Delegate.Remove(GetScaleItemPriceList_DahuaCompletedEventOld, value)));
                    // A race with another add or remove on dr leads to a recomputed removal, not
                    // an overwrite.
                    GetScaleItemPriceList_DahuaCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dr, GetScaleItemPriceList_DahuaCompletedEventNew, GetScaleItemPriceList_DahuaCompletedEventOld);
                } while (((object)GetScaleItemPriceList_DahuaCompletedEventCurrent != (object)GetScaleItemPriceList_DahuaCompletedEventOld));
            }
        }
        
        /// <summary>
        /// UploadScaleTransLogCompleted keeps its subscribers in du.
        /// </summary>
        public event UploadScaleTransLogCompletedEventHandler UploadScaleTransLogCompleted {
            add {
                // Snapshot of du.
                UploadScaleTransLogCompletedEventHandler UploadScaleTransLogCompletedEventCurrent = this.du;
                UploadScaleTransLogCompletedEventHandler UploadScaleTransLogCompletedEventOld;
                do {
                    UploadScaleTransLogCompletedEventOld = UploadScaleTransLogCompletedEventCurrent;
                    // The new list is the snapshot plus value at the end; a value that is already
                    // present is added a second time.
                    UploadScaleTransLogCompletedEventHandler UploadScaleTransLogCompletedEventNew = ((UploadScaleTransLogCompletedEventHandler)(System.Delegate.Combine(UploadScaleTransLogCompletedEventOld, value)));
                    // Between the read and this exchange another thread may have replaced du; the
                    // exchange then fails and hands back that newer list.
                    UploadScaleTransLogCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.du, UploadScaleTransLogCompletedEventNew, UploadScaleTransLogCompletedEventOld);
                } while (((object)UploadScaleTransLogCompletedEventCurrent != (object)UploadScaleTransLogCompletedEventOld));
            }
            // Unsubscribe path for du.
            remove {
                UploadScaleTransLogCompletedEventHandler UploadScaleTransLogCompletedEventCurrent = this.du;
                UploadScaleTransLogCompletedEventHandler UploadScaleTransLogCompletedEventOld;
                do {
                    UploadScaleTransLogCompletedEventOld = UploadScaleTransLogCompletedEventCurrent;
                    // Each call removes at most one occurrence of value.
                    UploadScaleTransLogCompletedEventHandler UploadScaleTransLogCompletedEventNew = ((UploadScaleTransLogCompletedEventHandler)(System.Delegate.Remove(UploadScaleTransLogCompletedEventOld, value)));
                    // The conditional swap preserves any handler that another thread added to du
                    // in the meantime.
                    UploadScaleTransLogCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.du, UploadScaleTransLogCompletedEventNew, UploadScaleTransLogCompletedEventOld);
                } while (((object)UploadScaleTransLogCompletedEventCurrent != (object)UploadScaleTransLogCompletedEventOld));
            }
        }
        
        /// <summary>
        /// UpdateScaleTransLastDateCompleted keeps its handlers in dv.
        /// </summary>
        public event UpdateScaleTransLastDateCompletedEventHandler UpdateScaleTransLastDateCompleted {
            add {
                // Initial snapshot of dv for the first attempt.
                UpdateScaleTransLastDateCompletedEventHandler UpdateScaleTransLastDateCompletedEventCurrent = this.dv;
                UpdateScaleTransLastDateCompletedEventHandler UpdateScaleTransLastDateCompletedEventOld;
                do {
                    UpdateScaleTransLastDateCompletedEventOld = UpdateScaleTransLastDateCompletedEventCurrent;
                    // Combine does not change the snapshot, so a retry can safely discard this
                    // result.
                    UpdateScaleTransLastDateCompletedEventHandler UpdateScaleTransLastDateCompletedEventNew = ((UpdateScaleTransLastDateCompletedEventHandler)(System.Delegate.Combine(UpdateScaleTransLastDateCompletedEventOld, value)));
                    // The atomic compare-and-set keeps concurrent subscriptions to dv from
                    // overwriting one another.
                    UpdateScaleTransLastDateCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dv, UpdateScaleTransLastDateCompletedEventNew, UpdateScaleTransLastDateCompletedEventOld);
                } while (((object)UpdateScaleTransLastDateCompletedEventCurrent != (object)UpdateScaleTransLastDateCompletedEventOld));
            }
            // Removal from dv.
            remove {
                UpdateScaleTransLastDateCompletedEventHandler UpdateScaleTransLastDateCompletedEventCurrent = this.dv;
                UpdateScaleTransLastDateCompletedEventHandler UpdateScaleTransLastDateCompletedEventOld;
                do {
                    UpdateScaleTransLastDateCompletedEventOld = UpdateScaleTransLastDateCompletedEventCurrent;
                    // Returns null when the removed handler was the only one left.
                    UpdateScaleTransLastDateCompletedEventHandler UpdateScaleTransLastDateCompletedEventNew = ((UpdateScaleTransLastDateCompletedEventHandler)(System.Delegate.Remove(UpdateScaleTransLastDateCompletedEventOld, value)));
                    // Repeats on contention, like the add path.
                    UpdateScaleTransLastDateCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dv, UpdateScaleTransLastDateCompletedEventNew, UpdateScaleTransLastDateCompletedEventOld);
                } while (((object)UpdateScaleTransLastDateCompletedEventCurrent != (object)UpdateScaleTransLastDateCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetPXSheetForScaleCompleted keeps its handlers in dw.
        /// </summary>
        public event GetPXSheetForScaleCompletedEventHandler GetPXSheetForScaleCompleted {
            add {
                // Snapshot of dw.
                GetPXSheetForScaleCompletedEventHandler GetPXSheetForScaleCompletedEventCurrent = this.dw;
                GetPXSheetForScaleCompletedEventHandler GetPXSheetForScaleCompletedEventOld;
                do {
                    GetPXSheetForScaleCompletedEventOld = GetPXSheetForScaleCompletedEventCurrent;
                    // Order is preserved: earlier subscribers stay ahead of this value in the new
                    // list.
                    GetPXSheetForScaleCompletedEventHandler GetPXSheetForScaleCompletedEventNew = ((GetPXSheetForScaleCompletedEventHandler)(System.Delegate.Combine(GetPXSheetForScaleCompletedEventOld, value)));
                    // The exchange and the reference test after it let this accessor run from any
                    // thread without a lock.
                    GetPXSheetForScaleCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dw, GetPXSheetForScaleCompletedEventNew, GetPXSheetForScaleCompletedEventOld);
                } while (((object)GetPXSheetForScaleCompletedEventCurrent != (object)GetPXSheetForScaleCompletedEventOld));
            }
            // Unsubscribe path for dw.
            remove {
                GetPXSheetForScaleCompletedEventHandler GetPXSheetForScaleCompletedEventCurrent = this.dw;
                GetPXSheetForScaleCompletedEventHandler GetPXSheetForScaleCompletedEventOld;
                do {
                    GetPXSheetForScaleCompletedEventOld = GetPXSheetForScaleCompletedEventCurrent;
                    // Matching handlers are compared by target and method, not by reference.
                    GetPXSheetForScaleCompletedEventHandler GetPXSheetForScaleCompletedEventNew = ((GetPXSheetForScaleCompletedEventHandler)(System.Delegate.Remove(GetPXSheetForScaleCompletedEventOld, value)));
                    // A failed exchange retries against the current dw.
                    GetPXSheetForScaleCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dw, GetPXSheetForScaleCompletedEventNew, GetPXSheetForScaleCompletedEventOld);
                } while (((object)GetPXSheetForScaleCompletedEventCurrent != (object)GetPXSheetForScaleCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetSheetMasterListCompleted keeps its handlers in dx.
        /// </summary>
        public event GetSheetMasterListCompletedEventHandler GetSheetMasterListCompleted {
            add {
                // Snapshot of dx.
                GetSheetMasterListCompletedEventHandler GetSheetMasterListCompletedEventCurrent = this.dx;
                GetSheetMasterListCompletedEventHandler GetSheetMasterListCompletedEventOld;
                do {
                    GetSheetMasterListCompletedEventOld = GetSheetMasterListCompletedEventCurrent;
                    // Example: dx holds [A]; adding A again gives [A,A], so A is invoked twice.
                    GetSheetMasterListCompletedEventHandler GetSheetMasterListCompletedEventNew = ((GetSheetMasterListCompletedEventHandler)(System.Delegate.Combine(GetSheetMasterListCompletedEventOld, value)));
                    // Commits the extended list only if dx is still the snapshot.
                    GetSheetMasterListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dx, GetSheetMasterListCompletedEventNew, GetSheetMasterListCompletedEventOld);
                } while (((object)GetSheetMasterListCompletedEventCurrent != (object)GetSheetMasterListCompletedEventOld));
            }
            // Removal from dx.
            remove {
                GetSheetMasterListCompletedEventHandler GetSheetMasterListCompletedEventCurrent = this.dx;
                GetSheetMasterListCompletedEventHandler GetSheetMasterListCompletedEventOld;
                do {
                    GetSheetMasterListCompletedEventOld = GetSheetMasterListCompletedEventCurrent;
                    // From [A,A], one removal leaves [A].
                    GetSheetMasterListCompletedEventHandler GetSheetMasterListCompletedEventNew = ((GetSheetMasterListCompletedEventHandler)(System.Delegate.Remove(GetSheetMasterListCompletedEventOld, value)));
                    // Conditional publish, retried on contention.
                    GetSheetMasterListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dx, GetSheetMasterListCompletedEventNew, GetSheetMasterListCompletedEventOld);
                } while (((object)GetSheetMasterListCompletedEventCurrent != (object)GetSheetMasterListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetSheetDetailListCompleted keeps its handlers in dy.
        /// </summary>
        public event GetSheetDetailListCompletedEventHandler GetSheetDetailListCompleted {
            add {
                // Snapshot of dy.
                GetSheetDetailListCompletedEventHandler GetSheetDetailListCompletedEventCurrent = this.dy;
                GetSheetDetailListCompletedEventHandler GetSheetDetailListCompletedEventOld;
                do {
                    GetSheetDetailListCompletedEventOld = GetSheetDetailListCompletedEventCurrent;
                    // The cast turns Combine's Delegate result back into this event's handler
                    // type.
                    GetSheetDetailListCompletedEventHandler GetSheetDetailListCompletedEventNew = ((GetSheetDetailListCompletedEventHandler)(System.Delegate.Combine(GetSheetDetailListCompletedEventOld, value)));
                    // Exchange on dy; the reference test in the loop condition decides whether to
                    // retry.
                    GetSheetDetailListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dy, GetSheetDetailListCompletedEventNew, GetSheetDetailListCompletedEventOld);
                } while (((object)GetSheetDetailListCompletedEventCurrent != (object)GetSheetDetailListCompletedEventOld));
            }
            // Removal from dy.
            remove {
                GetSheetDetailListCompletedEventHandler GetSheetDetailListCompletedEventCurrent = this.dy;
                GetSheetDetailListCompletedEventHandler GetSheetDetailListCompletedEventOld;
                do {
                    GetSheetDetailListCompletedEventOld = GetSheetDetailListCompletedEventCurrent;
                    // A null value leaves the list as it is.
                    GetSheetDetailListCompletedEventHandler GetSheetDetailListCompletedEventNew = ((GetSheetDetailListCompletedEventHandler)(System.Delegate.Remove(GetSheetDetailListCompletedEventOld, value)));
                    // Retried until the removal is applied to the current dy.
                    GetSheetDetailListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dy, GetSheetDetailListCompletedEventNew, GetSheetDetailListCompletedEventOld);
                } while (((object)GetSheetDetailListCompletedEventCurrent != (object)GetSheetDetailListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetScaleListCompleted keeps its handlers in dz.
        /// </summary>
        public event GetScaleListCompletedEventHandler GetScaleListCompleted {
            add {
                // Snapshot of dz.
                GetScaleListCompletedEventHandler GetScaleListCompletedEventCurrent = this.dz;
                GetScaleListCompletedEventHandler GetScaleListCompletedEventOld;
                do {
                    GetScaleListCompletedEventOld = GetScaleListCompletedEventCurrent;
                    // Builds the extended list from the snapshot.
                    GetScaleListCompletedEventHandler GetScaleListCompletedEventNew = ((GetScaleListCompletedEventHandler)(System.Delegate.Combine(GetScaleListCompletedEventOld, value)));
                    // Stores it only if dz has not changed since the snapshot.
                    GetScaleListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dz, GetScaleListCompletedEventNew, GetScaleListCompletedEventOld);
                } while (((object)GetScaleListCompletedEventCurrent != (object)GetScaleListCompletedEventOld));
            }
            // Removal from dz.
            remove {
                GetScaleListCompletedEventHandler GetScaleListCompletedEventCurrent = this.dz;
                GetScaleListCompletedEventHandler GetScaleListCompletedEventOld;
                do {
                    GetScaleListCompletedEventOld = GetScaleListCompletedEventCurrent;
                    // Removes the last matching occurrence, if there is one.
                    GetScaleListCompletedEventHandler GetScaleListCompletedEventNew = ((GetScaleListCompletedEventHandler)(System.Delegate.Remove(GetScaleListCompletedEventOld, value)));
                    // Conditional store with retry.
                    GetScaleListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.dz, GetScaleListCompletedEventNew, GetScaleListCompletedEventOld);
                } while (((object)GetScaleListCompletedEventCurrent != (object)GetScaleListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// OLScoreUpdateStockCompleted keeps its handlers in ea.
        /// </summary>
        public event OLScoreUpdateStockCompletedEventHandler OLScoreUpdateStockCompleted {
            add {
                // Snapshot of ea.
                OLScoreUpdateStockCompletedEventHandler OLScoreUpdateStockCompletedEventCurrent = this.ea;
                OLScoreUpdateStockCompletedEventHandler OLScoreUpdateStockCompletedEventOld;
                do {
                    OLScoreUpdateStockCompletedEventOld = OLScoreUpdateStockCompletedEventCurrent;
                    // Appends value to the snapshot's handlers.
                    OLScoreUpdateStockCompletedEventHandler OLScoreUpdateStockCompletedEventNew = ((OLScoreUpdateStockCompletedEventHandler)(System.Delegate.Combine(OLScoreUpdateStockCompletedEventOld, value)));
                    // Atomic publish to ea; a concurrent change forces a rebuild.
                    OLScoreUpdateStockCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ea, OLScoreUpdateStockCompletedEventNew, OLScoreUpdateStockCompletedEventOld);
                } while (((object)OLScoreUpdateStockCompletedEventCurrent != (object)OLScoreUpdateStockCompletedEventOld));
            }
            // Removal from ea.
            remove {
                OLScoreUpdateStockCompletedEventHandler OLScoreUpdateStockCompletedEventCurrent = this.ea;
                OLScoreUpdateStockCompletedEventHandler OLScoreUpdateStockCompletedEventOld;
                do {
                    OLScoreUpdateStockCompletedEventOld = OLScoreUpdateStockCompletedEventCurrent;
                    // Unchanged list if value is absent; null if it was the only handler.
                    OLScoreUpdateStockCompletedEventHandler OLScoreUpdateStockCompletedEventNew = ((OLScoreUpdateStockCompletedEventHandler)(System.Delegate.Remove(OLScoreUpdateStockCompletedEventOld, value)));
                    // Conditional store with retry.
                    OLScoreUpdateStockCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ea, OLScoreUpdateStockCompletedEventNew, OLScoreUpdateStockCompletedEventOld);
                } while (((object)OLScoreUpdateStockCompletedEventCurrent != (object)OLScoreUpdateStockCompletedEventOld));
            }
        }
        
        /// <summary>
        /// OLScoreItembarcodeCompleted keeps its handlers in eb.
        /// </summary>
        public event OLScoreItembarcodeCompletedEventHandler OLScoreItembarcodeCompleted {
            add {
                // Snapshot of eb.
                OLScoreItembarcodeCompletedEventHandler OLScoreItembarcodeCompletedEventCurrent = this.eb;
                OLScoreItembarcodeCompletedEventHandler OLScoreItembarcodeCompletedEventOld;
                do {
                    OLScoreItembarcodeCompletedEventOld = OLScoreItembarcodeCompletedEventCurrent;
                    // Builds the extended list.
                    OLScoreItembarcodeCompletedEventHandler OLScoreItembarcodeCompletedEventNew = ((OLScoreItembarcodeCompletedEventHandler)(System.Delegate.Combine(OLScoreItembarcodeCompletedEventOld, value)));
                    // Atomic publish to eb.
                    OLScoreItembarcodeCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.eb, OLScoreItembarcodeCompletedEventNew, OLScoreItembarcodeCompletedEventOld);
                } while (((object)OLScoreItembarcodeCompletedEventCurrent != (object)OLScoreItembarcodeCompletedEventOld));
            }
            // Removal from eb.
            remove {
                OLScoreItembarcodeCompletedEventHandler OLScoreItembarcodeCompletedEventCurrent = this.eb;
                OLScoreItembarcodeCompletedEventHandler OLScoreItembarcodeCompletedEventOld;
                do {
                    OLScoreItembarcodeCompletedEventOld = OLScoreItembarcodeCompletedEventCurrent;
                    // Removes one occurrence of value.
                    OLScoreItembarcodeCompletedEventHandler OLScoreItembarcodeCompletedEventNew = ((OLScoreItembarcodeCompletedEventHandler)(System.Delegate.Remove(OLScoreItembarcodeCompletedEventOld, value)));
                    // Retries if eb changed meanwhile.
                    OLScoreItembarcodeCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.eb, OLScoreItembarcodeCompletedEventNew, OLScoreItembarcodeCompletedEventOld);
                } while (((object)OLScoreItembarcodeCompletedEventCurrent != (object)OLScoreItembarcodeCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetReceptionListCompleted keeps its handlers in ec.
        /// </summary>
        public event GetReceptionListCompletedEventHandler GetReceptionListCompleted {
            add {
                // Snapshot of ec.
                GetReceptionListCompletedEventHandler GetReceptionListCompletedEventCurrent = this.ec;
                GetReceptionListCompletedEventHandler GetReceptionListCompletedEventOld;
                do {
                    GetReceptionListCompletedEventOld = GetReceptionListCompletedEventCurrent;
                    // Builds the extended list.
                    GetReceptionListCompletedEventHandler GetReceptionListCompletedEventNew = ((GetReceptionListCompletedEventHandler)(System.Delegate.Combine(GetReceptionListCompletedEventOld, value)));
                    // Atomic publish to ec.
                    GetReceptionListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ec, GetReceptionListCompletedEventNew, GetReceptionListCompletedEventOld);
                } while (((object)GetReceptionListCompletedEventCurrent != (object)GetReceptionListCompletedEventOld));
            }
            // Removal from ec.
            remove {
                GetReceptionListCompletedEventHandler GetReceptionListCompletedEventCurrent = this.ec;
                GetReceptionListCompletedEventHandler GetReceptionListCompletedEventOld;
                do {
                    GetReceptionListCompletedEventOld = GetReceptionListCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetReceptionListCompletedEventHandler GetReceptionListCompletedEventNew = ((GetReceptionListCompletedEventHandler)(System.Delegate.Remove(GetReceptionListCompletedEventOld, value)));
                    // Retries if ec changed meanwhile.
                    GetReceptionListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ec, GetReceptionListCompletedEventNew, GetReceptionListCompletedEventOld);
                } while (((object)GetReceptionListCompletedEventCurrent != (object)GetReceptionListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetReceptionListByNoCompleted keeps its handlers in ed.
        /// </summary>
        public event GetReceptionListByNoCompletedEventHandler GetReceptionListByNoCompleted {
            add {
                // Snapshot of ed.
                GetReceptionListByNoCompletedEventHandler GetReceptionListByNoCompletedEventCurrent = this.ed;
                GetReceptionListByNoCompletedEventHandler GetReceptionListByNoCompletedEventOld;
                do {
                    GetReceptionListByNoCompletedEventOld = GetReceptionListByNoCompletedEventCurrent;
                    // Builds the extended list.
                    GetReceptionListByNoCompletedEventHandler GetReceptionListByNoCompletedEventNew = ((GetReceptionListByNoCompletedEventHandler)(System.Delegate.Combine(GetReceptionListByNoCompletedEventOld, value)));
                    // Atomic publish to ed.
                    GetReceptionListByNoCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ed, GetReceptionListByNoCompletedEventNew, GetReceptionListByNoCompletedEventOld);
                } while (((object)GetReceptionListByNoCompletedEventCurrent != (object)GetReceptionListByNoCompletedEventOld));
            }
            // Removal from ed.
            remove {
                GetReceptionListByNoCompletedEventHandler GetReceptionListByNoCompletedEventCurrent = this.ed;
                GetReceptionListByNoCompletedEventHandler GetReceptionListByNoCompletedEventOld;
                do {
                    GetReceptionListByNoCompletedEventOld = GetReceptionListByNoCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetReceptionListByNoCompletedEventHandler GetReceptionListByNoCompletedEventNew = ((GetReceptionListByNoCompletedEventHandler)(System.Delegate.Remove(GetReceptionListByNoCompletedEventOld, value)));
                    // Retries if ed changed meanwhile.
                    GetReceptionListByNoCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ed, GetReceptionListByNoCompletedEventNew, GetReceptionListByNoCompletedEventOld);
                } while (((object)GetReceptionListByNoCompletedEventCurrent != (object)GetReceptionListByNoCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetAgencyListCompleted keeps its handlers in ee.
        /// </summary>
        public event GetAgencyListCompletedEventHandler GetAgencyListCompleted {
            add {
                // Snapshot of ee.
                GetAgencyListCompletedEventHandler GetAgencyListCompletedEventCurrent = this.ee;
                GetAgencyListCompletedEventHandler GetAgencyListCompletedEventOld;
                do {
                    GetAgencyListCompletedEventOld = GetAgencyListCompletedEventCurrent;
                    // Builds the extended list.
                    GetAgencyListCompletedEventHandler GetAgencyListCompletedEventNew = ((GetAgencyListCompletedEventHandler)(System.Delegate.Combine(GetAgencyListCompletedEventOld, value)));
                    // Atomic publish to ee.
                    GetAgencyListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ee, GetAgencyListCompletedEventNew, GetAgencyListCompletedEventOld);
                } while (((object)GetAgencyListCompletedEventCurrent != (object)GetAgencyListCompletedEventOld));
            }
            // Removal from ee.
            remove {
                GetAgencyListCompletedEventHandler GetAgencyListCompletedEventCurrent = this.ee;
                GetAgencyListCompletedEventHandler GetAgencyListCompletedEventOld;
                do {
                    GetAgencyListCompletedEventOld = GetAgencyListCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetAgencyListCompletedEventHandler GetAgencyListCompletedEventNew = ((GetAgencyListCompletedEventHandler)(System.Delegate.Remove(GetAgencyListCompletedEventOld, value)));
                    // Retries if ee changed meanwhile.
                    GetAgencyListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ee, GetAgencyListCompletedEventNew, GetAgencyListCompletedEventOld);
                } while (((object)GetAgencyListCompletedEventCurrent != (object)GetAgencyListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetNarratorListCompleted keeps its handlers in ef.
        /// </summary>
        public event GetNarratorListCompletedEventHandler GetNarratorListCompleted {
            add {
                // Snapshot of ef.
                GetNarratorListCompletedEventHandler GetNarratorListCompletedEventCurrent = this.ef;
                GetNarratorListCompletedEventHandler GetNarratorListCompletedEventOld;
                do {
                    GetNarratorListCompletedEventOld = GetNarratorListCompletedEventCurrent;
                    // Builds the extended list.
                    GetNarratorListCompletedEventHandler GetNarratorListCompletedEventNew = ((GetNarratorListCompletedEventHandler)(System.Delegate.Combine(GetNarratorListCompletedEventOld, value)));
                    // Atomic publish to ef.
                    GetNarratorListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ef, GetNarratorListCompletedEventNew, GetNarratorListCompletedEventOld);
                } while (((object)GetNarratorListCompletedEventCurrent != (object)GetNarratorListCompletedEventOld));
            }
            // Removal from ef.
            remove {
                GetNarratorListCompletedEventHandler GetNarratorListCompletedEventCurrent = this.ef;
                GetNarratorListCompletedEventHandler GetNarratorListCompletedEventOld;
                do {
                    GetNarratorListCompletedEventOld = GetNarratorListCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetNarratorListCompletedEventHandler GetNarratorListCompletedEventNew = ((GetNarratorListCompletedEventHandler)(System.Delegate.Remove(GetNarratorListCompletedEventOld, value)));
                    // Retries if ef changed meanwhile.
                    GetNarratorListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ef, GetNarratorListCompletedEventNew, GetNarratorListCompletedEventOld);
                } while (((object)GetNarratorListCompletedEventCurrent != (object)GetNarratorListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetDriverListCompleted keeps its handlers in eg.
        /// </summary>
        public event GetDriverListCompletedEventHandler GetDriverListCompleted {
            add {
                // Snapshot of eg.
                GetDriverListCompletedEventHandler GetDriverListCompletedEventCurrent = this.eg;
                GetDriverListCompletedEventHandler GetDriverListCompletedEventOld;
                do {
                    GetDriverListCompletedEventOld = GetDriverListCompletedEventCurrent;
                    // Builds the extended list.
                    GetDriverListCompletedEventHandler GetDriverListCompletedEventNew = ((GetDriverListCompletedEventHandler)(System.Delegate.Combine(GetDriverListCompletedEventOld, value)));
                    // Atomic publish to eg.
                    GetDriverListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.eg, GetDriverListCompletedEventNew, GetDriverListCompletedEventOld);
                } while (((object)GetDriverListCompletedEventCurrent != (object)GetDriverListCompletedEventOld));
            }
            // Removal from eg.
            remove {
                GetDriverListCompletedEventHandler GetDriverListCompletedEventCurrent = this.eg;
                GetDriverListCompletedEventHandler GetDriverListCompletedEventOld;
                do {
                    GetDriverListCompletedEventOld = GetDriverListCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetDriverListCompletedEventHandler GetDriverListCompletedEventNew = ((GetDriverListCompletedEventHandler)(System.Delegate.Remove(GetDriverListCompletedEventOld, value)));
                    // Retries if eg changed meanwhile.
                    GetDriverListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.eg, GetDriverListCompletedEventNew, GetDriverListCompletedEventOld);
                } while (((object)GetDriverListCompletedEventCurrent != (object)GetDriverListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetRecordSheetListCompleted keeps its handlers in eh.
        /// </summary>
        public event GetRecordSheetListCompletedEventHandler GetRecordSheetListCompleted {
            add {
                // Snapshot of eh.
                GetRecordSheetListCompletedEventHandler GetRecordSheetListCompletedEventCurrent = this.eh;
                GetRecordSheetListCompletedEventHandler GetRecordSheetListCompletedEventOld;
                do {
                    GetRecordSheetListCompletedEventOld = GetRecordSheetListCompletedEventCurrent;
                    // Builds the extended list.
                    GetRecordSheetListCompletedEventHandler GetRecordSheetListCompletedEventNew = ((GetRecordSheetListCompletedEventHandler)(System.Delegate.Combine(GetRecordSheetListCompletedEventOld, value)));
                    // Atomic publish to eh.
                    GetRecordSheetListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.eh, GetRecordSheetListCompletedEventNew, GetRecordSheetListCompletedEventOld);
                } while (((object)GetRecordSheetListCompletedEventCurrent != (object)GetRecordSheetListCompletedEventOld));
            }
            // Removal from eh.
            remove {
                GetRecordSheetListCompletedEventHandler GetRecordSheetListCompletedEventCurrent = this.eh;
                GetRecordSheetListCompletedEventHandler GetRecordSheetListCompletedEventOld;
                do {
                    GetRecordSheetListCompletedEventOld = GetRecordSheetListCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetRecordSheetListCompletedEventHandler GetRecordSheetListCompletedEventNew = ((GetRecordSheetListCompletedEventHandler)(System.Delegate.Remove(GetRecordSheetListCompletedEventOld, value)));
                    // Retries if eh changed meanwhile.
                    GetRecordSheetListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.eh, GetRecordSheetListCompletedEventNew, GetRecordSheetListCompletedEventOld);
                } while (((object)GetRecordSheetListCompletedEventCurrent != (object)GetRecordSheetListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetRecordGuideByNoCompleted keeps its handlers in ei.
        /// </summary>
        public event GetRecordGuideByNoCompletedEventHandler GetRecordGuideByNoCompleted {
            add {
                // Snapshot of ei.
                GetRecordGuideByNoCompletedEventHandler GetRecordGuideByNoCompletedEventCurrent = this.ei;
                GetRecordGuideByNoCompletedEventHandler GetRecordGuideByNoCompletedEventOld;
                do {
                    GetRecordGuideByNoCompletedEventOld = GetRecordGuideByNoCompletedEventCurrent;
                    // Builds the extended list.
                    GetRecordGuideByNoCompletedEventHandler GetRecordGuideByNoCompletedEventNew = ((GetRecordGuideByNoCompletedEventHandler)(System.Delegate.Combine(GetRecordGuideByNoCompletedEventOld, value)));
                    // Atomic publish to ei.
                    GetRecordGuideByNoCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ei, GetRecordGuideByNoCompletedEventNew, GetRecordGuideByNoCompletedEventOld);
                } while (((object)GetRecordGuideByNoCompletedEventCurrent != (object)GetRecordGuideByNoCompletedEventOld));
            }
            // Removal from ei.
            remove {
                GetRecordGuideByNoCompletedEventHandler GetRecordGuideByNoCompletedEventCurrent = this.ei;
                GetRecordGuideByNoCompletedEventHandler GetRecordGuideByNoCompletedEventOld;
                do {
                    GetRecordGuideByNoCompletedEventOld = GetRecordGuideByNoCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetRecordGuideByNoCompletedEventHandler GetRecordGuideByNoCompletedEventNew = ((GetRecordGuideByNoCompletedEventHandler)(System.Delegate.Remove(GetRecordGuideByNoCompletedEventOld, value)));
                    // Retries if ei changed meanwhile.
                    GetRecordGuideByNoCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ei, GetRecordGuideByNoCompletedEventNew, GetRecordGuideByNoCompletedEventOld);
                } while (((object)GetRecordGuideByNoCompletedEventCurrent != (object)GetRecordGuideByNoCompletedEventOld));
            }
        }
        
        /// <summary>
        /// InsertGuideCompleted keeps its handlers in ej.
        /// </summary>
        public event InsertGuideCompletedEventHandler InsertGuideCompleted {
            add {
                // Snapshot of ej.
                InsertGuideCompletedEventHandler InsertGuideCompletedEventCurrent = this.ej;
                InsertGuideCompletedEventHandler InsertGuideCompletedEventOld;
                do {
                    InsertGuideCompletedEventOld = InsertGuideCompletedEventCurrent;
                    // Builds the extended list.
                    InsertGuideCompletedEventHandler InsertGuideCompletedEventNew = ((InsertGuideCompletedEventHandler)(System.Delegate.Combine(InsertGuideCompletedEventOld, value)));
                    // Atomic publish to ej.
                    InsertGuideCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ej, InsertGuideCompletedEventNew, InsertGuideCompletedEventOld);
                } while (((object)InsertGuideCompletedEventCurrent != (object)InsertGuideCompletedEventOld));
            }
            // Removal from ej.
            remove {
                InsertGuideCompletedEventHandler InsertGuideCompletedEventCurrent = this.ej;
                InsertGuideCompletedEventHandler InsertGuideCompletedEventOld;
                do {
                    InsertGuideCompletedEventOld = InsertGuideCompletedEventCurrent;
                    // Removes one occurrence of value.
                    InsertGuideCompletedEventHandler InsertGuideCompletedEventNew = ((InsertGuideCompletedEventHandler)(System.Delegate.Remove(InsertGuideCompletedEventOld, value)));
                    // Retries if ej changed meanwhile.
                    InsertGuideCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ej, InsertGuideCompletedEventNew, InsertGuideCompletedEventOld);
                } while (((object)InsertGuideCompletedEventCurrent != (object)InsertGuideCompletedEventOld));
            }
        }
        
        /// <summary>
        /// InsertAgencyCompleted keeps its handlers in ek.
        /// </summary>
        public event InsertAgencyCompletedEventHandler InsertAgencyCompleted {
            add {
                // Snapshot of ek.
                InsertAgencyCompletedEventHandler InsertAgencyCompletedEventCurrent = this.ek;
                InsertAgencyCompletedEventHandler InsertAgencyCompletedEventOld;
                do {
                    InsertAgencyCompletedEventOld = InsertAgencyCompletedEventCurrent;
                    // Builds the extended list.
                    InsertAgencyCompletedEventHandler InsertAgencyCompletedEventNew = ((InsertAgencyCompletedEventHandler)(System.Delegate.Combine(InsertAgencyCompletedEventOld, value)));
                    // Atomic publish to ek.
                    InsertAgencyCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ek, InsertAgencyCompletedEventNew, InsertAgencyCompletedEventOld);
                } while (((object)InsertAgencyCompletedEventCurrent != (object)InsertAgencyCompletedEventOld));
            }
            // Removal from ek.
            remove {
                InsertAgencyCompletedEventHandler InsertAgencyCompletedEventCurrent = this.ek;
                InsertAgencyCompletedEventHandler InsertAgencyCompletedEventOld;
                do {
                    InsertAgencyCompletedEventOld = InsertAgencyCompletedEventCurrent;
                    // Removes one occurrence of value.
                    InsertAgencyCompletedEventHandler InsertAgencyCompletedEventNew = ((InsertAgencyCompletedEventHandler)(System.Delegate.Remove(InsertAgencyCompletedEventOld, value)));
                    // Retries if ek changed meanwhile.
                    InsertAgencyCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.ek, InsertAgencyCompletedEventNew, InsertAgencyCompletedEventOld);
                } while (((object)InsertAgencyCompletedEventCurrent != (object)InsertAgencyCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetGuideListCompleted keeps its handlers in el.
        /// </summary>
        public event GetGuideListCompletedEventHandler GetGuideListCompleted {
            add {
                // Snapshot of el.
                GetGuideListCompletedEventHandler GetGuideListCompletedEventCurrent = this.el;
                GetGuideListCompletedEventHandler GetGuideListCompletedEventOld;
                do {
                    GetGuideListCompletedEventOld = GetGuideListCompletedEventCurrent;
                    // Builds the extended list.
                    GetGuideListCompletedEventHandler GetGuideListCompletedEventNew = ((GetGuideListCompletedEventHandler)(System.Delegate.Combine(GetGuideListCompletedEventOld, value)));
                    // Atomic publish to el.
                    GetGuideListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.el, GetGuideListCompletedEventNew, GetGuideListCompletedEventOld);
                } while (((object)GetGuideListCompletedEventCurrent != (object)GetGuideListCompletedEventOld));
            }
            // Removal from el.
            remove {
                GetGuideListCompletedEventHandler GetGuideListCompletedEventCurrent = this.el;
                GetGuideListCompletedEventHandler GetGuideListCompletedEventOld;
                do {
                    GetGuideListCompletedEventOld = GetGuideListCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetGuideListCompletedEventHandler GetGuideListCompletedEventNew = ((GetGuideListCompletedEventHandler)(System.Delegate.Remove(GetGuideListCompletedEventOld, value)));
                    // Retries if el changed meanwhile.
                    GetGuideListCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.el, GetGuideListCompletedEventNew, GetGuideListCompletedEventOld);
                } while (((object)GetGuideListCompletedEventCurrent != (object)GetGuideListCompletedEventOld));
            }
        }
        
        /// <summary>
        /// GetGuideInfoByNoCompleted keeps its handlers in em.
        /// </summary>
        public event GetGuideInfoByNoCompletedEventHandler GetGuideInfoByNoCompleted {
            add {
                // Snapshot of em.
                GetGuideInfoByNoCompletedEventHandler GetGuideInfoByNoCompletedEventCurrent = this.em;
                GetGuideInfoByNoCompletedEventHandler GetGuideInfoByNoCompletedEventOld;
                do {
                    GetGuideInfoByNoCompletedEventOld = GetGuideInfoByNoCompletedEventCurrent;
                    // Builds the extended list.
                    GetGuideInfoByNoCompletedEventHandler GetGuideInfoByNoCompletedEventNew = ((GetGuideInfoByNoCompletedEventHandler)(System.Delegate.Combine(GetGuideInfoByNoCompletedEventOld, value)));
                    // Atomic publish to em.
                    GetGuideInfoByNoCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.em, GetGuideInfoByNoCompletedEventNew, GetGuideInfoByNoCompletedEventOld);
                } while (((object)GetGuideInfoByNoCompletedEventCurrent != (object)GetGuideInfoByNoCompletedEventOld));
            }
            // Removal from em.
            remove {
                GetGuideInfoByNoCompletedEventHandler GetGuideInfoByNoCompletedEventCurrent = this.em;
                GetGuideInfoByNoCompletedEventHandler GetGuideInfoByNoCompletedEventOld;
                do {
                    GetGuideInfoByNoCompletedEventOld = GetGuideInfoByNoCompletedEventCurrent;
                    // Removes one occurrence of value.
                    GetGuideInfoByNoCompletedEventHandler GetGuideInfoByNoCompletedEventNew = ((GetGuideInfoByNoCompletedEventHandler)(System.Delegate.Remove(GetGuideInfoByNoCompletedEventOld, value)));
                    // Retries if em changed meanwhile.
                    GetGuideInfoByNoCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.em, GetGuideInfoByNoCompletedEventNew, GetGuideInfoByNoCompletedEventOld);
                } while (((object)GetGuideInfoByNoCompletedEventCurrent != (object)GetGuideInfoByNoCompletedEventOld));
            }
        }
        
        /// <summary>
        /// ExsitGuideCompleted keeps its handlers in eo, with the same lock-free add and remove as
        /// every other event here.
        /// </summary>
        public event ExsitGuideCompletedEventHandler ExsitGuideCompleted {
            add {
                // Snapshot of eo.
                ExsitGuideCompletedEventHandler ExsitGuideCompletedEventCurrent = this.eo;
                ExsitGuideCompletedEventHandler ExsitGuideCompletedEventOld;
                do {
                    ExsitGuideCompletedEventOld = ExsitGuideCompletedEventCurrent;
                    // Builds the extended list.
                    ExsitGuideCompletedEventHandler ExsitGuideCompletedEventNew = ((ExsitGuideCompletedEventHandler)(System.Delegate.Combine(ExsitGuideCompletedEventOld, value)));
                    // Atomic publish to eo.
                    ExsitGuideCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.eo, ExsitGuideCompletedEventNew, ExsitGuideCompletedEventOld);
                } while (((object)ExsitGuideCompletedEventCurrent != (object)ExsitGuideCompletedEventOld));
            }
            // Removal from eo.
            remove {
                ExsitGuideCompletedEventHandler ExsitGuideCompletedEventCurrent = this.eo;
                ExsitGuideCompletedEventHandler ExsitGuideCompletedEventOld;
                do {
                    ExsitGuideCompletedEventOld = ExsitGuideCompletedEventCurrent;
                    // Removes one occurrence of value.
                    ExsitGuideCompletedEventHandler ExsitGuideCompletedEventNew = ((ExsitGuideCompletedEventHandler)(System.Delegate.Remove(ExsitGuideCompletedEventOld, value)));
                    // Retries if eo changed meanwhile.
                    ExsitGuideCompletedEventCurrent = System.Threading.Interlocked.CompareExchange(ref this.eo, ExsitGuideCompletedEventNew, ExsitGuideCompletedEventOld);
                } while (((object)ExsitGuideCompletedEventCurrent != (object)ExsitGuideCompletedEventOld));
            }
        }
    }
}
