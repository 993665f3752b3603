/*
 * Defines the completion events of a SOAP client proxy, one event per web-service operation, each
 * stored in its own delegate field of this partial class. Every event replaces the default
 * accessors with a lock-free pattern. The add and remove accessors read the field, build a new
 * immutable delegate with Delegate.Combine or Delegate.Remove, and publish it with
 * Interlocked.CompareExchange, retrying until no other thread changed the field in between.
 * Threads can therefore attach and detach handlers at the same time without losing each other's
 * changes. Each event touches only its own field, so no call order between events is required.
 */
namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// SavePosLuggageCompleted keeps its handlers in wn. The add and remove accessors must name
        /// the same field, or a handler added through one accessor could never be removed through
        /// the other.
        /// </summary>
        public event SavePosLuggageCompletedEventHandler SavePosLuggageCompleted {
            add {
                // Take a snapshot of the current delegate. c is the value the next CompareExchange
                // expects to find in wn, and it is null while nothing is subscribed.
                var c = this.wn;
                SavePosLuggageCompletedEventHandler t;
                do {
                    t = c;
                    // Delegates are immutable, so Combine builds a new invocation list with value
                    // appended and leaves t untouched. If t is null the result is value itself; if
                    // value is null the result is t.
                    var publishedInstance = (SavePosLuggageCompletedEventHandler)System.Delegate.Combine(t, value);
                    // CompareExchange stores the new list only if wn still holds t, and it returns
                    // whatever wn held. For example, we read A, but another thread stored A+C
                    // before our swap: the call returns A+C, the loop runs again with t = A+C, and
                    // it publishes A+C+B.
                    c = System.Threading.Interlocked.CompareExchange(ref this.wn, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                // Removal uses the same read, build and publish loop as add, so an add and a
                // remove on wn running at the same time both take effect.
                var c = this.wn;
                SavePosLuggageCompletedEventHandler t;
                do {
                    t = c;
                    // Remove takes the last occurrence of value's invocation list out of t. If
                    // value was never added, t comes back unchanged; removing the only handler
                    // yields null, which leaves the event empty.
                    var removedInstance = (SavePosLuggageCompletedEventHandler)System.Delegate.Remove(t, value);
                    // A successful swap returns t itself, which ends the loop. ReferenceEquals is
                    // used because two distinct delegates with equal lists compare equal under ==,
                    // which would hide a concurrent replacement.
                    c = System.Threading.Interlocked.CompareExchange(ref this.wn, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// SavePosCusOrderCompleted uses wo with the same loop. Adding one handler twice puts it in
        /// the list twice, so it takes two removals to clear it.
        /// </summary>
        public event SavePosCusOrderCompletedEventHandler SavePosCusOrderCompleted {
            add {
                var c = this.wo;
                SavePosCusOrderCompletedEventHandler t;
                do {
                    t = c;
                    // The cast is needed because Combine is declared to return the base Delegate
                    // type.
                    var publishedInstance = (SavePosCusOrderCompletedEventHandler)System.Delegate.Combine(t, value);
                    // A failed exchange leaves wo untouched; the returned current value becomes
                    // the comparand for the next pass.
                    c = System.Threading.Interlocked.CompareExchange(ref this.wo, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wo;
                SavePosCusOrderCompletedEventHandler t;
                do {
                    t = c;
                    // With a duplicated handler, only its later copy is removed here; the earlier
                    // copy stays in wo.
                    var removedInstance = (SavePosCusOrderCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wo, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// SavePosCusAmtCompleted stores its handlers in wp. Subscribing a null handler leaves wp
        /// as it was: Combine returns t, and the exchange writes back the same reference and
        /// succeeds on the first pass.
        /// </summary>
        public event SavePosCusAmtCompletedEventHandler SavePosCusAmtCompleted {
            add {
                var c = this.wp;
                SavePosCusAmtCompletedEventHandler t;
                do {
                    t = c;
                    // This cast cannot fail, because both operands are
                    // SavePosCusAmtCompletedEventHandler or null.
                    var publishedInstance = (SavePosCusAmtCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wp, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wp;
                SavePosCusAmtCompletedEventHandler t;
                do {
                    t = c;
                    // Unsubscribing a null handler also returns t unchanged, so the loop ends
                    // after one pass with no change.
                    var removedInstance = (SavePosCusAmtCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wp, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetPosCusOrderCompleted keeps its handlers in wq. The loop has no retry limit. Under
        /// contention it keeps going until one pass finds wq unchanged, and each pass gets a fresh
        /// value through c.
        /// </summary>
        public event GetPosCusOrderCompletedEventHandler GetPosCusOrderCompleted {
            add {
                var c = this.wq;
                GetPosCusOrderCompletedEventHandler t;
                do {
                    t = c;
                    // The new delegate is built from t, not from a fresh read of wq, so it always
                    // matches the comparand passed to CompareExchange.
                    var publishedInstance = (GetPosCusOrderCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wq, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                // When wq is null, Remove(null, value) gives null and the exchange stores null
                // again, so unsubscribing from an event with no handlers does nothing.
                var c = this.wq;
                GetPosCusOrderCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (GetPosCusOrderCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wq, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// ReturnPosCusOrderCompleted uses wr. Combine appends value after t's entries, so the list
        /// keeps handlers in the order they were added: adding A then B gives A, B.
        /// </summary>
        public event ReturnPosCusOrderCompletedEventHandler ReturnPosCusOrderCompleted {
            add {
                var c = this.wr;
                ReturnPosCusOrderCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (ReturnPosCusOrderCompletedEventHandler)System.Delegate.Combine(t, value);
                    // Only this exchange writes wr in the add path; the local publishedInstance is
                    // thrown away if the swap fails.
                    c = System.Threading.Interlocked.CompareExchange(ref this.wr, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wr;
                ReturnPosCusOrderCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (ReturnPosCusOrderCompletedEventHandler)System.Delegate.Remove(t, value);
                    // If another thread added a handler between the read and this swap, the
                    // returned list includes that handler, and the next pass removes value from
                    // that newer list.
                    c = System.Threading.Interlocked.CompareExchange(ref this.wr, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// ReturnPosCusOrderWithPayWayCompleted keeps its handlers in ws, separate from wr, so
        /// handlers on the two return events never mix.
        /// </summary>
        public event ReturnPosCusOrderWithPayWayCompletedEventHandler ReturnPosCusOrderWithPayWayCompleted {
            add {
                var c = this.ws;
                ReturnPosCusOrderWithPayWayCompletedEventHandler t;
                do {
                    t = c;
                    // Combine allocates a new delegate on each pass, including passes whose
                    // exchange later fails.
                    var publishedInstance = (ReturnPosCusOrderWithPayWayCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.ws, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.ws;
                ReturnPosCusOrderWithPayWayCompletedEventHandler t;
                do {
                    t = c;
                    // Remove matches by the target and method of value, so a separately created
                    // delegate for the same method and target still removes the stored entry.
                    var removedInstance = (ReturnPosCusOrderWithPayWayCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.ws, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// UpdateCusOrderCompleted stores its handlers in wt, using the same compare-and-swap loop
        /// in both accessors.
        /// </summary>
        public event UpdateCusOrderCompletedEventHandler UpdateCusOrderCompleted {
            add {
                var c = this.wt;
                UpdateCusOrderCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (UpdateCusOrderCompletedEventHandler)System.Delegate.Combine(t, value);
                    // Success means CompareExchange returned the exact t that was read; any other
                    // return value sends the loop round again.
                    c = System.Threading.Interlocked.CompareExchange(ref this.wt, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wt;
                UpdateCusOrderCompletedEventHandler t;
                do {
                    t = c;
                    // Removing A from the list A, B, A gives A, B, because the last match is the
                    // one taken out.
                    var removedInstance = (UpdateCusOrderCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wt, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// IsExistItemSnCompleted uses wu. Every change to wu goes through an atomic exchange, so
        /// an update made inside these accessors is never overwritten by a stale copy.
        /// </summary>
        public event IsExistItemSnCompletedEventHandler IsExistItemSnCompleted {
            add {
                var c = this.wu;
                IsExistItemSnCompletedEventHandler t;
                do {
                    t = c;
                    // If value is the only handler and wu is empty, the published delegate is
                    // value itself and no new list is built.
                    var publishedInstance = (IsExistItemSnCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wu, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wu;
                IsExistItemSnCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (IsExistItemSnCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wu, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// IsExistItemSnForReturnCompleted uses wv, a different field from wu, so subscribing to
        /// one of these two events has no effect on the other.
        /// </summary>
        public event IsExistItemSnForReturnCompletedEventHandler IsExistItemSnForReturnCompleted {
            add {
                var c = this.wv;
                IsExistItemSnForReturnCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (IsExistItemSnForReturnCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wv, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wv;
                IsExistItemSnForReturnCompletedEventHandler t;
                do {
                    t = c;
                    // If value holds several handlers, Remove takes them out only where they
                    // appear as one unbroken run in t; otherwise t is returned unchanged.
                    var removedInstance = (IsExistItemSnForReturnCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wv, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetTendVipInfoCompleted keeps its handlers in ww; the add and remove accessors below
        /// differ only in whether Combine or Remove builds the new list.
        /// </summary>
        public event GetTendVipInfoCompletedEventHandler GetTendVipInfoCompleted {
            add {
                var c = this.ww;
                GetTendVipInfoCompletedEventHandler t;
                do {
                    t = c;
                    // Combining t with a value that holds several handlers appends all of them, in
                    // their own order, after t's handlers.
                    var publishedInstance = (GetTendVipInfoCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.ww, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.ww;
                GetTendVipInfoCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (GetTendVipInfoCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.ww, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetTendVipInfoOfSearchCompleted uses wx, apart from ww, so subscribers to the plain
        /// lookup and the search lookup are kept separate.
        /// </summary>
        public event GetTendVipInfoOfSearchCompletedEventHandler GetTendVipInfoOfSearchCompleted {
            add {
                var c = this.wx;
                GetTendVipInfoOfSearchCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GetTendVipInfoOfSearchCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wx, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wx;
                GetTendVipInfoOfSearchCompletedEventHandler t;
                do {
                    t = c;
                    // The cast back to the handler type is needed before the value can be passed
                    // by reference together with the typed field wx.
                    var removedInstance = (GetTendVipInfoOfSearchCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wx, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GeteShop5TendVipInfoCompleted stores its handlers in wy with the same retrying publish
        /// loop.
        /// </summary>
        public event GeteShop5TendVipInfoCompletedEventHandler GeteShop5TendVipInfoCompleted {
            add {
                var c = this.wy;
                GeteShop5TendVipInfoCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GeteShop5TendVipInfoCompletedEventHandler)System.Delegate.Combine(t, value);
                    // Three threads each adding a handler to an empty wy end with a list of all
                    // three, because each failed exchange retries from the newer list.
                    c = System.Threading.Interlocked.CompareExchange(ref this.wy, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wy;
                GeteShop5TendVipInfoCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (GeteShop5TendVipInfoCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wy, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// TestConnectionCompleted uses wz. Nothing is locked, so an accessor never blocks; under
        /// contention it only repeats its read and build steps.
        /// </summary>
        public event TestConnectionCompletedEventHandler TestConnectionCompleted {
            add {
                var c = this.wz;
                TestConnectionCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (TestConnectionCompletedEventHandler)System.Delegate.Combine(t, value);
                    // The exchange compares references only, so it detects any replacement of wz,
                    // even one with an equal invocation list.
                    c = System.Threading.Interlocked.CompareExchange(ref this.wz, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.wz;
                TestConnectionCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (TestConnectionCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.wz, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetConnectionCompleted keeps its handlers in xa, a different field from wz, so the two
        /// connection events are subscribed separately.
        /// </summary>
        public event GetConnectionCompletedEventHandler GetConnectionCompleted {
            add {
                var c = this.xa;
                GetConnectionCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GetConnectionCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xa, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xa;
                GetConnectionCompletedEventHandler t;
                do {
                    t = c;
                    // Removing a handler that belongs to another event's list has no effect here,
                    // because only xa is searched.
                    var removedInstance = (GetConnectionCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xa, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetServerTimeCompleted uses xb; the add and remove loops end only when the value they
        /// read is still the stored value at the time of the swap.
        /// </summary>
        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted {
            add {
                var c = this.xb;
                GetServerTimeCompletedEventHandler t;
                do {
                    t = c;
                    // Combine works on the local snapshot t, so a reader of xb on another thread
                    // sees either the old list or the complete new list, never a partial one.
                    var publishedInstance = (GetServerTimeCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xb, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xb;
                GetServerTimeCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (GetServerTimeCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xb, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetDicSerTimeCompleted stores its handlers in xc, apart from xb, so it has its own
        /// subscriber list.
        /// </summary>
        public event GetDicSerTimeCompletedEventHandler GetDicSerTimeCompleted {
            add {
                var c = this.xc;
                GetDicSerTimeCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GetDicSerTimeCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xc, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xc;
                GetDicSerTimeCompletedEventHandler t;
                do {
                    t = c;
                    // Remove never changes t in place; a thread that copied xc earlier still holds
                    // its own complete snapshot.
                    var removedInstance = (GetDicSerTimeCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xc, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// UpdateBranchPriceCompleted keeps its handlers in xd, using the same add and remove
        /// pattern.
        /// </summary>
        public event UpdateBranchPriceCompletedEventHandler UpdateBranchPriceCompleted {
            add {
                var c = this.xd;
                UpdateBranchPriceCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (UpdateBranchPriceCompletedEventHandler)System.Delegate.Combine(t, value);
                    // If xd still equals t, it now holds publishedInstance, and the returned t
                    // ends the loop.
                    c = System.Threading.Interlocked.CompareExchange(ref this.xd, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xd;
                UpdateBranchPriceCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (UpdateBranchPriceCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xd, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetFlowNoByMaxCompleted uses xe. A handler removed while another thread is adding one is
        /// still gone afterwards, because the adding thread retries from the list without it.
        /// </summary>
        public event GetFlowNoByMaxCompletedEventHandler GetFlowNoByMaxCompleted {
            add {
                var c = this.xe;
                GetFlowNoByMaxCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GetFlowNoByMaxCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xe, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xe;
                GetFlowNoByMaxCompletedEventHandler t;
                do {
                    t = c;
                    // Removing the same handler twice after adding it once leaves the list
                    // unchanged on the second call.
                    var removedInstance = (GetFlowNoByMaxCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xe, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// UploadPosSettingCompleted stores its handlers in xf; the singular event and
        /// UploadPosSettingsCompleted below use different fields.
        /// </summary>
        public event UploadPosSettingCompletedEventHandler UploadPosSettingCompleted {
            add {
                var c = this.xf;
                UploadPosSettingCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (UploadPosSettingCompletedEventHandler)System.Delegate.Combine(t, value);
                    // The reference returned by the exchange, not a second read of xf, decides
                    // whether the swap took effect.
                    c = System.Threading.Interlocked.CompareExchange(ref this.xf, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xf;
                UploadPosSettingCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (UploadPosSettingCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xf, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// UploadPosSettingsCompleted keeps its handlers in xg, apart from xf, so each upload event
        /// has its own subscribers.
        /// </summary>
        public event UploadPosSettingsCompletedEventHandler UploadPosSettingsCompleted {
            add {
                var c = this.xg;
                UploadPosSettingsCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (UploadPosSettingsCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xg, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xg;
                UploadPosSettingsCompletedEventHandler t;
                do {
                    t = c;
                    // An empty result from Remove is stored as null, so the next add starts from
                    // null and publishes value alone.
                    var removedInstance = (UploadPosSettingsCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xg, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// UploadPosFuncKeysCompleted uses xh; its handler list is kept apart from the singular
        /// UploadPosFuncKeyCompleted, which uses xm.
        /// </summary>
        public event UploadPosFuncKeysCompletedEventHandler UploadPosFuncKeysCompleted {
            add {
                var c = this.xh;
                UploadPosFuncKeysCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (UploadPosFuncKeysCompletedEventHandler)System.Delegate.Combine(t, value);
                    // Retrying here is cheap because each pass only rebuilds the list and tries
                    // one exchange.
                    c = System.Threading.Interlocked.CompareExchange(ref this.xh, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xh;
                UploadPosFuncKeysCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (UploadPosFuncKeysCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xh, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// UploadPosFuncDiyKeysCompleted stores its handlers in xi with the same lock-free add and
        /// remove.
        /// </summary>
        public event UploadPosFuncDiyKeysCompletedEventHandler UploadPosFuncDiyKeysCompleted {
            add {
                var c = this.xi;
                UploadPosFuncDiyKeysCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (UploadPosFuncDiyKeysCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xi, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xi;
                UploadPosFuncDiyKeysCompletedEventHandler t;
                do {
                    t = c;
                    // Only the list published by a successful exchange counts; a removal built
                    // from an outdated snapshot is thrown away.
                    var removedInstance = (UploadPosFuncDiyKeysCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xi, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetPosSettingsCompleted keeps its handlers in xj, apart from GetPosSettingCompleted,
        /// which uses xl.
        /// </summary>
        public event GetPosSettingsCompletedEventHandler GetPosSettingsCompleted {
            add {
                var c = this.xj;
                GetPosSettingsCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GetPosSettingsCompletedEventHandler)System.Delegate.Combine(t, value);
                    // A failed exchange sets c to the value other threads published, so the next
                    // pass builds on their handlers.
                    c = System.Threading.Interlocked.CompareExchange(ref this.xj, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xj;
                GetPosSettingsCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (GetPosSettingsCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xj, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetPosInfoListCompleted uses xk; add and remove mirror each other, so a handler added
        /// once is fully cleared by one matching removal.
        /// </summary>
        public event GetPosInfoListCompletedEventHandler GetPosInfoListCompleted {
            add {
                var c = this.xk;
                GetPosInfoListCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GetPosInfoListCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xk, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xk;
                GetPosInfoListCompletedEventHandler t;
                do {
                    t = c;
                    // Removing a handler that is not in xk still performs the exchange, writing
                    // back the same reference.
                    var removedInstance = (GetPosInfoListCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xk, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetPosSettingCompleted stores its handlers in xl, using the same retry loop.
        /// </summary>
        public event GetPosSettingCompletedEventHandler GetPosSettingCompleted {
            add {
                var c = this.xl;
                GetPosSettingCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GetPosSettingCompletedEventHandler)System.Delegate.Combine(t, value);
                    // Handlers added by other threads during this loop end up before value in the
                    // published list, because they are already in t when the exchange succeeds.
                    c = System.Threading.Interlocked.CompareExchange(ref this.xl, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xl;
                GetPosSettingCompletedEventHandler t;
                do {
                    t = c;
                    var removedInstance = (GetPosSettingCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xl, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// UploadPosFuncKeyCompleted keeps its handlers in xm, so it has its own subscribers,
        /// separate from the plural xh event.
        /// </summary>
        public event UploadPosFuncKeyCompletedEventHandler UploadPosFuncKeyCompleted {
            add {
                var c = this.xm;
                UploadPosFuncKeyCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (UploadPosFuncKeyCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xm, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xm;
                UploadPosFuncKeyCompletedEventHandler t;
                do {
                    t = c;
                    // If the exchange finds that xm has changed, the loop runs again; this removal
                    // is never applied to a list that is out of date.
                    var removedInstance = (UploadPosFuncKeyCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xm, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }

        /// <summary>
        /// GetPosFuncKeyCompleted uses xn with the same read, build and exchange pattern as every
        /// other event here.
        /// </summary>
        public event GetPosFuncKeyCompletedEventHandler GetPosFuncKeyCompleted {
            add {
                var c = this.xn;
                GetPosFuncKeyCompletedEventHandler t;
                do {
                    t = c;
                    var publishedInstance = (GetPosFuncKeyCompletedEventHandler)System.Delegate.Combine(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xn, publishedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
            remove {
                var c = this.xn;
                GetPosFuncKeyCompletedEventHandler t;
                do {
                    t = c;
                    // The loop ends only when the exchange returns the snapshot t. Then xn holds
                    // exactly the list built from t with value removed.
                    var removedInstance = (GetPosFuncKeyCompletedEventHandler)System.Delegate.Remove(t, value);
                    c = System.Threading.Interlocked.CompareExchange(ref this.xn, removedInstance, t);
                } while (!object.ReferenceEquals(c, t));
            }
        }
    }
}
