/*
 * Declares the public events of the PosService SOAP-over-HTTP client proxy, each with its own
 * private delegate field holding that event's current subscriber list. Every add and remove
 * accessor follows one pattern. It takes a snapshot of the field, builds a new combined or reduced
 * delegate from that snapshot, and publishes it with Interlocked.CompareExchange. If another
 * thread changed the field in between, it loops and tries again. No lock is taken, so concurrent
 * += and -= calls on the same event cannot overwrite each other's changes. The events share no
 * state with one another.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace POSUpdate.WebServicePosInfo {
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing and unsubscribing never take a lock. Each accessor reads this.xo and builds
        /// a new delegate from that snapshot. It publishes the result only if the field still holds
        /// the snapshot, and otherwise retries. Delegates are immutable, so a list another thread
        /// already holds never changes under it.
        /// </summary>
        public event GetPosFuncKeysCompletedEventHandler GetPosFuncKeysCompleted {
            add {
                // Snapshot of the current handler list, null while nobody is subscribed. Each pass
                // of the loop works from this value rather than rereading the field.
                GetPosFuncKeysCompletedEventHandler c = this.xo;
                GetPosFuncKeysCompletedEventHandler p = default(GetPosFuncKeysCompletedEventHandler);
                do {
                    // p keeps the snapshot this pass is based on, so the loop condition can tell
                    // whether the exchange below succeeded.
                    p = c;
                    // Combine returns a new delegate whose invocation list is p's followed by
                    // value's. With p null it returns value itself, and with value null it returns
                    // p, so adding null leaves the list as it was.
                    GetPosFuncKeysCompletedEventHandler n = (GetPosFuncKeysCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    // The field is set to n only if it still refers to c. Either way the call
                    // returns what the field held, so c becomes the latest list for a retry.
                    c = System.Threading.Interlocked.CompareExchange<GetPosFuncKeysCompletedEventHandler>(ref this.xo, n, c);
                } while ((object)c != (object)p);
            }
            // Removal mirrors the add loop: it swaps in a list without the handler and retries if
            // another thread changed this.xo in between.
            remove {
                GetPosFuncKeysCompletedEventHandler c = this.xo;
                GetPosFuncKeysCompletedEventHandler p = default(GetPosFuncKeysCompletedEventHandler);
                do {
                    p = c;
                    // Remove drops the last occurrence of value's invocation list from p. If value
                    // is not in p, p comes back unchanged, and removing the only handler yields
                    // null, which returns the field to its empty state.
                    GetPosFuncKeysCompletedEventHandler n = (GetPosFuncKeysCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosFuncKeysCompletedEventHandler>(ref this.xo, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Worked race: threads A and B both read this.xp as [h1]. A publishes [h1,a]. B's exchange
        /// then finds [h1,a] instead of [h1] and returns it, so B loops, combines onto [h1,a] and
        /// publishes [h1,a,b]; neither subscription is lost.
        /// </summary>
        public event GetFuncDiyKeysCompletedEventHandler GetFuncDiyKeysCompleted {
            add {
                GetFuncDiyKeysCompletedEventHandler c = this.xp;
                GetFuncDiyKeysCompletedEventHandler p = default(GetFuncDiyKeysCompletedEventHandler);
                do {
                    p = c;
                    GetFuncDiyKeysCompletedEventHandler n = (GetFuncDiyKeysCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    // A successful exchange leaves c equal to p, ending the loop. A failed one
                    // leaves c at the newer list for the next pass.
                    c = System.Threading.Interlocked.CompareExchange<GetFuncDiyKeysCompletedEventHandler>(ref this.xp, n, c);
                } while ((object)c != (object)p);
            }
            // An unsubscribe racing with a subscribe follows the same retry, so the removal is
            // applied to whichever list is current when its exchange succeeds.
            remove {
                GetFuncDiyKeysCompletedEventHandler c = this.xp;
                GetFuncDiyKeysCompletedEventHandler p = default(GetFuncDiyKeysCompletedEventHandler);
                do {
                    p = c;
                    GetFuncDiyKeysCompletedEventHandler n = (GetFuncDiyKeysCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetFuncDiyKeysCompletedEventHandler>(ref this.xp, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Adding the same handler twice stores it twice. With h added two times, this.xq holds
        /// [h,h], and one remove leaves [h], so each add needs its own remove.
        /// </summary>
        public event UploadPosPluKeysCompletedEventHandler UploadPosPluKeysCompleted {
            add {
                UploadPosPluKeysCompletedEventHandler c = this.xq;
                UploadPosPluKeysCompletedEventHandler p = default(UploadPosPluKeysCompletedEventHandler);
                do {
                    p = c;
                    UploadPosPluKeysCompletedEventHandler n = (UploadPosPluKeysCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<UploadPosPluKeysCompletedEventHandler>(ref this.xq, n, c);
                } while ((object)c != (object)p);
            }
            // Unsubscribing while this.xq is null: Remove(null, value) returns null, the exchange
            // writes null over null, and the loop ends on its first pass.
            remove {
                UploadPosPluKeysCompletedEventHandler c = this.xq;
                UploadPosPluKeysCompletedEventHandler p = default(UploadPosPluKeysCompletedEventHandler);
                do {
                    p = c;
                    UploadPosPluKeysCompletedEventHandler n = (UploadPosPluKeysCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<UploadPosPluKeysCompletedEventHandler>(ref this.xq, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// this.xr keeps the order of adds. Subscribing h1, h2, h3 gives [h1,h2,h3], and removing
        /// h2 builds a new list [h1,h3], while the old list stays intact for anyone holding it.
        /// </summary>
        public event UploadPosPluKeyCompletedEventHandler UploadPosPluKeyCompleted {
            add {
                UploadPosPluKeyCompletedEventHandler c = this.xr;
                UploadPosPluKeyCompletedEventHandler p = default(UploadPosPluKeyCompletedEventHandler);
                do {
                    p = c;
                    UploadPosPluKeyCompletedEventHandler n = (UploadPosPluKeyCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<UploadPosPluKeyCompletedEventHandler>(ref this.xr, n, c);
                } while ((object)c != (object)p);
            }
            // Removing a handler that was never added returns the same delegate object. The
            // exchange swaps the field with itself, and the first pass succeeds without changing
            // the subscriptions.
            remove {
                UploadPosPluKeyCompletedEventHandler c = this.xr;
                UploadPosPluKeyCompletedEventHandler p = default(UploadPosPluKeyCompletedEventHandler);
                do {
                    p = c;
                    UploadPosPluKeyCompletedEventHandler n = (UploadPosPluKeyCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<UploadPosPluKeyCompletedEventHandler>(ref this.xr, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// The loop test compares references through object casts. The delegate equality operator
        /// would call two distinct lists with the same targets and methods equal, and could end the
        /// loop after a failed exchange, dropping this subscription.
        /// </summary>
        public event GetPosPluKeysCompletedEventHandler GetPosPluKeysCompleted {
            add {
                GetPosPluKeysCompletedEventHandler c = this.xs;
                GetPosPluKeysCompletedEventHandler p = default(GetPosPluKeysCompletedEventHandler);
                do {
                    p = c;
                    GetPosPluKeysCompletedEventHandler n = (GetPosPluKeysCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosPluKeysCompletedEventHandler>(ref this.xs, n, c);
                } while ((object)c != (object)p);
            }
            // Removing a multicast value only matches where its invocation list appears as a
            // contiguous run. From [h1,h2,h3], removing [h1,h2] gives [h3], while removing [h1,h3]
            // finds no such run and leaves the list as it is.
            remove {
                GetPosPluKeysCompletedEventHandler c = this.xs;
                GetPosPluKeysCompletedEventHandler p = default(GetPosPluKeysCompletedEventHandler);
                do {
                    p = c;
                    GetPosPluKeysCompletedEventHandler n = (GetPosPluKeysCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosPluKeysCompletedEventHandler>(ref this.xs, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Each event here has its own field (this.xt for this one), so adding or removing handlers
        /// on one event never changes the list held for another.
        /// </summary>
        public event GetPosPluKeyCompletedEventHandler GetPosPluKeyCompleted {
            add {
                GetPosPluKeyCompletedEventHandler c = this.xt;
                GetPosPluKeyCompletedEventHandler p = default(GetPosPluKeyCompletedEventHandler);
                do {
                    p = c;
                    GetPosPluKeyCompletedEventHandler n = (GetPosPluKeyCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosPluKeyCompletedEventHandler>(ref this.xt, n, c);
                } while ((object)c != (object)p);
            }
            // The loop ends only after a pass in which no other thread wrote this.xt between the
            // read and the exchange. Under steady contention it keeps retrying with the newest
            // list.
            remove {
                GetPosPluKeyCompletedEventHandler c = this.xt;
                GetPosPluKeyCompletedEventHandler p = default(GetPosPluKeyCompletedEventHandler);
                do {
                    p = c;
                    GetPosPluKeyCompletedEventHandler n = (GetPosPluKeyCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosPluKeyCompletedEventHandler>(ref this.xt, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// No lock is held in these accessors and no handler is called from them. They only build
        /// and publish new lists in this.xu, so nothing here waits on another thread.
        /// </summary>
        public event GetMaxSaleflowCompletedEventHandler GetMaxSaleflowCompleted {
            add {
                GetMaxSaleflowCompletedEventHandler c = this.xu;
                GetMaxSaleflowCompletedEventHandler p = default(GetMaxSaleflowCompletedEventHandler);
                do {
                    p = c;
                    GetMaxSaleflowCompletedEventHandler n = (GetMaxSaleflowCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetMaxSaleflowCompletedEventHandler>(ref this.xu, n, c);
                } while ((object)c != (object)p);
            }
            // A failed exchange costs one discarded delegate built by Remove. Nothing is written
            // to this.xu until an exchange succeeds.
            remove {
                GetMaxSaleflowCompletedEventHandler c = this.xu;
                GetMaxSaleflowCompletedEventHandler p = default(GetMaxSaleflowCompletedEventHandler);
                do {
                    p = c;
                    GetMaxSaleflowCompletedEventHandler n = (GetMaxSaleflowCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetMaxSaleflowCompletedEventHandler>(ref this.xu, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Worked example: this.xv holds [h1] and h2 subscribes. The accessor reads c=[h1], sets
        /// p=[h1] and builds n=[h1,h2]. CompareExchange returns [h1], so c equals p and the loop
        /// stops with [h1,h2] stored.
        /// </summary>
        public event GetPosListCompletedEventHandler GetPosListCompleted {
            add {
                GetPosListCompletedEventHandler c = this.xv;
                GetPosListCompletedEventHandler p = default(GetPosListCompletedEventHandler);
                do {
                    p = c;
                    GetPosListCompletedEventHandler n = (GetPosListCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosListCompletedEventHandler>(ref this.xv, n, c);
                } while ((object)c != (object)p);
            }
            // Worked example: this.xv holds [h1,h2]. Unsubscribing h1 builds n=[h2] and stores it;
            // unsubscribing h2 next builds null, leaving no subscribers.
            remove {
                GetPosListCompletedEventHandler c = this.xv;
                GetPosListCompletedEventHandler p = default(GetPosListCompletedEventHandler);
                do {
                    p = c;
                    GetPosListCompletedEventHandler n = (GetPosListCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosListCompletedEventHandler>(ref this.xv, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Subscribing a null handler builds n equal to the snapshot. The exchange writes the same
        /// list back to this.xw, and the loop exits after one pass.
        /// </summary>
        public event GetBranchListCompletedEventHandler GetBranchListCompleted {
            add {
                GetBranchListCompletedEventHandler c = this.xw;
                GetBranchListCompletedEventHandler p = default(GetBranchListCompletedEventHandler);
                do {
                    p = c;
                    GetBranchListCompletedEventHandler n = (GetBranchListCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetBranchListCompletedEventHandler>(ref this.xw, n, c);
                } while ((object)c != (object)p);
            }
            // Remove with a null value returns p, so unsubscribing null never alters this.xw.
            remove {
                GetBranchListCompletedEventHandler c = this.xw;
                GetBranchListCompletedEventHandler p = default(GetBranchListCompletedEventHandler);
                do {
                    p = c;
                    GetBranchListCompletedEventHandler n = (GetBranchListCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetBranchListCompletedEventHandler>(ref this.xw, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// value is the handler passed by the caller's += on GetMacAddrCompleted. The accessor
        /// never calls it; it only stores it in this.xx.
        /// </summary>
        public event GetMacAddrCompletedEventHandler GetMacAddrCompleted {
            add {
                GetMacAddrCompletedEventHandler c = this.xx;
                GetMacAddrCompletedEventHandler p = default(GetMacAddrCompletedEventHandler);
                do {
                    p = c;
                    GetMacAddrCompletedEventHandler n = (GetMacAddrCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetMacAddrCompletedEventHandler>(ref this.xx, n, c);
                } while ((object)c != (object)p);
            }
            // The handler passed to -= is matched by delegate equality (same target object and
            // method), not by reference. So a newly created delegate for the same method and
            // instance removes an earlier subscription.
            remove {
                GetMacAddrCompletedEventHandler c = this.xx;
                GetMacAddrCompletedEventHandler p = default(GetMacAddrCompletedEventHandler);
                do {
                    p = c;
                    GetMacAddrCompletedEventHandler n = (GetMacAddrCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetMacAddrCompletedEventHandler>(ref this.xx, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// The typed CompareExchange overload keeps this.xy as a
        /// GetOtherPosMacCompletedEventHandler. Combine's Delegate result is cast back to that type
        /// before the exchange.
        /// </summary>
        public event GetOtherPosMacCompletedEventHandler GetOtherPosMacCompleted {
            add {
                GetOtherPosMacCompletedEventHandler c = this.xy;
                GetOtherPosMacCompletedEventHandler p = default(GetOtherPosMacCompletedEventHandler);
                do {
                    p = c;
                    GetOtherPosMacCompletedEventHandler n = (GetOtherPosMacCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetOtherPosMacCompletedEventHandler>(ref this.xy, n, c);
                } while ((object)c != (object)p);
            }
            // Suppose several threads unsubscribe a handler that was added once. The first
            // successful exchange removes it; the others find it absent and write the list back
            // unchanged.
            remove {
                GetOtherPosMacCompletedEventHandler c = this.xy;
                GetOtherPosMacCompletedEventHandler p = default(GetOtherPosMacCompletedEventHandler);
                do {
                    p = c;
                    GetOtherPosMacCompletedEventHandler n = (GetOtherPosMacCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetOtherPosMacCompletedEventHandler>(ref this.xy, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Completion of UpdatePosMac. UpdatePosMacByEvmetorWebCompleted below is a separate
        /// event.
        /// </summary>
        public event UpdatePosMacCompletedEventHandler UpdatePosMacCompleted {
            // Starting from an empty this.xz, the first subscription stores the handler itself
            // rather than a wrapper, since Combine of null and value returns value.
            add {
                UpdatePosMacCompletedEventHandler c = this.xz;
                UpdatePosMacCompletedEventHandler p = default(UpdatePosMacCompletedEventHandler);
                do {
                    p = c;
                    UpdatePosMacCompletedEventHandler n = (UpdatePosMacCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<UpdatePosMacCompletedEventHandler>(ref this.xz, n, c);
                } while ((object)c != (object)p);
            }
            // After the last handler is removed, this.xz is null again, the same state as before
            // any subscription.
            remove {
                UpdatePosMacCompletedEventHandler c = this.xz;
                UpdatePosMacCompletedEventHandler p = default(UpdatePosMacCompletedEventHandler);
                do {
                    p = c;
                    UpdatePosMacCompletedEventHandler n = (UpdatePosMacCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<UpdatePosMacCompletedEventHandler>(ref this.xz, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Completion of CheckPosInfo. CheckPosInfoByEvmetorWebCompleted has its own field and
        /// subscribers.
        /// </summary>
        public event CheckPosInfoCompletedEventHandler CheckPosInfoCompleted {
            // Many threads subscribing at once each retry until their own exchange succeeds. With
            // k concurrent adds, the final list in this.ya holds all k handlers, in the order
            // their exchanges succeeded.
            add {
                CheckPosInfoCompletedEventHandler c = this.ya;
                CheckPosInfoCompletedEventHandler p = default(CheckPosInfoCompletedEventHandler);
                do {
                    p = c;
                    CheckPosInfoCompletedEventHandler n = (CheckPosInfoCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<CheckPosInfoCompletedEventHandler>(ref this.ya, n, c);
                } while ((object)c != (object)p);
            }
            // Each pass takes its snapshot from the value CompareExchange returned, not from a
            // fresh read of this.ya.
            remove {
                CheckPosInfoCompletedEventHandler c = this.ya;
                CheckPosInfoCompletedEventHandler p = default(CheckPosInfoCompletedEventHandler);
                do {
                    p = c;
                    CheckPosInfoCompletedEventHandler n = (CheckPosInfoCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<CheckPosInfoCompletedEventHandler>(ref this.ya, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// this.yb is read once before the loop and afterwards only through CompareExchange, so
        /// every pass starts from a value the field actually held at some moment.
        /// </summary>
        public event GetPosVersionCompletedEventHandler GetPosVersionCompleted {
            add {
                GetPosVersionCompletedEventHandler c = this.yb;
                GetPosVersionCompletedEventHandler p = default(GetPosVersionCompletedEventHandler);
                do {
                    p = c;
                    GetPosVersionCompletedEventHandler n = (GetPosVersionCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosVersionCompletedEventHandler>(ref this.yb, n, c);
                } while ((object)c != (object)p);
            }
            // Unsubscribing h from [h1,h,h2,h] in this.yb removes only the last h, giving
            // [h1,h,h2].
            remove {
                GetPosVersionCompletedEventHandler c = this.yb;
                GetPosVersionCompletedEventHandler p = default(GetPosVersionCompletedEventHandler);
                do {
                    p = c;
                    GetPosVersionCompletedEventHandler n = (GetPosVersionCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosVersionCompletedEventHandler>(ref this.yb, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Nothing checks value before it is combined, so whatever handler of this type the caller
        /// passes is stored in this.yc as given.
        /// </summary>
        public event GetPosVersionByFrameworkCompletedEventHandler GetPosVersionByFrameworkCompleted {
            add {
                GetPosVersionByFrameworkCompletedEventHandler c = this.yc;
                GetPosVersionByFrameworkCompletedEventHandler p = default(GetPosVersionByFrameworkCompletedEventHandler);
                do {
                    p = c;
                    GetPosVersionByFrameworkCompletedEventHandler n = (GetPosVersionByFrameworkCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosVersionByFrameworkCompletedEventHandler>(ref this.yc, n, c);
                } while ((object)c != (object)p);
            }
            // Remove builds a new delegate here. The list being replaced in this.yc stays usable
            // by anyone who copied it earlier.
            remove {
                GetPosVersionByFrameworkCompletedEventHandler c = this.yc;
                GetPosVersionByFrameworkCompletedEventHandler p = default(GetPosVersionByFrameworkCompletedEventHandler);
                do {
                    p = c;
                    GetPosVersionByFrameworkCompletedEventHandler n = (GetPosVersionByFrameworkCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosVersionByFrameworkCompletedEventHandler>(ref this.yc, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Subscriptions to GetPosUpgradeSetCompleted stay in this.yd until removed. Each stored
        /// handler keeps its target object reachable through that field for as long as this
        /// PosService instance lives.
        /// </summary>
        public event GetPosUpgradeSetCompletedEventHandler GetPosUpgradeSetCompleted {
            add {
                GetPosUpgradeSetCompletedEventHandler c = this.yd;
                GetPosUpgradeSetCompletedEventHandler p = default(GetPosUpgradeSetCompletedEventHandler);
                do {
                    p = c;
                    GetPosUpgradeSetCompletedEventHandler n = (GetPosUpgradeSetCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosUpgradeSetCompletedEventHandler>(ref this.yd, n, c);
                } while ((object)c != (object)p);
            }
            // Once every handler is removed and this.yd is null, this proxy no longer holds
            // references to their target objects.
            remove {
                GetPosUpgradeSetCompletedEventHandler c = this.yd;
                GetPosUpgradeSetCompletedEventHandler p = default(GetPosUpgradeSetCompletedEventHandler);
                do {
                    p = c;
                    GetPosUpgradeSetCompletedEventHandler n = (GetPosUpgradeSetCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosUpgradeSetCompletedEventHandler>(ref this.yd, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Completion of CheckPosInfoByEvmetorWeb, kept apart from CheckPosInfoCompleted.
        /// </summary>
        public event CheckPosInfoByEvmetorWebCompletedEventHandler CheckPosInfoByEvmetorWebCompleted {
            // Combining onto this.ye allocates a new delegate per attempt. A retry after
            // contention discards the previous attempt's n and builds another from the newer c.
            add {
                CheckPosInfoByEvmetorWebCompletedEventHandler c = this.ye;
                CheckPosInfoByEvmetorWebCompletedEventHandler p = default(CheckPosInfoByEvmetorWebCompletedEventHandler);
                do {
                    p = c;
                    CheckPosInfoByEvmetorWebCompletedEventHandler n = (CheckPosInfoByEvmetorWebCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<CheckPosInfoByEvmetorWebCompletedEventHandler>(ref this.ye, n, c);
                } while ((object)c != (object)p);
            }
            // The loop condition is checked after the exchange, so at least one exchange is always
            // attempted, even when Remove changed nothing.
            remove {
                CheckPosInfoByEvmetorWebCompletedEventHandler c = this.ye;
                CheckPosInfoByEvmetorWebCompletedEventHandler p = default(CheckPosInfoByEvmetorWebCompletedEventHandler);
                do {
                    p = c;
                    CheckPosInfoByEvmetorWebCompletedEventHandler n = (CheckPosInfoByEvmetorWebCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<CheckPosInfoByEvmetorWebCompletedEventHandler>(ref this.ye, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Completion of UpdatePosMacByEvmetorWeb, kept apart from UpdatePosMacCompleted.
        /// </summary>
        public event UpdatePosMacByEvmetorWebCompletedEventHandler UpdatePosMacByEvmetorWebCompleted {
            // The list in this.yf keeps add order, because Combine appends value after the
            // snapshot's list; that is also the order a multicast invocation follows.
            add {
                UpdatePosMacByEvmetorWebCompletedEventHandler c = this.yf;
                UpdatePosMacByEvmetorWebCompletedEventHandler p = default(UpdatePosMacByEvmetorWebCompletedEventHandler);
                do {
                    p = c;
                    UpdatePosMacByEvmetorWebCompletedEventHandler n = (UpdatePosMacByEvmetorWebCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<UpdatePosMacByEvmetorWebCompletedEventHandler>(ref this.yf, n, c);
                } while ((object)c != (object)p);
            }
            // Suppose a remove on this.yf races with an add and the add wins. This exchange fails,
            // c becomes the list with the new handler, and the retry removes value from that list,
            // so both changes survive.
            remove {
                UpdatePosMacByEvmetorWebCompletedEventHandler c = this.yf;
                UpdatePosMacByEvmetorWebCompletedEventHandler p = default(UpdatePosMacByEvmetorWebCompletedEventHandler);
                do {
                    p = c;
                    UpdatePosMacByEvmetorWebCompletedEventHandler n = (UpdatePosMacByEvmetorWebCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<UpdatePosMacByEvmetorWebCompletedEventHandler>(ref this.yf, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// GetPosFileListsCompleted and GetPosTempFileListsCompleted use separate fields, this.yg
        /// and this.yh, so subscribing to one does not subscribe to the other.
        /// </summary>
        public event GetPosFileListsCompletedEventHandler GetPosFileListsCompleted {
            add {
                GetPosFileListsCompletedEventHandler c = this.yg;
                GetPosFileListsCompletedEventHandler p = default(GetPosFileListsCompletedEventHandler);
                do {
                    p = c;
                    GetPosFileListsCompletedEventHandler n = (GetPosFileListsCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosFileListsCompletedEventHandler>(ref this.yg, n, c);
                } while ((object)c != (object)p);
            }
            // Unsubscribing from this.yg with a handler added only to GetPosTempFileListsCompleted
            // finds no match and stores the same list back.
            remove {
                GetPosFileListsCompletedEventHandler c = this.yg;
                GetPosFileListsCompletedEventHandler p = default(GetPosFileListsCompletedEventHandler);
                do {
                    p = c;
                    GetPosFileListsCompletedEventHandler n = (GetPosFileListsCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosFileListsCompletedEventHandler>(ref this.yg, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// With this.yh holding [h1,h2] and value a multicast [h3,h4], the add stores
        /// [h1,h2,h3,h4]. A later remove of that same value takes out h3 and h4 together.
        /// </summary>
        public event GetPosTempFileListsCompletedEventHandler GetPosTempFileListsCompleted {
            add {
                GetPosTempFileListsCompletedEventHandler c = this.yh;
                GetPosTempFileListsCompletedEventHandler p = default(GetPosTempFileListsCompletedEventHandler);
                do {
                    p = c;
                    GetPosTempFileListsCompletedEventHandler n = (GetPosTempFileListsCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosTempFileListsCompletedEventHandler>(ref this.yh, n, c);
                } while ((object)c != (object)p);
            }
            // If the exchange fails, the delegate Remove built is dropped and Remove runs again on
            // the list that beat it, so a removal is never applied to a stale list.
            remove {
                GetPosTempFileListsCompletedEventHandler c = this.yh;
                GetPosTempFileListsCompletedEventHandler p = default(GetPosTempFileListsCompletedEventHandler);
                do {
                    p = c;
                    GetPosTempFileListsCompletedEventHandler n = (GetPosTempFileListsCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetPosTempFileListsCompletedEventHandler>(ref this.yh, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Only this.yi changes. The add accessor returns nothing and reports neither success nor a
        /// duplicate.
        /// </summary>
        public event IsExistDifferFilesCompletedEventHandler IsExistDifferFilesCompleted {
            add {
                IsExistDifferFilesCompletedEventHandler c = this.yi;
                IsExistDifferFilesCompletedEventHandler p = default(IsExistDifferFilesCompletedEventHandler);
                do {
                    p = c;
                    IsExistDifferFilesCompletedEventHandler n = (IsExistDifferFilesCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<IsExistDifferFilesCompletedEventHandler>(ref this.yi, n, c);
                } while ((object)c != (object)p);
            }
            // Unsubscribing reports no result either, so a caller cannot tell from this accessor
            // whether value was found in this.yi.
            remove {
                IsExistDifferFilesCompletedEventHandler c = this.yi;
                IsExistDifferFilesCompletedEventHandler p = default(IsExistDifferFilesCompletedEventHandler);
                do {
                    p = c;
                    IsExistDifferFilesCompletedEventHandler n = (IsExistDifferFilesCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<IsExistDifferFilesCompletedEventHandler>(ref this.yi, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// += on PosLoginCompleted may run on any thread. Because the update is one atomic
        /// exchange, no thread sees this.yj half-updated.
        /// </summary>
        public event PosLoginCompletedEventHandler PosLoginCompleted {
            add {
                PosLoginCompletedEventHandler c = this.yj;
                PosLoginCompletedEventHandler p = default(PosLoginCompletedEventHandler);
                do {
                    p = c;
                    PosLoginCompletedEventHandler n = (PosLoginCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<PosLoginCompletedEventHandler>(ref this.yj, n, c);
                } while ((object)c != (object)p);
            }
            // A handler for a static method has no target object, so removing it from this.yj
            // matches on the method alone.
            remove {
                PosLoginCompletedEventHandler c = this.yj;
                PosLoginCompletedEventHandler p = default(PosLoginCompletedEventHandler);
                do {
                    p = c;
                    PosLoginCompletedEventHandler n = (PosLoginCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<PosLoginCompletedEventHandler>(ref this.yj, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// The same pattern repeats here for this.yk. Changing one accessor's loop without the
        /// others would give this event different concurrency rules from the rest.
        /// </summary>
        public event GetIshopVersionCompletedEventHandler GetIshopVersionCompleted {
            add {
                GetIshopVersionCompletedEventHandler c = this.yk;
                GetIshopVersionCompletedEventHandler p = default(GetIshopVersionCompletedEventHandler);
                do {
                    p = c;
                    GetIshopVersionCompletedEventHandler n = (GetIshopVersionCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetIshopVersionCompletedEventHandler>(ref this.yk, n, c);
                } while ((object)c != (object)p);
            }
            // Worked example: this.yk holds [h] and two threads unsubscribe h at once. Both build
            // null and the first exchange stores null. The second finds null instead of [h],
            // retries, removes h from null, gets null and stores it, so the result is empty with
            // no error.
            remove {
                GetIshopVersionCompletedEventHandler c = this.yk;
                GetIshopVersionCompletedEventHandler p = default(GetIshopVersionCompletedEventHandler);
                do {
                    p = c;
                    GetIshopVersionCompletedEventHandler n = (GetIshopVersionCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetIshopVersionCompletedEventHandler>(ref this.yk, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Thread A adds to this.yl while thread B removes an unrelated handler. Whichever exchange
        /// lands second retries on the first one's result, so the final list has A's handler and
        /// lacks B's.
        /// </summary>
        public event CheckBranchCompletedEventHandler CheckBranchCompleted {
            add {
                CheckBranchCompletedEventHandler c = this.yl;
                CheckBranchCompletedEventHandler p = default(CheckBranchCompletedEventHandler);
                do {
                    p = c;
                    CheckBranchCompletedEventHandler n = (CheckBranchCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<CheckBranchCompletedEventHandler>(ref this.yl, n, c);
                } while ((object)c != (object)p);
            }
            // Removing a multicast value whose handlers appear in this.yl only in a different
            // order leaves the list unchanged, since Remove matches a contiguous run only.
            remove {
                CheckBranchCompletedEventHandler c = this.yl;
                CheckBranchCompletedEventHandler p = default(CheckBranchCompletedEventHandler);
                do {
                    p = c;
                    CheckBranchCompletedEventHandler n = (CheckBranchCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<CheckBranchCompletedEventHandler>(ref this.yl, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Subscribing to SetCashierPwdCompleted stores the handler in this.ym. These accessors
        /// read no argument other than value.
        /// </summary>
        public event SetCashierPwdCompletedEventHandler SetCashierPwdCompleted {
            add {
                SetCashierPwdCompletedEventHandler c = this.ym;
                SetCashierPwdCompletedEventHandler p = default(SetCashierPwdCompletedEventHandler);
                do {
                    p = c;
                    SetCashierPwdCompletedEventHandler n = (SetCashierPwdCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<SetCashierPwdCompletedEventHandler>(ref this.ym, n, c);
                } while ((object)c != (object)p);
            }
            // The cast back to SetCashierPwdCompletedEventHandler holds because Remove on two
            // delegates of this type returns this type or null.
            remove {
                SetCashierPwdCompletedEventHandler c = this.ym;
                SetCashierPwdCompletedEventHandler p = default(SetCashierPwdCompletedEventHandler);
                do {
                    p = c;
                    SetCashierPwdCompletedEventHandler n = (SetCashierPwdCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<SetCashierPwdCompletedEventHandler>(ref this.ym, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Adding h1 then h2 to this.yn and then removing h1 leaves a new single-entry list [h2].
        /// The two-entry list built earlier is not modified.
        /// </summary>
        public event GetItemSupSaleWayCompletedEventHandler GetItemSupSaleWayCompleted {
            add {
                GetItemSupSaleWayCompletedEventHandler c = this.yn;
                GetItemSupSaleWayCompletedEventHandler p = default(GetItemSupSaleWayCompletedEventHandler);
                do {
                    p = c;
                    GetItemSupSaleWayCompletedEventHandler n = (GetItemSupSaleWayCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetItemSupSaleWayCompletedEventHandler>(ref this.yn, n, c);
                } while ((object)c != (object)p);
            }
            // Under contention on this.yn, each remove pass gets its next snapshot only from the
            // exchange result. It exits as soon as an exchange sees the snapshot it started from.
            remove {
                GetItemSupSaleWayCompletedEventHandler c = this.yn;
                GetItemSupSaleWayCompletedEventHandler p = default(GetItemSupSaleWayCompletedEventHandler);
                do {
                    p = c;
                    GetItemSupSaleWayCompletedEventHandler n = (GetItemSupSaleWayCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetItemSupSaleWayCompletedEventHandler>(ref this.yn, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// Handlers for GetStockQueryCompleted and GetItemStockQueryByKeyCompleted sit in separate
        /// fields, this.yo and this.yp.
        /// </summary>
        public event GetStockQueryCompletedEventHandler GetStockQueryCompleted {
            add {
                GetStockQueryCompletedEventHandler c = this.yo;
                GetStockQueryCompletedEventHandler p = default(GetStockQueryCompletedEventHandler);
                do {
                    p = c;
                    GetStockQueryCompletedEventHandler n = (GetStockQueryCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetStockQueryCompletedEventHandler>(ref this.yo, n, c);
                } while ((object)c != (object)p);
            }
            // With this.yo holding [h1,h2,h1], removing h1 yields [h1,h2], since the search for a
            // match runs from the end of the list.
            remove {
                GetStockQueryCompletedEventHandler c = this.yo;
                GetStockQueryCompletedEventHandler p = default(GetStockQueryCompletedEventHandler);
                do {
                    p = c;
                    GetStockQueryCompletedEventHandler n = (GetStockQueryCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetStockQueryCompletedEventHandler>(ref this.yo, n, c);
                } while ((object)c != (object)p);
            }
        }

        /// <summary>
        /// The same exchange loop runs on this.yp, retried until the field is unchanged between the
        /// snapshot and the write.
        /// </summary>
        public event GetItemStockQueryByKeyCompletedEventHandler GetItemStockQueryByKeyCompleted {
            add {
                GetItemStockQueryByKeyCompletedEventHandler c = this.yp;
                GetItemStockQueryByKeyCompletedEventHandler p = default(GetItemStockQueryByKeyCompletedEventHandler);
                do {
                    p = c;
                    GetItemStockQueryByKeyCompletedEventHandler n = (GetItemStockQueryByKeyCompletedEventHandler)global::System.Delegate.Combine(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetItemStockQueryByKeyCompletedEventHandler>(ref this.yp, n, c);
                } while ((object)c != (object)p);
            }
            // If a subscribe on this.yp lands first, this pass's exchange fails, and the retry
            // removes value from the list that now also holds the new handler.
            remove {
                GetItemStockQueryByKeyCompletedEventHandler c = this.yp;
                GetItemStockQueryByKeyCompletedEventHandler p = default(GetItemStockQueryByKeyCompletedEventHandler);
                do {
                    p = c;
                    GetItemStockQueryByKeyCompletedEventHandler n = (GetItemStockQueryByKeyCompletedEventHandler)global::System.Delegate.Remove(p, value);
                    c = System.Threading.Interlocked.CompareExchange<GetItemStockQueryByKeyCompletedEventHandler>(ref this.yp, n, c);
                } while ((object)c != (object)p);
            }
        }
    }
}
