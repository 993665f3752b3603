/*
 * Adds twenty-six public events to the partial class PosService. Each event has its own add and
 * remove accessors and keeps its subscribers as one multicast delegate in its own field, ma
 * through mz in declaration order. Every accessor follows the same lock-free pattern. It reads the
 * field once and builds a new combined or reduced delegate from that snapshot. It then publishes
 * the result with Interlocked.CompareExchange and tries again whenever another thread replaced the
 * field in between. Because each event touches only its own field, accessor calls on different
 * events never retry each other, and no call order between them is required.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace POSUpdate.WebServicePosInfo
{
	public partial class PosService
	{
		/// <summary>
		/// Subscribers to GetAutoConvertMainItemsCompleted live in ma as one multicast delegate, or
		/// as null when there are none. No lock is taken, so handlers may subscribe or unsubscribe
		/// from any thread at any time without waiting on one another.
		/// </summary>
		public event GetAutoConvertMainItemsCompletedEventHandler GetAutoConvertMainItemsCompleted
		{
			add
			{
				// Reads ma exactly once before the loop. Later passes reuse the value that
				// CompareExchange returned instead of reading the field again.
				GetAutoConvertMainItemsCompletedEventHandler getAutoConvertMainItemsCompletedEventHandler = this.ma;
				GetAutoConvertMainItemsCompletedEventHandler getAutoConvertMainItemsCompletedEventHandler2;
				// Trace of a race: this thread reads null, then another thread stores B first.
				// This thread's exchange fails and returns B, which differs from its null
				// snapshot, so it loops. On the second pass it combines B with A and stores B+A,
				// and neither handler is lost.
				do
				{
					getAutoConvertMainItemsCompletedEventHandler2 = getAutoConvertMainItemsCompletedEventHandler;
					// Delegate.Combine builds a new delegate and leaves the snapshot untouched,
					// because delegates are immutable. Any code already holding the old list keeps
					// invoking exactly that list. Example: snapshot null with value A gives A, and
					// snapshot A with value B gives A then B, invoked in that order.
					GetAutoConvertMainItemsCompletedEventHandler value2 = (GetAutoConvertMainItemsCompletedEventHandler)Delegate.Combine(getAutoConvertMainItemsCompletedEventHandler2, value);
					// Stores value2 only if ma still refers to the snapshot. In every case it
					// returns what ma held at that moment, which becomes the next snapshot if the
					// store did not happen.
					getAutoConvertMainItemsCompletedEventHandler = Interlocked.CompareExchange(ref this.ma, value2, getAutoConvertMainItemsCompletedEventHandler2);
				}
				while ((object)getAutoConvertMainItemsCompletedEventHandler != getAutoConvertMainItemsCompletedEventHandler2);
			}
			remove
			{
				// Removal uses the same snapshot-and-exchange cycle as add. An add and a remove
				// running on different threads are therefore ordered by whichever exchange lands
				// first.
				GetAutoConvertMainItemsCompletedEventHandler getAutoConvertMainItemsCompletedEventHandler = this.ma;
				GetAutoConvertMainItemsCompletedEventHandler getAutoConvertMainItemsCompletedEventHandler2;
				do
				{
					getAutoConvertMainItemsCompletedEventHandler2 = getAutoConvertMainItemsCompletedEventHandler;
					// If value is not in the list, Delegate.Remove returns the snapshot itself, so
					// the exchange rewrites the same reference and the loop ends after one pass.
					// Removing the only handler returns null, which restores the empty state.
					GetAutoConvertMainItemsCompletedEventHandler value2 = (GetAutoConvertMainItemsCompletedEventHandler)Delegate.Remove(getAutoConvertMainItemsCompletedEventHandler2, value);
					getAutoConvertMainItemsCompletedEventHandler = Interlocked.CompareExchange(ref this.ma, value2, getAutoConvertMainItemsCompletedEventHandler2);
				}
				while ((object)getAutoConvertMainItemsCompletedEventHandler != getAutoConvertMainItemsCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetItemStockQtyForWeightCompleted are held in mb and updated with the
		/// same retry loop.
		/// </summary>
		public event GetItemStockQtyForWeightCompletedEventHandler GetItemStockQtyForWeightCompleted
		{
			add
			{
				GetItemStockQtyForWeightCompletedEventHandler getItemStockQtyForWeightCompletedEventHandler = this.mb;
				GetItemStockQtyForWeightCompletedEventHandler getItemStockQtyForWeightCompletedEventHandler2;
				do
				{
					getItemStockQtyForWeightCompletedEventHandler2 = getItemStockQtyForWeightCompletedEventHandler;
					// value2 is rebuilt from the current snapshot on every pass. Reusing a value2
					// computed from an older snapshot would overwrite, and so discard, a handler
					// another thread had just added.
					GetItemStockQtyForWeightCompletedEventHandler value2 = (GetItemStockQtyForWeightCompletedEventHandler)Delegate.Combine(getItemStockQtyForWeightCompletedEventHandler2, value);
					getItemStockQtyForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.mb, value2, getItemStockQtyForWeightCompletedEventHandler2);
				}
				while ((object)getItemStockQtyForWeightCompletedEventHandler != getItemStockQtyForWeightCompletedEventHandler2);
			}
			remove
			{
				GetItemStockQtyForWeightCompletedEventHandler getItemStockQtyForWeightCompletedEventHandler = this.mb;
				GetItemStockQtyForWeightCompletedEventHandler getItemStockQtyForWeightCompletedEventHandler2;
				do
				{
					getItemStockQtyForWeightCompletedEventHandler2 = getItemStockQtyForWeightCompletedEventHandler;
					// Both accessors write mb, so a concurrent add and remove can each force the
					// other to take one more pass. Neither can lose the other's change.
					GetItemStockQtyForWeightCompletedEventHandler value2 = (GetItemStockQtyForWeightCompletedEventHandler)Delegate.Remove(getItemStockQtyForWeightCompletedEventHandler2, value);
					getItemStockQtyForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.mb, value2, getItemStockQtyForWeightCompletedEventHandler2);
				}
				while ((object)getItemStockQtyForWeightCompletedEventHandler != getItemStockQtyForWeightCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetItemBarcodeStockQtyForWeightCompleted are kept in mc.
		/// </summary>
		public event GetItemBarcodeStockQtyForWeightCompletedEventHandler GetItemBarcodeStockQtyForWeightCompleted
		{
			add
			{
				GetItemBarcodeStockQtyForWeightCompletedEventHandler getItemBarcodeStockQtyForWeightCompletedEventHandler = this.mc;
				GetItemBarcodeStockQtyForWeightCompletedEventHandler getItemBarcodeStockQtyForWeightCompletedEventHandler2;
				do
				{
					getItemBarcodeStockQtyForWeightCompletedEventHandler2 = getItemBarcodeStockQtyForWeightCompletedEventHandler;
					// A null value leaves the list unchanged: Delegate.Combine(x, null) returns x,
					// and the exchange then succeeds on the first pass because the reference is
					// unchanged. Subscribing null is therefore a no-op.
					GetItemBarcodeStockQtyForWeightCompletedEventHandler value2 = (GetItemBarcodeStockQtyForWeightCompletedEventHandler)Delegate.Combine(getItemBarcodeStockQtyForWeightCompletedEventHandler2, value);
					getItemBarcodeStockQtyForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.mc, value2, getItemBarcodeStockQtyForWeightCompletedEventHandler2);
				}
				while ((object)getItemBarcodeStockQtyForWeightCompletedEventHandler != getItemBarcodeStockQtyForWeightCompletedEventHandler2);
			}
			remove
			{
				GetItemBarcodeStockQtyForWeightCompletedEventHandler getItemBarcodeStockQtyForWeightCompletedEventHandler = this.mc;
				GetItemBarcodeStockQtyForWeightCompletedEventHandler getItemBarcodeStockQtyForWeightCompletedEventHandler2;
				do
				{
					getItemBarcodeStockQtyForWeightCompletedEventHandler2 = getItemBarcodeStockQtyForWeightCompletedEventHandler;
					// Delegate.Remove(null, value) returns null. Unsubscribing from an event with
					// no handlers therefore stores null again and finishes in one pass.
					GetItemBarcodeStockQtyForWeightCompletedEventHandler value2 = (GetItemBarcodeStockQtyForWeightCompletedEventHandler)Delegate.Remove(getItemBarcodeStockQtyForWeightCompletedEventHandler2, value);
					getItemBarcodeStockQtyForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.mc, value2, getItemBarcodeStockQtyForWeightCompletedEventHandler2);
				}
				while ((object)getItemBarcodeStockQtyForWeightCompletedEventHandler != getItemBarcodeStockQtyForWeightCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to ItemConvertCompleted are kept in md. Duplicates are allowed.
		/// </summary>
		public event ItemConvertCompletedEventHandler ItemConvertCompleted
		{
			add
			{
				ItemConvertCompletedEventHandler itemConvertCompletedEventHandler = this.md;
				ItemConvertCompletedEventHandler itemConvertCompletedEventHandler2;
				do
				{
					itemConvertCompletedEventHandler2 = itemConvertCompletedEventHandler;
					// Adding the same handler twice puts it in the list twice, so it runs twice
					// per invocation. Example: adding A, B, then A gives the invocation order A,
					// B, A.
					ItemConvertCompletedEventHandler value2 = (ItemConvertCompletedEventHandler)Delegate.Combine(itemConvertCompletedEventHandler2, value);
					itemConvertCompletedEventHandler = Interlocked.CompareExchange(ref this.md, value2, itemConvertCompletedEventHandler2);
				}
				while ((object)itemConvertCompletedEventHandler != itemConvertCompletedEventHandler2);
			}
			remove
			{
				ItemConvertCompletedEventHandler itemConvertCompletedEventHandler = this.md;
				ItemConvertCompletedEventHandler itemConvertCompletedEventHandler2;
				do
				{
					itemConvertCompletedEventHandler2 = itemConvertCompletedEventHandler;
					// Delegate.Remove takes off only the last occurrence of value. Example: from
					// A, B, A, removing A leaves A, B, and a second removal leaves B.
					ItemConvertCompletedEventHandler value2 = (ItemConvertCompletedEventHandler)Delegate.Remove(itemConvertCompletedEventHandler2, value);
					itemConvertCompletedEventHandler = Interlocked.CompareExchange(ref this.md, value2, itemConvertCompletedEventHandler2);
				}
				while ((object)itemConvertCompletedEventHandler != itemConvertCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetGoodsByVipForWeightCompleted are kept in me.
		/// </summary>
		public event GetGoodsByVipForWeightCompletedEventHandler GetGoodsByVipForWeightCompleted
		{
			add
			{
				GetGoodsByVipForWeightCompletedEventHandler getGoodsByVipForWeightCompletedEventHandler = this.me;
				GetGoodsByVipForWeightCompletedEventHandler getGoodsByVipForWeightCompletedEventHandler2;
				do
				{
					getGoodsByVipForWeightCompletedEventHandler2 = getGoodsByVipForWeightCompletedEventHandler;
					// Delegate.Combine is typed to return Delegate, so the result is cast back to
					// the handler type. Both operands are of that type, so the combined delegate
					// is too and the cast succeeds.
					GetGoodsByVipForWeightCompletedEventHandler value2 = (GetGoodsByVipForWeightCompletedEventHandler)Delegate.Combine(getGoodsByVipForWeightCompletedEventHandler2, value);
					getGoodsByVipForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.me, value2, getGoodsByVipForWeightCompletedEventHandler2);
				}
				while ((object)getGoodsByVipForWeightCompletedEventHandler != getGoodsByVipForWeightCompletedEventHandler2);
			}
			remove
			{
				GetGoodsByVipForWeightCompletedEventHandler getGoodsByVipForWeightCompletedEventHandler = this.me;
				GetGoodsByVipForWeightCompletedEventHandler getGoodsByVipForWeightCompletedEventHandler2;
				do
				{
					getGoodsByVipForWeightCompletedEventHandler2 = getGoodsByVipForWeightCompletedEventHandler;
					// The explicit cast matters here as well. Delegate.Remove also returns the
					// base Delegate type, and the field can only hold the specific handler type.
					GetGoodsByVipForWeightCompletedEventHandler value2 = (GetGoodsByVipForWeightCompletedEventHandler)Delegate.Remove(getGoodsByVipForWeightCompletedEventHandler2, value);
					getGoodsByVipForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.me, value2, getGoodsByVipForWeightCompletedEventHandler2);
				}
				while ((object)getGoodsByVipForWeightCompletedEventHandler != getGoodsByVipForWeightCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetVipGiftCertInfoForWeightCompleted are kept in mf.
		/// </summary>
		public event GetVipGiftCertInfoForWeightCompletedEventHandler GetVipGiftCertInfoForWeightCompleted
		{
			add
			{
				GetVipGiftCertInfoForWeightCompletedEventHandler getVipGiftCertInfoForWeightCompletedEventHandler = this.mf;
				GetVipGiftCertInfoForWeightCompletedEventHandler getVipGiftCertInfoForWeightCompletedEventHandler2;
				do
				{
					getVipGiftCertInfoForWeightCompletedEventHandler2 = getVipGiftCertInfoForWeightCompletedEventHandler;
					GetVipGiftCertInfoForWeightCompletedEventHandler value2 = (GetVipGiftCertInfoForWeightCompletedEventHandler)Delegate.Combine(getVipGiftCertInfoForWeightCompletedEventHandler2, value);
					// Interlocked.CompareExchange is a full memory barrier. A thread that reads mf
					// after a successful store sees the complete new delegate, never a partly
					// written one.
					getVipGiftCertInfoForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.mf, value2, getVipGiftCertInfoForWeightCompletedEventHandler2);
				}
				while ((object)getVipGiftCertInfoForWeightCompletedEventHandler != getVipGiftCertInfoForWeightCompletedEventHandler2);
			}
			remove
			{
				GetVipGiftCertInfoForWeightCompletedEventHandler getVipGiftCertInfoForWeightCompletedEventHandler = this.mf;
				GetVipGiftCertInfoForWeightCompletedEventHandler getVipGiftCertInfoForWeightCompletedEventHandler2;
				do
				{
					getVipGiftCertInfoForWeightCompletedEventHandler2 = getVipGiftCertInfoForWeightCompletedEventHandler;
					GetVipGiftCertInfoForWeightCompletedEventHandler value2 = (GetVipGiftCertInfoForWeightCompletedEventHandler)Delegate.Remove(getVipGiftCertInfoForWeightCompletedEventHandler2, value);
					// A successful removal is published atomically. Another thread reading mf at
					// the same moment sees either the list before the removal or the list after
					// it.
					getVipGiftCertInfoForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.mf, value2, getVipGiftCertInfoForWeightCompletedEventHandler2);
				}
				while ((object)getVipGiftCertInfoForWeightCompletedEventHandler != getVipGiftCertInfoForWeightCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to SavePosLuggageForWeightCompleted are kept in mg.
		/// </summary>
		public event SavePosLuggageForWeightCompletedEventHandler SavePosLuggageForWeightCompleted
		{
			add
			{
				SavePosLuggageForWeightCompletedEventHandler savePosLuggageForWeightCompletedEventHandler = this.mg;
				SavePosLuggageForWeightCompletedEventHandler savePosLuggageForWeightCompletedEventHandler2;
				// The loop repeats only when another thread changed mg between the snapshot and
				// the exchange. Each failed pass therefore means some other accessor succeeded, so
				// the system as a whole always makes progress.
				do
				{
					savePosLuggageForWeightCompletedEventHandler2 = savePosLuggageForWeightCompletedEventHandler;
					SavePosLuggageForWeightCompletedEventHandler value2 = (SavePosLuggageForWeightCompletedEventHandler)Delegate.Combine(savePosLuggageForWeightCompletedEventHandler2, value);
					savePosLuggageForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.mg, value2, savePosLuggageForWeightCompletedEventHandler2);
				}
				while ((object)savePosLuggageForWeightCompletedEventHandler != savePosLuggageForWeightCompletedEventHandler2);
			}
			remove
			{
				SavePosLuggageForWeightCompletedEventHandler savePosLuggageForWeightCompletedEventHandler = this.mg;
				SavePosLuggageForWeightCompletedEventHandler savePosLuggageForWeightCompletedEventHandler2;
				do
				{
					savePosLuggageForWeightCompletedEventHandler2 = savePosLuggageForWeightCompletedEventHandler;
					// If value is itself multicast, Delegate.Remove looks for its whole invocation
					// list as one contiguous run at the end-most match. Example: from A, B, C,
					// removing B+C leaves A, but removing A+C leaves the list unchanged.
					SavePosLuggageForWeightCompletedEventHandler value2 = (SavePosLuggageForWeightCompletedEventHandler)Delegate.Remove(savePosLuggageForWeightCompletedEventHandler2, value);
					savePosLuggageForWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.mg, value2, savePosLuggageForWeightCompletedEventHandler2);
				}
				while ((object)savePosLuggageForWeightCompletedEventHandler != savePosLuggageForWeightCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetPosLuggageJTHByFlowNoCompleted are kept in mh.
		/// </summary>
		public event GetPosLuggageJTHByFlowNoCompletedEventHandler GetPosLuggageJTHByFlowNoCompleted
		{
			add
			{
				GetPosLuggageJTHByFlowNoCompletedEventHandler getPosLuggageJTHByFlowNoCompletedEventHandler = this.mh;
				GetPosLuggageJTHByFlowNoCompletedEventHandler getPosLuggageJTHByFlowNoCompletedEventHandler2;
				do
				{
					getPosLuggageJTHByFlowNoCompletedEventHandler2 = getPosLuggageJTHByFlowNoCompletedEventHandler;
					// Handlers run in the order in which their exchanges succeeded, which need not
					// be the order in which the add calls began. A slower thread that had to retry
					// lands after the one that beat it.
					GetPosLuggageJTHByFlowNoCompletedEventHandler value2 = (GetPosLuggageJTHByFlowNoCompletedEventHandler)Delegate.Combine(getPosLuggageJTHByFlowNoCompletedEventHandler2, value);
					getPosLuggageJTHByFlowNoCompletedEventHandler = Interlocked.CompareExchange(ref this.mh, value2, getPosLuggageJTHByFlowNoCompletedEventHandler2);
				}
				while ((object)getPosLuggageJTHByFlowNoCompletedEventHandler != getPosLuggageJTHByFlowNoCompletedEventHandler2);
			}
			remove
			{
				GetPosLuggageJTHByFlowNoCompletedEventHandler getPosLuggageJTHByFlowNoCompletedEventHandler = this.mh;
				GetPosLuggageJTHByFlowNoCompletedEventHandler getPosLuggageJTHByFlowNoCompletedEventHandler2;
				do
				{
					getPosLuggageJTHByFlowNoCompletedEventHandler2 = getPosLuggageJTHByFlowNoCompletedEventHandler;
					// Delegate equality decides which entry is removed: the same target object and
					// the same method. A new delegate created from that method and target can
					// therefore remove an earlier subscription, even though it is a different
					// instance.
					GetPosLuggageJTHByFlowNoCompletedEventHandler value2 = (GetPosLuggageJTHByFlowNoCompletedEventHandler)Delegate.Remove(getPosLuggageJTHByFlowNoCompletedEventHandler2, value);
					getPosLuggageJTHByFlowNoCompletedEventHandler = Interlocked.CompareExchange(ref this.mh, value2, getPosLuggageJTHByFlowNoCompletedEventHandler2);
				}
				while ((object)getPosLuggageJTHByFlowNoCompletedEventHandler != getPosLuggageJTHByFlowNoCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to ChangeSalePriceCompleted are kept in mi.
		/// </summary>
		public event ChangeSalePriceCompletedEventHandler ChangeSalePriceCompleted
		{
			add
			{
				ChangeSalePriceCompletedEventHandler changeSalePriceCompletedEventHandler = this.mi;
				ChangeSalePriceCompletedEventHandler changeSalePriceCompletedEventHandler2;
				do
				{
					changeSalePriceCompletedEventHandler2 = changeSalePriceCompletedEventHandler;
					// No lock is held while combining. A handler that subscribes or unsubscribes
					// from inside its own invocation cannot deadlock against this accessor.
					ChangeSalePriceCompletedEventHandler value2 = (ChangeSalePriceCompletedEventHandler)Delegate.Combine(changeSalePriceCompletedEventHandler2, value);
					changeSalePriceCompletedEventHandler = Interlocked.CompareExchange(ref this.mi, value2, changeSalePriceCompletedEventHandler2);
				}
				while ((object)changeSalePriceCompletedEventHandler != changeSalePriceCompletedEventHandler2);
			}
			remove
			{
				ChangeSalePriceCompletedEventHandler changeSalePriceCompletedEventHandler = this.mi;
				ChangeSalePriceCompletedEventHandler changeSalePriceCompletedEventHandler2;
				do
				{
					changeSalePriceCompletedEventHandler2 = changeSalePriceCompletedEventHandler;
					// Code that is invoking the old list at this point still calls the removed
					// handler once more. The removal affects only invocations that read mi after
					// the exchange succeeds.
					ChangeSalePriceCompletedEventHandler value2 = (ChangeSalePriceCompletedEventHandler)Delegate.Remove(changeSalePriceCompletedEventHandler2, value);
					changeSalePriceCompletedEventHandler = Interlocked.CompareExchange(ref this.mi, value2, changeSalePriceCompletedEventHandler2);
				}
				while ((object)changeSalePriceCompletedEventHandler != changeSalePriceCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetVipSaleOfThreeCompleted are kept in mj.
		/// </summary>
		public event GetVipSaleOfThreeCompletedEventHandler GetVipSaleOfThreeCompleted
		{
			add
			{
				GetVipSaleOfThreeCompletedEventHandler getVipSaleOfThreeCompletedEventHandler = this.mj;
				GetVipSaleOfThreeCompletedEventHandler getVipSaleOfThreeCompletedEventHandler2;
				do
				{
					getVipSaleOfThreeCompletedEventHandler2 = getVipSaleOfThreeCompletedEventHandler;
					GetVipSaleOfThreeCompletedEventHandler value2 = (GetVipSaleOfThreeCompletedEventHandler)Delegate.Combine(getVipSaleOfThreeCompletedEventHandler2, value);
					// The exchange both tests and reports. Its return value serves as the freshly
					// read field for the next pass, so no separate volatile read of mj is needed.
					getVipSaleOfThreeCompletedEventHandler = Interlocked.CompareExchange(ref this.mj, value2, getVipSaleOfThreeCompletedEventHandler2);
				}
				while ((object)getVipSaleOfThreeCompletedEventHandler != getVipSaleOfThreeCompletedEventHandler2);
			}
			remove
			{
				GetVipSaleOfThreeCompletedEventHandler getVipSaleOfThreeCompletedEventHandler = this.mj;
				GetVipSaleOfThreeCompletedEventHandler getVipSaleOfThreeCompletedEventHandler2;
				do
				{
					getVipSaleOfThreeCompletedEventHandler2 = getVipSaleOfThreeCompletedEventHandler;
					GetVipSaleOfThreeCompletedEventHandler value2 = (GetVipSaleOfThreeCompletedEventHandler)Delegate.Remove(getVipSaleOfThreeCompletedEventHandler2, value);
					// If mj is changed and then changed back to the same reference between the
					// snapshot and the exchange, the store still succeeds. No change is lost,
					// because an immutable delegate with the same reference has the same contents.
					getVipSaleOfThreeCompletedEventHandler = Interlocked.CompareExchange(ref this.mj, value2, getVipSaleOfThreeCompletedEventHandler2);
				}
				while ((object)getVipSaleOfThreeCompletedEventHandler != getVipSaleOfThreeCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetCHOrderNewByWhereCompleted are kept in mk.
		/// </summary>
		public event GetCHOrderNewByWhereCompletedEventHandler GetCHOrderNewByWhereCompleted
		{
			add
			{
				GetCHOrderNewByWhereCompletedEventHandler getCHOrderNewByWhereCompletedEventHandler = this.mk;
				GetCHOrderNewByWhereCompletedEventHandler getCHOrderNewByWhereCompletedEventHandler2;
				do
				{
					getCHOrderNewByWhereCompletedEventHandler2 = getCHOrderNewByWhereCompletedEventHandler;
					// Each pass allocates a new delegate whose invocation list copies the
					// snapshot's entries plus value. Cost grows with the number of subscribers,
					// and a failed pass's delegate is simply discarded.
					GetCHOrderNewByWhereCompletedEventHandler value2 = (GetCHOrderNewByWhereCompletedEventHandler)Delegate.Combine(getCHOrderNewByWhereCompletedEventHandler2, value);
					getCHOrderNewByWhereCompletedEventHandler = Interlocked.CompareExchange(ref this.mk, value2, getCHOrderNewByWhereCompletedEventHandler2);
				}
				while ((object)getCHOrderNewByWhereCompletedEventHandler != getCHOrderNewByWhereCompletedEventHandler2);
			}
			remove
			{
				GetCHOrderNewByWhereCompletedEventHandler getCHOrderNewByWhereCompletedEventHandler = this.mk;
				GetCHOrderNewByWhereCompletedEventHandler getCHOrderNewByWhereCompletedEventHandler2;
				do
				{
					getCHOrderNewByWhereCompletedEventHandler2 = getCHOrderNewByWhereCompletedEventHandler;
					// Removing from a one-entry list that matches returns null rather than an
					// empty delegate. Null is therefore the only representation of "no
					// subscribers" in mk.
					GetCHOrderNewByWhereCompletedEventHandler value2 = (GetCHOrderNewByWhereCompletedEventHandler)Delegate.Remove(getCHOrderNewByWhereCompletedEventHandler2, value);
					getCHOrderNewByWhereCompletedEventHandler = Interlocked.CompareExchange(ref this.mk, value2, getCHOrderNewByWhereCompletedEventHandler2);
				}
				while ((object)getCHOrderNewByWhereCompletedEventHandler != getCHOrderNewByWhereCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to UploadVipBirthdayPlanFlowCompleted are kept in ml.
		/// </summary>
		public event UploadVipBirthdayPlanFlowCompletedEventHandler UploadVipBirthdayPlanFlowCompleted
		{
			add
			{
				UploadVipBirthdayPlanFlowCompletedEventHandler uploadVipBirthdayPlanFlowCompletedEventHandler = this.ml;
				UploadVipBirthdayPlanFlowCompletedEventHandler uploadVipBirthdayPlanFlowCompletedEventHandler2;
				do
				{
					uploadVipBirthdayPlanFlowCompletedEventHandler2 = uploadVipBirthdayPlanFlowCompletedEventHandler;
					// Combining with a null snapshot returns value itself, with no new delegate
					// built. The first subscriber's own delegate instance becomes the contents of
					// ml.
					UploadVipBirthdayPlanFlowCompletedEventHandler value2 = (UploadVipBirthdayPlanFlowCompletedEventHandler)Delegate.Combine(uploadVipBirthdayPlanFlowCompletedEventHandler2, value);
					uploadVipBirthdayPlanFlowCompletedEventHandler = Interlocked.CompareExchange(ref this.ml, value2, uploadVipBirthdayPlanFlowCompletedEventHandler2);
				}
				while ((object)uploadVipBirthdayPlanFlowCompletedEventHandler != uploadVipBirthdayPlanFlowCompletedEventHandler2);
			}
			remove
			{
				UploadVipBirthdayPlanFlowCompletedEventHandler uploadVipBirthdayPlanFlowCompletedEventHandler = this.ml;
				UploadVipBirthdayPlanFlowCompletedEventHandler uploadVipBirthdayPlanFlowCompletedEventHandler2;
				do
				{
					uploadVipBirthdayPlanFlowCompletedEventHandler2 = uploadVipBirthdayPlanFlowCompletedEventHandler;
					// If two threads remove the same single handler at once, the first exchange
					// stores null. The second retries with null as its snapshot, gets null back
					// from Remove, and stores null again.
					UploadVipBirthdayPlanFlowCompletedEventHandler value2 = (UploadVipBirthdayPlanFlowCompletedEventHandler)Delegate.Remove(uploadVipBirthdayPlanFlowCompletedEventHandler2, value);
					uploadVipBirthdayPlanFlowCompletedEventHandler = Interlocked.CompareExchange(ref this.ml, value2, uploadVipBirthdayPlanFlowCompletedEventHandler2);
				}
				while ((object)uploadVipBirthdayPlanFlowCompletedEventHandler != uploadVipBirthdayPlanFlowCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to IsTheMembersEnjoyedABirthdayDiscountCompleted are kept in mm. Any code
		/// that invokes mm must allow for null, since removing the last handler leaves it null.
		/// </summary>
		public event IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler IsTheMembersEnjoyedABirthdayDiscountCompleted
		{
			add
			{
				IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler = this.mm;
				IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2;
				do
				{
					isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2 = isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler;
					// The snapshot passed to Combine is the local copy, never mm itself. A change
					// another thread makes to mm during Combine therefore cannot produce a list
					// mixing two states.
					IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler value2 = (IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler)Delegate.Combine(isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2, value);
					isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler = Interlocked.CompareExchange(ref this.mm, value2, isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2);
				}
				while ((object)isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler != isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2);
			}
			remove
			{
				IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler = this.mm;
				IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2;
				do
				{
					isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2 = isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler;
					// Trace: mm holds A+B. Thread 1 removes A while thread 2 adds C. If thread 2
					// stores A+B+C first, thread 1's exchange returns it, and on retry Remove
					// yields B+C.
					IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler value2 = (IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler)Delegate.Remove(isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2, value);
					isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler = Interlocked.CompareExchange(ref this.mm, value2, isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2);
				}
				while ((object)isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler != isTheMembersEnjoyedABirthdayDiscountCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetToRetCHOrderByWhereCompleted are kept in mn.
		/// </summary>
		public event GetToRetCHOrderByWhereCompletedEventHandler GetToRetCHOrderByWhereCompleted
		{
			add
			{
				GetToRetCHOrderByWhereCompletedEventHandler getToRetCHOrderByWhereCompletedEventHandler = this.mn;
				GetToRetCHOrderByWhereCompletedEventHandler getToRetCHOrderByWhereCompletedEventHandler2;
				do
				{
					getToRetCHOrderByWhereCompletedEventHandler2 = getToRetCHOrderByWhereCompletedEventHandler;
					// The loop is unbounded. Under heavy, continuous subscription traffic on mn a
					// single add can take several passes, but each pass is short and needs no
					// lock.
					GetToRetCHOrderByWhereCompletedEventHandler value2 = (GetToRetCHOrderByWhereCompletedEventHandler)Delegate.Combine(getToRetCHOrderByWhereCompletedEventHandler2, value);
					getToRetCHOrderByWhereCompletedEventHandler = Interlocked.CompareExchange(ref this.mn, value2, getToRetCHOrderByWhereCompletedEventHandler2);
				}
				while ((object)getToRetCHOrderByWhereCompletedEventHandler != getToRetCHOrderByWhereCompletedEventHandler2);
			}
			remove
			{
				GetToRetCHOrderByWhereCompletedEventHandler getToRetCHOrderByWhereCompletedEventHandler = this.mn;
				GetToRetCHOrderByWhereCompletedEventHandler getToRetCHOrderByWhereCompletedEventHandler2;
				do
				{
					getToRetCHOrderByWhereCompletedEventHandler2 = getToRetCHOrderByWhereCompletedEventHandler;
					// Unsubscribing a handler that was never added costs one Remove call and one
					// exchange. No exception is raised and mn keeps the same reference.
					GetToRetCHOrderByWhereCompletedEventHandler value2 = (GetToRetCHOrderByWhereCompletedEventHandler)Delegate.Remove(getToRetCHOrderByWhereCompletedEventHandler2, value);
					getToRetCHOrderByWhereCompletedEventHandler = Interlocked.CompareExchange(ref this.mn, value2, getToRetCHOrderByWhereCompletedEventHandler2);
				}
				while ((object)getToRetCHOrderByWhereCompletedEventHandler != getToRetCHOrderByWhereCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to DealCHOrderCompleted are kept in mo.
		/// </summary>
		public event DealCHOrderCompletedEventHandler DealCHOrderCompleted
		{
			add
			{
				DealCHOrderCompletedEventHandler dealCHOrderCompletedEventHandler = this.mo;
				DealCHOrderCompletedEventHandler dealCHOrderCompletedEventHandler2;
				do
				{
					dealCHOrderCompletedEventHandler2 = dealCHOrderCompletedEventHandler;
					// value is the handler supplied by the += on the event. It is combined after
					// the existing entries, so it runs after every handler already present.
					DealCHOrderCompletedEventHandler value2 = (DealCHOrderCompletedEventHandler)Delegate.Combine(dealCHOrderCompletedEventHandler2, value);
					dealCHOrderCompletedEventHandler = Interlocked.CompareExchange(ref this.mo, value2, dealCHOrderCompletedEventHandler2);
				}
				while ((object)dealCHOrderCompletedEventHandler != dealCHOrderCompletedEventHandler2);
			}
			remove
			{
				DealCHOrderCompletedEventHandler dealCHOrderCompletedEventHandler = this.mo;
				DealCHOrderCompletedEventHandler dealCHOrderCompletedEventHandler2;
				do
				{
					dealCHOrderCompletedEventHandler2 = dealCHOrderCompletedEventHandler;
					// The removal targets only mo. Handlers of the same delegate method subscribed
					// to other events in this class are unaffected.
					DealCHOrderCompletedEventHandler value2 = (DealCHOrderCompletedEventHandler)Delegate.Remove(dealCHOrderCompletedEventHandler2, value);
					dealCHOrderCompletedEventHandler = Interlocked.CompareExchange(ref this.mo, value2, dealCHOrderCompletedEventHandler2);
				}
				while ((object)dealCHOrderCompletedEventHandler != dealCHOrderCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to DealCHOrderDeatilCompleted are kept in mp. The event name is used exactly
		/// as declared.
		/// </summary>
		public event DealCHOrderDeatilCompletedEventHandler DealCHOrderDeatilCompleted
		{
			add
			{
				DealCHOrderDeatilCompletedEventHandler dealCHOrderDeatilCompletedEventHandler = this.mp;
				DealCHOrderDeatilCompletedEventHandler dealCHOrderDeatilCompletedEventHandler2;
				do
				{
					dealCHOrderDeatilCompletedEventHandler2 = dealCHOrderDeatilCompletedEventHandler;
					// On a contended pass the freshly built value2 is not stored and becomes
					// garbage. Only the delegate built from the final, matching snapshot is ever
					// published.
					DealCHOrderDeatilCompletedEventHandler value2 = (DealCHOrderDeatilCompletedEventHandler)Delegate.Combine(dealCHOrderDeatilCompletedEventHandler2, value);
					dealCHOrderDeatilCompletedEventHandler = Interlocked.CompareExchange(ref this.mp, value2, dealCHOrderDeatilCompletedEventHandler2);
				}
				while ((object)dealCHOrderDeatilCompletedEventHandler != dealCHOrderDeatilCompletedEventHandler2);
			}
			remove
			{
				DealCHOrderDeatilCompletedEventHandler dealCHOrderDeatilCompletedEventHandler = this.mp;
				DealCHOrderDeatilCompletedEventHandler dealCHOrderDeatilCompletedEventHandler2;
				do
				{
					dealCHOrderDeatilCompletedEventHandler2 = dealCHOrderDeatilCompletedEventHandler;
					// A successful exchange returns the snapshot itself, making the loop condition
					// false. That reference equality is the only way the loop exits.
					DealCHOrderDeatilCompletedEventHandler value2 = (DealCHOrderDeatilCompletedEventHandler)Delegate.Remove(dealCHOrderDeatilCompletedEventHandler2, value);
					dealCHOrderDeatilCompletedEventHandler = Interlocked.CompareExchange(ref this.mp, value2, dealCHOrderDeatilCompletedEventHandler2);
				}
				while ((object)dealCHOrderDeatilCompletedEventHandler != dealCHOrderDeatilCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to UpdateCHOrderNewStateCompleted are kept in mq.
		/// </summary>
		public event UpdateCHOrderNewStateCompletedEventHandler UpdateCHOrderNewStateCompleted
		{
			add
			{
				UpdateCHOrderNewStateCompletedEventHandler updateCHOrderNewStateCompletedEventHandler = this.mq;
				UpdateCHOrderNewStateCompletedEventHandler updateCHOrderNewStateCompletedEventHandler2;
				do
				{
					updateCHOrderNewStateCompletedEventHandler2 = updateCHOrderNewStateCompletedEventHandler;
					// If one thread adds A while another removes A, the result depends on which
					// exchange lands first. Remove-then-add leaves A subscribed; add-then-remove
					// leaves it unsubscribed.
					UpdateCHOrderNewStateCompletedEventHandler value2 = (UpdateCHOrderNewStateCompletedEventHandler)Delegate.Combine(updateCHOrderNewStateCompletedEventHandler2, value);
					updateCHOrderNewStateCompletedEventHandler = Interlocked.CompareExchange(ref this.mq, value2, updateCHOrderNewStateCompletedEventHandler2);
				}
				while ((object)updateCHOrderNewStateCompletedEventHandler != updateCHOrderNewStateCompletedEventHandler2);
			}
			remove
			{
				UpdateCHOrderNewStateCompletedEventHandler updateCHOrderNewStateCompletedEventHandler = this.mq;
				UpdateCHOrderNewStateCompletedEventHandler updateCHOrderNewStateCompletedEventHandler2;
				do
				{
					updateCHOrderNewStateCompletedEventHandler2 = updateCHOrderNewStateCompletedEventHandler;
					// The exchange compares references, not list contents. Even a change by
					// another thread that leaves an equal list forces this pass to retry against
					// the new instance.
					UpdateCHOrderNewStateCompletedEventHandler value2 = (UpdateCHOrderNewStateCompletedEventHandler)Delegate.Remove(updateCHOrderNewStateCompletedEventHandler2, value);
					updateCHOrderNewStateCompletedEventHandler = Interlocked.CompareExchange(ref this.mq, value2, updateCHOrderNewStateCompletedEventHandler2);
				}
				while ((object)updateCHOrderNewStateCompletedEventHandler != updateCHOrderNewStateCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetCHOrderNewDetailCompleted are kept in mr.
		/// </summary>
		public event GetCHOrderNewDetailCompletedEventHandler GetCHOrderNewDetailCompleted
		{
			add
			{
				GetCHOrderNewDetailCompletedEventHandler getCHOrderNewDetailCompletedEventHandler = this.mr;
				GetCHOrderNewDetailCompletedEventHandler getCHOrderNewDetailCompletedEventHandler2;
				do
				{
					getCHOrderNewDetailCompletedEventHandler2 = getCHOrderNewDetailCompletedEventHandler;
					// The order of operands to Combine matters: the snapshot comes first and value
					// second. Swapping them would make new handlers run ahead of existing ones.
					GetCHOrderNewDetailCompletedEventHandler value2 = (GetCHOrderNewDetailCompletedEventHandler)Delegate.Combine(getCHOrderNewDetailCompletedEventHandler2, value);
					getCHOrderNewDetailCompletedEventHandler = Interlocked.CompareExchange(ref this.mr, value2, getCHOrderNewDetailCompletedEventHandler2);
				}
				while ((object)getCHOrderNewDetailCompletedEventHandler != getCHOrderNewDetailCompletedEventHandler2);
			}
			remove
			{
				GetCHOrderNewDetailCompletedEventHandler getCHOrderNewDetailCompletedEventHandler = this.mr;
				GetCHOrderNewDetailCompletedEventHandler getCHOrderNewDetailCompletedEventHandler2;
				do
				{
					getCHOrderNewDetailCompletedEventHandler2 = getCHOrderNewDetailCompletedEventHandler;
					// Remove looks from the end of mr's list, so with duplicates the most recently
					// added copy is the one taken out.
					GetCHOrderNewDetailCompletedEventHandler value2 = (GetCHOrderNewDetailCompletedEventHandler)Delegate.Remove(getCHOrderNewDetailCompletedEventHandler2, value);
					getCHOrderNewDetailCompletedEventHandler = Interlocked.CompareExchange(ref this.mr, value2, getCHOrderNewDetailCompletedEventHandler2);
				}
				while ((object)getCHOrderNewDetailCompletedEventHandler != getCHOrderNewDetailCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to CheckNewChOrderNewCompleted are kept in ms.
		/// </summary>
		public event CheckNewChOrderNewCompletedEventHandler CheckNewChOrderNewCompleted
		{
			add
			{
				CheckNewChOrderNewCompletedEventHandler checkNewChOrderNewCompletedEventHandler = this.ms;
				CheckNewChOrderNewCompletedEventHandler checkNewChOrderNewCompletedEventHandler2;
				do
				{
					checkNewChOrderNewCompletedEventHandler2 = checkNewChOrderNewCompletedEventHandler;
					// The add and remove accessors are the only writers of ms among the members
					// declared here. Each write goes through the same atomic exchange.
					CheckNewChOrderNewCompletedEventHandler value2 = (CheckNewChOrderNewCompletedEventHandler)Delegate.Combine(checkNewChOrderNewCompletedEventHandler2, value);
					checkNewChOrderNewCompletedEventHandler = Interlocked.CompareExchange(ref this.ms, value2, checkNewChOrderNewCompletedEventHandler2);
				}
				while ((object)checkNewChOrderNewCompletedEventHandler != checkNewChOrderNewCompletedEventHandler2);
			}
			remove
			{
				CheckNewChOrderNewCompletedEventHandler checkNewChOrderNewCompletedEventHandler = this.ms;
				CheckNewChOrderNewCompletedEventHandler checkNewChOrderNewCompletedEventHandler2;
				do
				{
					checkNewChOrderNewCompletedEventHandler2 = checkNewChOrderNewCompletedEventHandler;
					// When the snapshot is null, removal returns null without any search, so an
					// empty ms stays empty.
					CheckNewChOrderNewCompletedEventHandler value2 = (CheckNewChOrderNewCompletedEventHandler)Delegate.Remove(checkNewChOrderNewCompletedEventHandler2, value);
					checkNewChOrderNewCompletedEventHandler = Interlocked.CompareExchange(ref this.ms, value2, checkNewChOrderNewCompletedEventHandler2);
				}
				while ((object)checkNewChOrderNewCompletedEventHandler != checkNewChOrderNewCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to UpdateOrderStateCompleted are kept in mt.
		/// </summary>
		public event UpdateOrderStateCompletedEventHandler UpdateOrderStateCompleted
		{
			add
			{
				UpdateOrderStateCompletedEventHandler updateOrderStateCompletedEventHandler = this.mt;
				UpdateOrderStateCompletedEventHandler updateOrderStateCompletedEventHandler2;
				do
				{
					updateOrderStateCompletedEventHandler2 = updateOrderStateCompletedEventHandler;
					// Adding a multicast value appends all of its entries in their own order.
					// Example: snapshot A and value B+C give A, B, C.
					UpdateOrderStateCompletedEventHandler value2 = (UpdateOrderStateCompletedEventHandler)Delegate.Combine(updateOrderStateCompletedEventHandler2, value);
					updateOrderStateCompletedEventHandler = Interlocked.CompareExchange(ref this.mt, value2, updateOrderStateCompletedEventHandler2);
				}
				while ((object)updateOrderStateCompletedEventHandler != updateOrderStateCompletedEventHandler2);
			}
			remove
			{
				UpdateOrderStateCompletedEventHandler updateOrderStateCompletedEventHandler = this.mt;
				UpdateOrderStateCompletedEventHandler updateOrderStateCompletedEventHandler2;
				do
				{
					updateOrderStateCompletedEventHandler2 = updateOrderStateCompletedEventHandler;
					// After a successful removal, the removed handler can still be subscribed
					// again later. That re-adds it at the end of mt's list.
					UpdateOrderStateCompletedEventHandler value2 = (UpdateOrderStateCompletedEventHandler)Delegate.Remove(updateOrderStateCompletedEventHandler2, value);
					updateOrderStateCompletedEventHandler = Interlocked.CompareExchange(ref this.mt, value2, updateOrderStateCompletedEventHandler2);
				}
				while ((object)updateOrderStateCompletedEventHandler != updateOrderStateCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to QueryOrderStateCompleted are kept in mu.
		/// </summary>
		public event QueryOrderStateCompletedEventHandler QueryOrderStateCompleted
		{
			add
			{
				QueryOrderStateCompletedEventHandler queryOrderStateCompletedEventHandler = this.mu;
				QueryOrderStateCompletedEventHandler queryOrderStateCompletedEventHandler2;
				do
				{
					queryOrderStateCompletedEventHandler2 = queryOrderStateCompletedEventHandler;
					// Combining with both operands non-null always creates a new instance distinct
					// from the snapshot. The exchange therefore changes mu's reference on every
					// successful add.
					QueryOrderStateCompletedEventHandler value2 = (QueryOrderStateCompletedEventHandler)Delegate.Combine(queryOrderStateCompletedEventHandler2, value);
					queryOrderStateCompletedEventHandler = Interlocked.CompareExchange(ref this.mu, value2, queryOrderStateCompletedEventHandler2);
				}
				while ((object)queryOrderStateCompletedEventHandler != queryOrderStateCompletedEventHandler2);
			}
			remove
			{
				QueryOrderStateCompletedEventHandler queryOrderStateCompletedEventHandler = this.mu;
				QueryOrderStateCompletedEventHandler queryOrderStateCompletedEventHandler2;
				do
				{
					queryOrderStateCompletedEventHandler2 = queryOrderStateCompletedEventHandler;
					// Removal never touches the delegate the caller passed in. Only the stored
					// list in mu is replaced.
					QueryOrderStateCompletedEventHandler value2 = (QueryOrderStateCompletedEventHandler)Delegate.Remove(queryOrderStateCompletedEventHandler2, value);
					queryOrderStateCompletedEventHandler = Interlocked.CompareExchange(ref this.mu, value2, queryOrderStateCompletedEventHandler2);
				}
				while ((object)queryOrderStateCompletedEventHandler != queryOrderStateCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to UpdateRetApplyStateCompleted are kept in mv.
		/// </summary>
		public event UpdateRetApplyStateCompletedEventHandler UpdateRetApplyStateCompleted
		{
			add
			{
				UpdateRetApplyStateCompletedEventHandler updateRetApplyStateCompletedEventHandler = this.mv;
				UpdateRetApplyStateCompletedEventHandler updateRetApplyStateCompletedEventHandler2;
				do
				{
					updateRetApplyStateCompletedEventHandler2 = updateRetApplyStateCompletedEventHandler;
					// Contention on mv affects only this event's accessors. The retry loops of the
					// other events, each on its own field, proceed independently.
					UpdateRetApplyStateCompletedEventHandler value2 = (UpdateRetApplyStateCompletedEventHandler)Delegate.Combine(updateRetApplyStateCompletedEventHandler2, value);
					updateRetApplyStateCompletedEventHandler = Interlocked.CompareExchange(ref this.mv, value2, updateRetApplyStateCompletedEventHandler2);
				}
				while ((object)updateRetApplyStateCompletedEventHandler != updateRetApplyStateCompletedEventHandler2);
			}
			remove
			{
				UpdateRetApplyStateCompletedEventHandler updateRetApplyStateCompletedEventHandler = this.mv;
				UpdateRetApplyStateCompletedEventHandler updateRetApplyStateCompletedEventHandler2;
				do
				{
					updateRetApplyStateCompletedEventHandler2 = updateRetApplyStateCompletedEventHandler;
					// The same snapshot reference is both Remove's input and CompareExchange's
					// comparand. Using two separate reads of mv here could let a change slip
					// between them.
					UpdateRetApplyStateCompletedEventHandler value2 = (UpdateRetApplyStateCompletedEventHandler)Delegate.Remove(updateRetApplyStateCompletedEventHandler2, value);
					updateRetApplyStateCompletedEventHandler = Interlocked.CompareExchange(ref this.mv, value2, updateRetApplyStateCompletedEventHandler2);
				}
				while ((object)updateRetApplyStateCompletedEventHandler != updateRetApplyStateCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetItemInfoByBasCompleted are kept in mw.
		/// </summary>
		public event GetItemInfoByBasCompletedEventHandler GetItemInfoByBasCompleted
		{
			add
			{
				GetItemInfoByBasCompletedEventHandler getItemInfoByBasCompletedEventHandler = this.mw;
				GetItemInfoByBasCompletedEventHandler getItemInfoByBasCompletedEventHandler2;
				do
				{
					getItemInfoByBasCompletedEventHandler2 = getItemInfoByBasCompletedEventHandler;
					// When mw is null the first add stores value directly, and mw becomes non-null
					// from then on until the last handler is removed.
					GetItemInfoByBasCompletedEventHandler value2 = (GetItemInfoByBasCompletedEventHandler)Delegate.Combine(getItemInfoByBasCompletedEventHandler2, value);
					getItemInfoByBasCompletedEventHandler = Interlocked.CompareExchange(ref this.mw, value2, getItemInfoByBasCompletedEventHandler2);
				}
				while ((object)getItemInfoByBasCompletedEventHandler != getItemInfoByBasCompletedEventHandler2);
			}
			remove
			{
				GetItemInfoByBasCompletedEventHandler getItemInfoByBasCompletedEventHandler = this.mw;
				GetItemInfoByBasCompletedEventHandler getItemInfoByBasCompletedEventHandler2;
				do
				{
					getItemInfoByBasCompletedEventHandler2 = getItemInfoByBasCompletedEventHandler;
					// Removing every handler one by one from mw ends with null, the same state the
					// field started in.
					GetItemInfoByBasCompletedEventHandler value2 = (GetItemInfoByBasCompletedEventHandler)Delegate.Remove(getItemInfoByBasCompletedEventHandler2, value);
					getItemInfoByBasCompletedEventHandler = Interlocked.CompareExchange(ref this.mw, value2, getItemInfoByBasCompletedEventHandler2);
				}
				while ((object)getItemInfoByBasCompletedEventHandler != getItemInfoByBasCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetPSPriceCompleted are kept in mx.
		/// </summary>
		public event GetPSPriceCompletedEventHandler GetPSPriceCompleted
		{
			add
			{
				GetPSPriceCompletedEventHandler getPSPriceCompletedEventHandler = this.mx;
				GetPSPriceCompletedEventHandler getPSPriceCompletedEventHandler2;
				do
				{
					getPSPriceCompletedEventHandler2 = getPSPriceCompletedEventHandler;
					// A handler that throws is not detected here. The accessor only maintains the
					// list and runs none of its handlers.
					GetPSPriceCompletedEventHandler value2 = (GetPSPriceCompletedEventHandler)Delegate.Combine(getPSPriceCompletedEventHandler2, value);
					getPSPriceCompletedEventHandler = Interlocked.CompareExchange(ref this.mx, value2, getPSPriceCompletedEventHandler2);
				}
				while ((object)getPSPriceCompletedEventHandler != getPSPriceCompletedEventHandler2);
			}
			remove
			{
				GetPSPriceCompletedEventHandler getPSPriceCompletedEventHandler = this.mx;
				GetPSPriceCompletedEventHandler getPSPriceCompletedEventHandler2;
				do
				{
					getPSPriceCompletedEventHandler2 = getPSPriceCompletedEventHandler;
					// An unsubscription that loses the race is retried automatically. A caller of
					// -= on this event needs no retry logic of its own.
					GetPSPriceCompletedEventHandler value2 = (GetPSPriceCompletedEventHandler)Delegate.Remove(getPSPriceCompletedEventHandler2, value);
					getPSPriceCompletedEventHandler = Interlocked.CompareExchange(ref this.mx, value2, getPSPriceCompletedEventHandler2);
				}
				while ((object)getPSPriceCompletedEventHandler != getPSPriceCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetItemInfoByAllWeightCompleted are kept in my.
		/// </summary>
		public event GetItemInfoByAllWeightCompletedEventHandler GetItemInfoByAllWeightCompleted
		{
			add
			{
				GetItemInfoByAllWeightCompletedEventHandler getItemInfoByAllWeightCompletedEventHandler = this.my;
				GetItemInfoByAllWeightCompletedEventHandler getItemInfoByAllWeightCompletedEventHandler2;
				do
				{
					getItemInfoByAllWeightCompletedEventHandler2 = getItemInfoByAllWeightCompletedEventHandler;
					// The snapshot read before the loop may already be stale. The first exchange
					// detects that, so stale reads cost a retry but never a lost update.
					GetItemInfoByAllWeightCompletedEventHandler value2 = (GetItemInfoByAllWeightCompletedEventHandler)Delegate.Combine(getItemInfoByAllWeightCompletedEventHandler2, value);
					getItemInfoByAllWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.my, value2, getItemInfoByAllWeightCompletedEventHandler2);
				}
				while ((object)getItemInfoByAllWeightCompletedEventHandler != getItemInfoByAllWeightCompletedEventHandler2);
			}
			remove
			{
				GetItemInfoByAllWeightCompletedEventHandler getItemInfoByAllWeightCompletedEventHandler = this.my;
				GetItemInfoByAllWeightCompletedEventHandler getItemInfoByAllWeightCompletedEventHandler2;
				do
				{
					getItemInfoByAllWeightCompletedEventHandler2 = getItemInfoByAllWeightCompletedEventHandler;
					// Remove with a value of a different handler type could not reach this point.
					// The accessor's parameter already has the exact handler type of my.
					GetItemInfoByAllWeightCompletedEventHandler value2 = (GetItemInfoByAllWeightCompletedEventHandler)Delegate.Remove(getItemInfoByAllWeightCompletedEventHandler2, value);
					getItemInfoByAllWeightCompletedEventHandler = Interlocked.CompareExchange(ref this.my, value2, getItemInfoByAllWeightCompletedEventHandler2);
				}
				while ((object)getItemInfoByAllWeightCompletedEventHandler != getItemInfoByAllWeightCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GetPXItemInfoCompleted are kept in mz, the last field in this series.
		/// </summary>
		public event GetPXItemInfoCompletedEventHandler GetPXItemInfoCompleted
		{
			add
			{
				GetPXItemInfoCompletedEventHandler getPXItemInfoCompletedEventHandler = this.mz;
				GetPXItemInfoCompletedEventHandler getPXItemInfoCompletedEventHandler2;
				do
				{
					getPXItemInfoCompletedEventHandler2 = getPXItemInfoCompletedEventHandler;
					// As in the other events here, adding succeeds only once the combined list has
					// been built from the latest value of mz.
					GetPXItemInfoCompletedEventHandler value2 = (GetPXItemInfoCompletedEventHandler)Delegate.Combine(getPXItemInfoCompletedEventHandler2, value);
					getPXItemInfoCompletedEventHandler = Interlocked.CompareExchange(ref this.mz, value2, getPXItemInfoCompletedEventHandler2);
				}
				while ((object)getPXItemInfoCompletedEventHandler != getPXItemInfoCompletedEventHandler2);
			}
			remove
			{
				GetPXItemInfoCompletedEventHandler getPXItemInfoCompletedEventHandler = this.mz;
				GetPXItemInfoCompletedEventHandler getPXItemInfoCompletedEventHandler2;
				do
				{
					getPXItemInfoCompletedEventHandler2 = getPXItemInfoCompletedEventHandler;
					// Once the exchange succeeds, the removal is visible to every later reader of
					// mz. A reader that took its copy earlier still holds the old list.
					GetPXItemInfoCompletedEventHandler value2 = (GetPXItemInfoCompletedEventHandler)Delegate.Remove(getPXItemInfoCompletedEventHandler2, value);
					getPXItemInfoCompletedEventHandler = Interlocked.CompareExchange(ref this.mz, value2, getPXItemInfoCompletedEventHandler2);
				}
				while ((object)getPXItemInfoCompletedEventHandler != getPXItemInfoCompletedEventHandler2);
			}
		}
	}
}
