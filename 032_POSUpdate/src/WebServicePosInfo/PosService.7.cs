/*
 * Exposes completion events on a SOAP client proxy derived from SoapHttpClientProtocol, each with
 * explicit add and remove accessors instead of field-like events. Every accessor reads one
 * delegate field, merges or strips the given handler with System.Delegate.Combine or Remove, casts
 * the result back to the event's handler type and stores it in the same field. Each of the 28
 * events owns a distinct field, taken in order from ep through ez and then fa through fq. No two
 * events share a field, so subscribers of one event never see another event's completions.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers are kept in ep; when ep is null, Combine returns the new handler itself, so
        /// the first subscription needs no special case.
        /// </summary>
        public event ExsitAgencyCompletedEventHandler ExsitAgencyCompleted {
            add {
                // The cast is required because Combine returns the base Delegate type. For
                // example, adding h1 then h2 turns ep from null into h1 and then into a list that
                // calls h1 before h2.
                this.ep = ((ExsitAgencyCompletedEventHandler)(System.Delegate.Combine(this.ep, value)));
            }
            remove {
                // Remove deletes the last matching occurrence only, so a handler added twice stays
                // subscribed once after one removal. Removing a handler that was never added
                // leaves ep unchanged, and removing the only handler sets ep back to null.
                this.ep = ((ExsitAgencyCompletedEventHandler)(System.Delegate.Remove(this.ep, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, with its own list in eq; its subscribers are kept apart from
        /// those of ExsitAgencyCompleted.
        /// </summary>
        public event GetGuideClsListCompletedEventHandler GetGuideClsListCompleted {
            add {
                this.eq = ((GetGuideClsListCompletedEventHandler)(System.Delegate.Combine(this.eq, value)));
            }
            remove {
                this.eq = ((GetGuideClsListCompletedEventHandler)(System.Delegate.Remove(this.eq, value)));
            }
        }
        
        /// <summary>
        /// Handlers live in er; adding the same handler twice makes it run twice per invocation of
        /// the stored list.
        /// </summary>
        public event GetAgencyClsListCompletedEventHandler GetAgencyClsListCompleted {
            add {
                this.er = ((GetAgencyClsListCompletedEventHandler)(System.Delegate.Combine(this.er, value)));
            }
            remove {
                this.er = ((GetAgencyClsListCompletedEventHandler)(System.Delegate.Remove(this.er, value)));
            }
        }
        
        /// <summary>
        /// Backed by es, following the same Combine and Remove rules as the events above.
        /// </summary>
        public event SaveRecordSheetCompletedEventHandler SaveRecordSheetCompleted {
            add {
                this.es = ((SaveRecordSheetCompletedEventHandler)(System.Delegate.Combine(this.es, value)));
            }
            remove {
                this.es = ((SaveRecordSheetCompletedEventHandler)(System.Delegate.Remove(this.es, value)));
            }
        }
        
        /// <summary>
        /// Backed by et; order of subscription is kept, so earlier handlers run first when the
        /// combined delegate is invoked.
        /// </summary>
        public event UpdateRecordSheetCompletedEventHandler UpdateRecordSheetCompleted {
            add {
                this.et = ((UpdateRecordSheetCompletedEventHandler)(System.Delegate.Combine(this.et, value)));
            }
            remove {
                this.et = ((UpdateRecordSheetCompletedEventHandler)(System.Delegate.Remove(this.et, value)));
            }
        }
        
        /// <summary>
        /// Backed by eu; unsubscribing a handler that is not present is silently ignored rather
        /// than throwing.
        /// </summary>
        public event StopRecordSheetCompletedEventHandler StopRecordSheetCompleted {
            add {
                this.eu = ((StopRecordSheetCompletedEventHandler)(System.Delegate.Combine(this.eu, value)));
            }
            remove {
                this.eu = ((StopRecordSheetCompletedEventHandler)(System.Delegate.Remove(this.eu, value)));
            }
        }
        
        /// <summary>
        /// Backed by ev; handlers must match InsertRecordGuideCompletedEventHandler exactly, which
        /// the typed accessor enforces at compile time.
        /// </summary>
        public event InsertRecordGuideCompletedEventHandler InsertRecordGuideCompleted {
            add {
                this.ev = ((InsertRecordGuideCompletedEventHandler)(System.Delegate.Combine(this.ev, value)));
            }
            remove {
                this.ev = ((InsertRecordGuideCompletedEventHandler)(System.Delegate.Remove(this.ev, value)));
            }
        }
        
        /// <summary>
        /// Backed by ew, kept separate from ev even though both names concern guides.
        /// </summary>
        public event InsertGuideAgencyCompletedEventHandler InsertGuideAgencyCompleted {
            add {
                this.ew = ((InsertGuideAgencyCompletedEventHandler)(System.Delegate.Combine(this.ew, value)));
            }
            remove {
                this.ew = ((InsertGuideAgencyCompletedEventHandler)(System.Delegate.Remove(this.ew, value)));
            }
        }
        
        /// <summary>
        /// Backed by ex; once every handler is removed the field returns to null.
        /// </summary>
        public event DeleteRecordGuideCompletedEventHandler DeleteRecordGuideCompleted {
            add {
                this.ex = ((DeleteRecordGuideCompletedEventHandler)(System.Delegate.Combine(this.ex, value)));
            }
            remove {
                this.ex = ((DeleteRecordGuideCompletedEventHandler)(System.Delegate.Remove(this.ex, value)));
            }
        }
        
        /// <summary>
        /// Backed by ey, following the same add and remove rules.
        /// </summary>
        public event GetProvinceListCompletedEventHandler GetProvinceListCompleted {
            add {
                this.ey = ((GetProvinceListCompletedEventHandler)(System.Delegate.Combine(this.ey, value)));
            }
            remove {
                this.ey = ((GetProvinceListCompletedEventHandler)(System.Delegate.Remove(this.ey, value)));
            }
        }
        
        /// <summary>
        /// Backed by ez, the last field in the e-prefixed run; the next event continues with fa.
        /// </summary>
        public event GetRecordListWithGuideCompletedEventHandler GetRecordListWithGuideCompleted {
            add {
                this.ez = ((GetRecordListWithGuideCompletedEventHandler)(System.Delegate.Combine(this.ez, value)));
            }
            remove {
                this.ez = ((GetRecordListWithGuideCompletedEventHandler)(System.Delegate.Remove(this.ez, value)));
            }
        }
        
        /// <summary>
        /// Backed by fa; Combine with a null handler value returns the existing list unchanged, so
        /// subscribing null adds nothing.
        /// </summary>
        public event IsConsumeCompletedEventHandler IsConsumeCompleted {
            add {
                this.fa = ((IsConsumeCompletedEventHandler)(System.Delegate.Combine(this.fa, value)));
            }
            remove {
                this.fa = ((IsConsumeCompletedEventHandler)(System.Delegate.Remove(this.fa, value)));
            }
        }
        
        /// <summary>
        /// Backed by fb, kept apart from the GetPayWayByWhereCompleted list in fc.
        /// </summary>
        public event GetPayWayCompletedEventHandler GetPayWayCompleted {
            add {
                this.fb = ((GetPayWayCompletedEventHandler)(System.Delegate.Combine(this.fb, value)));
            }
            remove {
                this.fb = ((GetPayWayCompletedEventHandler)(System.Delegate.Remove(this.fb, value)));
            }
        }
        
        /// <summary>
        /// Backed by fc; both pay-way events can be subscribed independently without one handler
        /// firing for the other.
        /// </summary>
        public event GetPayWayByWhereCompletedEventHandler GetPayWayByWhereCompleted {
            add {
                this.fc = ((GetPayWayByWhereCompletedEventHandler)(System.Delegate.Combine(this.fc, value)));
            }
            remove {
                this.fc = ((GetPayWayByWhereCompletedEventHandler)(System.Delegate.Remove(this.fc, value)));
            }
        }
        
        /// <summary>
        /// Backed by fd, following the same pattern.
        /// </summary>
        public event CheckReceptionNoCompletedEventHandler CheckReceptionNoCompleted {
            add {
                this.fd = ((CheckReceptionNoCompletedEventHandler)(System.Delegate.Combine(this.fd, value)));
            }
            remove {
                this.fd = ((CheckReceptionNoCompletedEventHandler)(System.Delegate.Remove(this.fd, value)));
            }
        }
        
        /// <summary>
        /// Backed by fe; removal of the last remaining handler yields null in fe.
        /// </summary>
        public event IsExistNoCompletedEventHandler IsExistNoCompleted {
            add {
                this.fe = ((IsExistNoCompletedEventHandler)(System.Delegate.Combine(this.fe, value)));
            }
            remove {
                this.fe = ((IsExistNoCompletedEventHandler)(System.Delegate.Remove(this.fe, value)));
            }
        }
        
        /// <summary>
        /// Backed by ff; the sheet-info events from here through GetJOSheetInfoCompleted each own a
        /// separate field.
        /// </summary>
        public event GetSOSheetInfoCompletedEventHandler GetSOSheetInfoCompleted {
            add {
                this.ff = ((GetSOSheetInfoCompletedEventHandler)(System.Delegate.Combine(this.ff, value)));
            }
            remove {
                this.ff = ((GetSOSheetInfoCompletedEventHandler)(System.Delegate.Remove(this.ff, value)));
            }
        }
        
        /// <summary>
        /// Backed by fg, with the same Combine and Remove semantics.
        /// </summary>
        public event GetPISheetInfoCompletedEventHandler GetPISheetInfoCompleted {
            add {
                this.fg = ((GetPISheetInfoCompletedEventHandler)(System.Delegate.Combine(this.fg, value)));
            }
            remove {
                this.fg = ((GetPISheetInfoCompletedEventHandler)(System.Delegate.Remove(this.fg, value)));
            }
        }
        
        /// <summary>
        /// Backed by fh, kept apart from the phone check list in fi.
        /// </summary>
        public event IsGuideNameRepeatCompletedEventHandler IsGuideNameRepeatCompleted {
            add {
                this.fh = ((IsGuideNameRepeatCompletedEventHandler)(System.Delegate.Combine(this.fh, value)));
            }
            remove {
                this.fh = ((IsGuideNameRepeatCompletedEventHandler)(System.Delegate.Remove(this.fh, value)));
            }
        }
        
        /// <summary>
        /// Backed by fi, following the same pattern.
        /// </summary>
        public event IsGuidePhoneRepeatCompletedEventHandler IsGuidePhoneRepeatCompleted {
            add {
                this.fi = ((IsGuidePhoneRepeatCompletedEventHandler)(System.Delegate.Combine(this.fi, value)));
            }
            remove {
                this.fi = ((IsGuidePhoneRepeatCompletedEventHandler)(System.Delegate.Remove(this.fi, value)));
            }
        }
        
        /// <summary>
        /// Backed by fj, following the same pattern.
        /// </summary>
        public event GetRecordNoCompletedEventHandler GetRecordNoCompleted {
            add {
                this.fj = ((GetRecordNoCompletedEventHandler)(System.Delegate.Combine(this.fj, value)));
            }
            remove {
                this.fj = ((GetRecordNoCompletedEventHandler)(System.Delegate.Remove(this.fj, value)));
            }
        }
        
        /// <summary>
        /// Backed by fk, following the same pattern.
        /// </summary>
        public event GetDISheetInfoCompletedEventHandler GetDISheetInfoCompleted {
            add {
                this.fk = ((GetDISheetInfoCompletedEventHandler)(System.Delegate.Combine(this.fk, value)));
            }
            remove {
                this.fk = ((GetDISheetInfoCompletedEventHandler)(System.Delegate.Remove(this.fk, value)));
            }
        }
        
        /// <summary>
        /// Backed by fl, following the same pattern.
        /// </summary>
        public event GetDOSheetInfoCompletedEventHandler GetDOSheetInfoCompleted {
            add {
                this.fl = ((GetDOSheetInfoCompletedEventHandler)(System.Delegate.Combine(this.fl, value)));
            }
            remove {
                this.fl = ((GetDOSheetInfoCompletedEventHandler)(System.Delegate.Remove(this.fl, value)));
            }
        }
        
        /// <summary>
        /// Backed by fm, the last of the sheet-info events.
        /// </summary>
        public event GetJOSheetInfoCompletedEventHandler GetJOSheetInfoCompleted {
            add {
                this.fm = ((GetJOSheetInfoCompletedEventHandler)(System.Delegate.Combine(this.fm, value)));
            }
            remove {
                this.fm = ((GetJOSheetInfoCompletedEventHandler)(System.Delegate.Remove(this.fm, value)));
            }
        }
        
        /// <summary>
        /// Backed by fn; the Vip events from here to the end of the class use fn through fq in
        /// order.
        /// </summary>
        public event GetVipLastFlowCompletedEventHandler GetVipLastFlowCompleted {
            add {
                this.fn = ((GetVipLastFlowCompletedEventHandler)(System.Delegate.Combine(this.fn, value)));
            }
            remove {
                this.fn = ((GetVipLastFlowCompletedEventHandler)(System.Delegate.Remove(this.fn, value)));
            }
        }
        
        /// <summary>
        /// Backed by fo, following the same pattern.
        /// </summary>
        public event GetVipUsualBrandCompletedEventHandler GetVipUsualBrandCompleted {
            add {
                this.fo = ((GetVipUsualBrandCompletedEventHandler)(System.Delegate.Combine(this.fo, value)));
            }
            remove {
                this.fo = ((GetVipUsualBrandCompletedEventHandler)(System.Delegate.Remove(this.fo, value)));
            }
        }
        
        /// <summary>
        /// Backed by fp, following the same pattern.
        /// </summary>
        public event GetVipUsualGoodsCompletedEventHandler GetVipUsualGoodsCompleted {
            add {
                this.fp = ((GetVipUsualGoodsCompletedEventHandler)(System.Delegate.Combine(this.fp, value)));
            }
            remove {
                this.fp = ((GetVipUsualGoodsCompletedEventHandler)(System.Delegate.Remove(this.fp, value)));
            }
        }
        
        /// <summary>
        /// Backed by fq, the last field in the sequence that began with ep.
        /// </summary>
        public event GetVipJiciCompletedEventHandler GetVipJiciCompleted {
            add {
                // As with every add accessor here, the result replaces the whole field value; the
                // earlier delegate list is not modified, because Combine builds a new one.
                this.fq = ((GetVipJiciCompletedEventHandler)(System.Delegate.Combine(this.fq, value)));
            }
            remove {
                // As with every remove accessor here, Remove also returns a new delegate or null,
                // so the stored field is always reassigned instead of being edited.
                this.fq = ((GetVipJiciCompletedEventHandler)(System.Delegate.Remove(this.fq, value)));
            }
        }
    }
}
