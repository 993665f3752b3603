/*
 * Provides thread-safe subscribe and unsubscribe logic for the completion events of a SOAP client
 * proxy. Every event's add and remove accessors pass a delegate field by reference, together with
 * the caller's handler, to one of two generic helpers. The helpers build a new invocation list and
 * publish it with an atomic compare-and-swap. If another thread changed the field in between, they
 * retry. No lock is taken, and concurrent subscriptions from several threads cannot overwrite one
 * another.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Takes one snapshot of the field, combines it with the new handler, and lets
        /// CompareExchange store the result only if the field still holds that snapshot. For
        /// example, threads A and B both read {x}. A stores {x,a}. B's exchange then finds {x,a}
        /// instead of {x}, returns it, and B loops to store {x,a,b}.
        /// </summary>
        private static void AddEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T expected;
            do {
                expected = current;
                // Delegate.Combine returns a new delegate and never mutates the old list. A null
                // snapshot yields just the new handler, and a null handler leaves the snapshot
                // unchanged. The cast through object is needed because T is constrained only to
                // class. If T is not a delegate type, this cast throws InvalidCastException.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)expected, (Delegate)(object)value);
                // CompareExchange returns whatever value it found in the field. Because T is a
                // reference type, the loop test compares references, so any write by another
                // thread is detected even if the new list holds equal handlers.
                current = System.Threading.Interlocked.CompareExchange(ref field, combined, expected);
            } while (current != expected);
        }
        
        /// <summary>
        /// Mirrors AddEventHandler with the same retry loop. Delegate.Remove takes out the last
        /// occurrence of the handler. If the handler is absent, it returns the snapshot unchanged,
        /// so the exchange succeeds on the first pass. Removing the only handler leaves null in the
        /// field.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T expected;
            do {
                expected = current;
                // A new reduced delegate is built on every attempt, so a retry never removes the
                // handler twice from one snapshot.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)expected, (Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange(ref field, reduced, expected);
            } while (current != expected);
        }
        
        /// <remarks/>
        public event KZFunCheckCompletedEventHandler KZFunCheckCompleted {
            // Both accessors of an event must name the same field; a remove pointed at a different
            // field would find nothing to take out and leave the handler subscribed.
            add { AddEventHandler(ref hv, value); }
            remove { RemoveEventHandler(ref hv, value); }
        }
        
        /// <remarks/>
        public event DelPdjSaleflowCompletedEventHandler DelPdjSaleflowCompleted {
            add { AddEventHandler(ref hw, value); }
            remove { RemoveEventHandler(ref hw, value); }
        }
        
        /// <remarks/>
        public event GetPdjSaleflowCompletedEventHandler GetPdjSaleflowCompleted {
            add { AddEventHandler(ref hx, value); }
            remove { RemoveEventHandler(ref hx, value); }
        }
        
        /// <remarks/>
        public event UpdatePdjSaleflowFlagCompletedEventHandler UpdatePdjSaleflowFlagCompleted {
            add { AddEventHandler(ref hy, value); }
            remove { RemoveEventHandler(ref hy, value); }
        }
        
        /// <remarks/>
        public event GetCheckNoListCompletedEventHandler GetCheckNoListCompleted {
            add { AddEventHandler(ref hz, value); }
            remove { RemoveEventHandler(ref hz, value); }
        }
        
        /// <remarks/>
        public event SaveDiSheetCompletedEventHandler SaveDiSheetCompleted {
            add { AddEventHandler(ref ia, value); }
            remove { RemoveEventHandler(ref ia, value); }
        }
        
        /// <remarks/>
        public event ApproveDiSheetCompletedEventHandler ApproveDiSheetCompleted {
            add { AddEventHandler(ref ib, value); }
            remove { RemoveEventHandler(ref ib, value); }
        }
        
        /// <remarks/>
        public event DeleteDiSheetCompletedEventHandler DeleteDiSheetCompleted {
            add { AddEventHandler(ref ic, value); }
            remove { RemoveEventHandler(ref ic, value); }
        }
        
        /// <remarks/>
        public event SaveCRSheetCompletedEventHandler SaveCRSheetCompleted {
            add { AddEventHandler(ref id, value); }
            remove { RemoveEventHandler(ref id, value); }
        }
        
        /// <remarks/>
        public event GetPriceCompletedEventHandler GetPriceCompleted {
            // As with every event here, handlers run in the order they were subscribed, because
            // Combine appends to the end of the list.
            add { AddEventHandler(ref ie, value); }
            remove { RemoveEventHandler(ref ie, value); }
        }
        
        /// <remarks/>
        public event SaveJOSheetCompletedEventHandler SaveJOSheetCompleted {
            add { AddEventHandler(ref ig, value); }
            remove { RemoveEventHandler(ref ig, value); }
        }
        
        /// <remarks/>
        public event IsExistsJOSheetCompletedEventHandler IsExistsJOSheetCompleted {
            add { AddEventHandler(ref ih, value); }
            remove { RemoveEventHandler(ref ih, value); }
        }
        
        /// <remarks/>
        public event IsExistsPISheetCompletedEventHandler IsExistsPISheetCompleted {
            add { AddEventHandler(ref ii, value); }
            remove { RemoveEventHandler(ref ii, value); }
        }
        
        /// <remarks/>
        public event IsExistsSOSheetCompletedEventHandler IsExistsSOSheetCompleted {
            add { AddEventHandler(ref ij, value); }
            remove { RemoveEventHandler(ref ij, value); }
        }
        
        /// <remarks/>
        public event IsExistsDOSheetCompletedEventHandler IsExistsDOSheetCompleted {
            add { AddEventHandler(ref ik, value); }
            remove { RemoveEventHandler(ref ik, value); }
        }
        
        /// <remarks/>
        public event IsExistsDiSheetCompletedEventHandler IsExistsDiSheetCompleted {
            add { AddEventHandler(ref il, value); }
            remove { RemoveEventHandler(ref il, value); }
        }
        
        /// <remarks/>
        public event ApproveJoSheetCompletedEventHandler ApproveJoSheetCompleted {
            add { AddEventHandler(ref im, value); }
            remove { RemoveEventHandler(ref im, value); }
        }
        
        /// <remarks/>
        public event DeleteJoSheetCompletedEventHandler DeleteJoSheetCompleted {
            add { AddEventHandler(ref io, value); }
            remove { RemoveEventHandler(ref io, value); }
        }
        
        /// <remarks/>
        public event GetCostPriceCompletedEventHandler GetCostPriceCompleted {
            // Subscribing one handler twice stores two entries, and it then runs twice per raise
            // until it is removed twice.
            add { AddEventHandler(ref ip, value); }
            remove { RemoveEventHandler(ref ip, value); }
        }
        
        /// <remarks/>
        public event SaveHSSheetCompletedEventHandler SaveHSSheetCompleted {
            add { AddEventHandler(ref iq, value); }
            remove { RemoveEventHandler(ref iq, value); }
        }
        
        /// <remarks/>
        public event IsExistsHSSheetCompletedEventHandler IsExistsHSSheetCompleted {
            add { AddEventHandler(ref ir, value); }
            remove { RemoveEventHandler(ref ir, value); }
        }
        
        /// <remarks/>
        public event ApproveHSSheetCompletedEventHandler ApproveHSSheetCompleted {
            add { AddEventHandler(ref it, value); }
            remove { RemoveEventHandler(ref it, value); }
        }
        
        /// <remarks/>
        public event DeleteHSSheetCompletedEventHandler DeleteHSSheetCompleted {
            add { AddEventHandler(ref iu, value); }
            remove { RemoveEventHandler(ref iu, value); }
        }
        
        /// <remarks/>
        public event GetHSSheetInfoCompletedEventHandler GetHSSheetInfoCompleted {
            add { AddEventHandler(ref iv, value); }
            remove { RemoveEventHandler(ref iv, value); }
        }
        
        /// <remarks/>
        public event GetItemsStockCompletedEventHandler GetItemsStockCompleted {
            add { AddEventHandler(ref iw, value); }
            remove { RemoveEventHandler(ref iw, value); }
        }
        
        /// <remarks/>
        public event SaveSOSheetCompletedEventHandler SaveSOSheetCompleted {
            add { AddEventHandler(ref ix, value); }
            remove { RemoveEventHandler(ref ix, value); }
        }
        
        /// <remarks/>
        public event ApproveSOSheetCompletedEventHandler ApproveSOSheetCompleted {
            add { AddEventHandler(ref iy, value); }
            remove { RemoveEventHandler(ref iy, value); }
        }
        
        /// <remarks/>
        public event DeleteSoSheetCompletedEventHandler DeleteSoSheetCompleted {
            // Combine and Remove never modify a list in place. A raise that has already read the
            // field keeps its own list even if a remove happens during the raise.
            add { AddEventHandler(ref iz, value); }
            remove { RemoveEventHandler(ref iz, value); }
        }
    }
}
