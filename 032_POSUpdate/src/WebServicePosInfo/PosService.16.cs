namespace POSUpdate.WebServicePosInfo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event JiCiRetOrderCompletedEventHandler JiCiRetOrderCompleted {
            add {
                JiCiRetOrderCompletedEventHandler current = JiCiRetOrderCompletedEvent;
                JiCiRetOrderCompletedEventHandler original;
                do {
                    original = current;
                    JiCiRetOrderCompletedEventHandler combined = (JiCiRetOrderCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref JiCiRetOrderCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                JiCiRetOrderCompletedEventHandler current = JiCiRetOrderCompletedEvent;
                JiCiRetOrderCompletedEventHandler original;
                do {
                    original = current;
                    JiCiRetOrderCompletedEventHandler reduced = (JiCiRetOrderCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref JiCiRetOrderCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event UpJiCiApprovedSheetCompletedEventHandler UpJiCiApprovedSheetCompleted {
            add {
                UpJiCiApprovedSheetCompletedEventHandler current = UpJiCiApprovedSheetCompletedEvent;
                UpJiCiApprovedSheetCompletedEventHandler original;
                do {
                    original = current;
                    UpJiCiApprovedSheetCompletedEventHandler combined = (UpJiCiApprovedSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpJiCiApprovedSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                UpJiCiApprovedSheetCompletedEventHandler current = UpJiCiApprovedSheetCompletedEvent;
                UpJiCiApprovedSheetCompletedEventHandler original;
                do {
                    original = current;
                    UpJiCiApprovedSheetCompletedEventHandler reduced = (UpJiCiApprovedSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpJiCiApprovedSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GetSheetListCompletedEventHandler GetSheetListCompleted {
            add {
                GetSheetListCompletedEventHandler current = GetSheetListCompletedEvent;
                GetSheetListCompletedEventHandler original;
                do {
                    original = current;
                    GetSheetListCompletedEventHandler combined = (GetSheetListCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSheetListCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetSheetListCompletedEventHandler current = GetSheetListCompletedEvent;
                GetSheetListCompletedEventHandler original;
                do {
                    original = current;
                    GetSheetListCompletedEventHandler reduced = (GetSheetListCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSheetListCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GetDYSheetListOfCJCompletedEventHandler GetDYSheetListOfCJCompleted {
            add {
                GetDYSheetListOfCJCompletedEventHandler current = GetDYSheetListOfCJCompletedEvent;
                GetDYSheetListOfCJCompletedEventHandler original;
                do {
                    original = current;
                    GetDYSheetListOfCJCompletedEventHandler combined = (GetDYSheetListOfCJCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDYSheetListOfCJCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetDYSheetListOfCJCompletedEventHandler current = GetDYSheetListOfCJCompletedEvent;
                GetDYSheetListOfCJCompletedEventHandler original;
                do {
                    original = current;
                    GetDYSheetListOfCJCompletedEventHandler reduced = (GetDYSheetListOfCJCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDYSheetListOfCJCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GetAPSheetCompletedEventHandler GetAPSheetCompleted {
            add {
                GetAPSheetCompletedEventHandler current = GetAPSheetCompletedEvent;
                GetAPSheetCompletedEventHandler original;
                do {
                    original = current;
                    GetAPSheetCompletedEventHandler combined = (GetAPSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetAPSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetAPSheetCompletedEventHandler current = GetAPSheetCompletedEvent;
                GetAPSheetCompletedEventHandler original;
                do {
                    original = current;
                    GetAPSheetCompletedEventHandler reduced = (GetAPSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetAPSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GetDYSheetCompletedEventHandler GetDYSheetCompleted {
            add {
                GetDYSheetCompletedEventHandler current = GetDYSheetCompletedEvent;
                GetDYSheetCompletedEventHandler original;
                do {
                    original = current;
                    GetDYSheetCompletedEventHandler combined = (GetDYSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDYSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetDYSheetCompletedEventHandler current = GetDYSheetCompletedEvent;
                GetDYSheetCompletedEventHandler original;
                do {
                    original = current;
                    GetDYSheetCompletedEventHandler reduced = (GetDYSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDYSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event UpDYSheetCompletedEventHandler UpDYSheetCompleted {
            add {
                UpDYSheetCompletedEventHandler current = UpDYSheetCompletedEvent;
                UpDYSheetCompletedEventHandler original;
                do {
                    original = current;
                    UpDYSheetCompletedEventHandler combined = (UpDYSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpDYSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                UpDYSheetCompletedEventHandler current = UpDYSheetCompletedEvent;
                UpDYSheetCompletedEventHandler original;
                do {
                    original = current;
                    UpDYSheetCompletedEventHandler reduced = (UpDYSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpDYSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event UpAPSheetCompletedEventHandler UpAPSheetCompleted {
            add {
                UpAPSheetCompletedEventHandler current = UpAPSheetCompletedEvent;
                UpAPSheetCompletedEventHandler original;
                do {
                    original = current;
                    UpAPSheetCompletedEventHandler combined = (UpAPSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpAPSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                UpAPSheetCompletedEventHandler current = UpAPSheetCompletedEvent;
                UpAPSheetCompletedEventHandler original;
                do {
                    original = current;
                    UpAPSheetCompletedEventHandler reduced = (UpAPSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpAPSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event ApproveSheetCompletedEventHandler ApproveSheetCompleted {
            add {
                ApproveSheetCompletedEventHandler current = ApproveSheetCompletedEvent;
                ApproveSheetCompletedEventHandler original;
                do {
                    original = current;
                    ApproveSheetCompletedEventHandler combined = (ApproveSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ApproveSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                ApproveSheetCompletedEventHandler current = ApproveSheetCompletedEvent;
                ApproveSheetCompletedEventHandler original;
                do {
                    original = current;
                    ApproveSheetCompletedEventHandler reduced = (ApproveSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ApproveSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event DelSheetCompletedEventHandler DelSheetCompleted {
            add {
                DelSheetCompletedEventHandler current = DelSheetCompletedEvent;
                DelSheetCompletedEventHandler original;
                do {
                    original = current;
                    DelSheetCompletedEventHandler combined = (DelSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DelSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                DelSheetCompletedEventHandler current = DelSheetCompletedEvent;
                DelSheetCompletedEventHandler original;
                do {
                    original = current;
                    DelSheetCompletedEventHandler reduced = (DelSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DelSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event AfterDeleteByDYCompletedEventHandler AfterDeleteByDYCompleted {
            add {
                AfterDeleteByDYCompletedEventHandler current = AfterDeleteByDYCompletedEvent;
                AfterDeleteByDYCompletedEventHandler original;
                do {
                    original = current;
                    AfterDeleteByDYCompletedEventHandler combined = (AfterDeleteByDYCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AfterDeleteByDYCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                AfterDeleteByDYCompletedEventHandler current = AfterDeleteByDYCompletedEvent;
                AfterDeleteByDYCompletedEventHandler original;
                do {
                    original = current;
                    AfterDeleteByDYCompletedEventHandler reduced = (AfterDeleteByDYCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AfterDeleteByDYCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event AddDYSheetCompletedEventHandler AddDYSheetCompleted {
            add {
                AddDYSheetCompletedEventHandler current = AddDYSheetCompletedEvent;
                AddDYSheetCompletedEventHandler original;
                do {
                    original = current;
                    AddDYSheetCompletedEventHandler combined = (AddDYSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddDYSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                AddDYSheetCompletedEventHandler current = AddDYSheetCompletedEvent;
                AddDYSheetCompletedEventHandler original;
                do {
                    original = current;
                    AddDYSheetCompletedEventHandler reduced = (AddDYSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddDYSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event AddAPSheetCompletedEventHandler AddAPSheetCompleted {
            add {
                AddAPSheetCompletedEventHandler current = AddAPSheetCompletedEvent;
                AddAPSheetCompletedEventHandler original;
                do {
                    original = current;
                    AddAPSheetCompletedEventHandler combined = (AddAPSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddAPSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                AddAPSheetCompletedEventHandler current = AddAPSheetCompletedEvent;
                AddAPSheetCompletedEventHandler original;
                do {
                    original = current;
                    AddAPSheetCompletedEventHandler reduced = (AddAPSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddAPSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event ValidateDYSheetCompletedEventHandler ValidateDYSheetCompleted {
            add {
                ValidateDYSheetCompletedEventHandler current = ValidateDYSheetCompletedEvent;
                ValidateDYSheetCompletedEventHandler original;
                do {
                    original = current;
                    ValidateDYSheetCompletedEventHandler combined = (ValidateDYSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ValidateDYSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                ValidateDYSheetCompletedEventHandler current = ValidateDYSheetCompletedEvent;
                ValidateDYSheetCompletedEventHandler original;
                do {
                    original = current;
                    ValidateDYSheetCompletedEventHandler reduced = (ValidateDYSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ValidateDYSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event ValidateAPSheetCompletedEventHandler ValidateAPSheetCompleted {
            add {
                ValidateAPSheetCompletedEventHandler current = ValidateAPSheetCompletedEvent;
                ValidateAPSheetCompletedEventHandler original;
                do {
                    original = current;
                    ValidateAPSheetCompletedEventHandler combined = (ValidateAPSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ValidateAPSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                ValidateAPSheetCompletedEventHandler current = ValidateAPSheetCompletedEvent;
                ValidateAPSheetCompletedEventHandler original;
                do {
                    original = current;
                    ValidateAPSheetCompletedEventHandler reduced = (ValidateAPSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ValidateAPSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event InFillTendInfoCompletedEventHandler InFillTendInfoCompleted {
            add {
                InFillTendInfoCompletedEventHandler current = InFillTendInfoCompletedEvent;
                InFillTendInfoCompletedEventHandler original;
                do {
                    original = current;
                    InFillTendInfoCompletedEventHandler combined = (InFillTendInfoCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref InFillTendInfoCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                InFillTendInfoCompletedEventHandler current = InFillTendInfoCompletedEvent;
                InFillTendInfoCompletedEventHandler original;
                do {
                    original = current;
                    InFillTendInfoCompletedEventHandler reduced = (InFillTendInfoCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref InFillTendInfoCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event UpFillTendInfoCompletedEventHandler UpFillTendInfoCompleted {
            add {
                UpFillTendInfoCompletedEventHandler current = UpFillTendInfoCompletedEvent;
                UpFillTendInfoCompletedEventHandler original;
                do {
                    original = current;
                    UpFillTendInfoCompletedEventHandler combined = (UpFillTendInfoCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpFillTendInfoCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                UpFillTendInfoCompletedEventHandler current = UpFillTendInfoCompletedEvent;
                UpFillTendInfoCompletedEventHandler original;
                do {
                    original = current;
                    UpFillTendInfoCompletedEventHandler reduced = (UpFillTendInfoCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpFillTendInfoCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event AppTendSheetCompletedEventHandler AppTendSheetCompleted {
            add {
                AppTendSheetCompletedEventHandler current = AppTendSheetCompletedEvent;
                AppTendSheetCompletedEventHandler original;
                do {
                    original = current;
                    AppTendSheetCompletedEventHandler combined = (AppTendSheetCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AppTendSheetCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                AppTendSheetCompletedEventHandler current = AppTendSheetCompletedEvent;
                AppTendSheetCompletedEventHandler original;
                do {
                    original = current;
                    AppTendSheetCompletedEventHandler reduced = (AppTendSheetCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AppTendSheetCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GetTendVipInfoListCompletedEventHandler GetTendVipInfoListCompleted {
            add {
                GetTendVipInfoListCompletedEventHandler current = GetTendVipInfoListCompletedEvent;
                GetTendVipInfoListCompletedEventHandler original;
                do {
                    original = current;
                    GetTendVipInfoListCompletedEventHandler combined = (GetTendVipInfoListCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetTendVipInfoListCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetTendVipInfoListCompletedEventHandler current = GetTendVipInfoListCompletedEvent;
                GetTendVipInfoListCompletedEventHandler original;
                do {
                    original = current;
                    GetTendVipInfoListCompletedEventHandler reduced = (GetTendVipInfoListCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetTendVipInfoListCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GeteShop5TendVipInfoListCompletedEventHandler GeteShop5TendVipInfoListCompleted {
            add {
                GeteShop5TendVipInfoListCompletedEventHandler current = GeteShop5TendVipInfoListCompletedEvent;
                GeteShop5TendVipInfoListCompletedEventHandler original;
                do {
                    original = current;
                    GeteShop5TendVipInfoListCompletedEventHandler combined = (GeteShop5TendVipInfoListCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GeteShop5TendVipInfoListCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GeteShop5TendVipInfoListCompletedEventHandler current = GeteShop5TendVipInfoListCompletedEvent;
                GeteShop5TendVipInfoListCompletedEventHandler original;
                do {
                    original = current;
                    GeteShop5TendVipInfoListCompletedEventHandler reduced = (GeteShop5TendVipInfoListCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GeteShop5TendVipInfoListCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GetTendVipInfoListOfSearchCompletedEventHandler GetTendVipInfoListOfSearchCompleted {
            add {
                GetTendVipInfoListOfSearchCompletedEventHandler current = GetTendVipInfoListOfSearchCompletedEvent;
                GetTendVipInfoListOfSearchCompletedEventHandler original;
                do {
                    original = current;
                    GetTendVipInfoListOfSearchCompletedEventHandler combined = (GetTendVipInfoListOfSearchCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetTendVipInfoListOfSearchCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetTendVipInfoListOfSearchCompletedEventHandler current = GetTendVipInfoListOfSearchCompletedEvent;
                GetTendVipInfoListOfSearchCompletedEventHandler original;
                do {
                    original = current;
                    GetTendVipInfoListOfSearchCompletedEventHandler reduced = (GetTendVipInfoListOfSearchCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetTendVipInfoListOfSearchCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GeteShop5TendVipInfoListOfSearchCompletedEventHandler GeteShop5TendVipInfoListOfSearchCompleted {
            add {
                GeteShop5TendVipInfoListOfSearchCompletedEventHandler current = GeteShop5TendVipInfoListOfSearchCompletedEvent;
                GeteShop5TendVipInfoListOfSearchCompletedEventHandler original;
                do {
                    original = current;
                    GeteShop5TendVipInfoListOfSearchCompletedEventHandler combined = (GeteShop5TendVipInfoListOfSearchCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GeteShop5TendVipInfoListOfSearchCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GeteShop5TendVipInfoListOfSearchCompletedEventHandler current = GeteShop5TendVipInfoListOfSearchCompletedEvent;
                GeteShop5TendVipInfoListOfSearchCompletedEventHandler original;
                do {
                    original = current;
                    GeteShop5TendVipInfoListOfSearchCompletedEventHandler reduced = (GeteShop5TendVipInfoListOfSearchCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GeteShop5TendVipInfoListOfSearchCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GetCXItemCompletedEventHandler GetCXItemCompleted {
            add {
                GetCXItemCompletedEventHandler current = GetCXItemCompletedEvent;
                GetCXItemCompletedEventHandler original;
                do {
                    original = current;
                    GetCXItemCompletedEventHandler combined = (GetCXItemCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetCXItemCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetCXItemCompletedEventHandler current = GetCXItemCompletedEvent;
                GetCXItemCompletedEventHandler original;
                do {
                    original = current;
                    GetCXItemCompletedEventHandler reduced = (GetCXItemCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetCXItemCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event UpdateCXItemCompletedEventHandler UpdateCXItemCompleted {
            add {
                UpdateCXItemCompletedEventHandler current = UpdateCXItemCompletedEvent;
                UpdateCXItemCompletedEventHandler original;
                do {
                    original = current;
                    UpdateCXItemCompletedEventHandler combined = (UpdateCXItemCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateCXItemCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                UpdateCXItemCompletedEventHandler current = UpdateCXItemCompletedEvent;
                UpdateCXItemCompletedEventHandler original;
                do {
                    original = current;
                    UpdateCXItemCompletedEventHandler reduced = (UpdateCXItemCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateCXItemCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event GetPosWOrderCompletedEventHandler GetPosWOrderCompleted {
            add {
                GetPosWOrderCompletedEventHandler current = GetPosWOrderCompletedEvent;
                GetPosWOrderCompletedEventHandler original;
                do {
                    original = current;
                    GetPosWOrderCompletedEventHandler combined = (GetPosWOrderCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetPosWOrderCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetPosWOrderCompletedEventHandler current = GetPosWOrderCompletedEvent;
                GetPosWOrderCompletedEventHandler original;
                do {
                    original = current;
                    GetPosWOrderCompletedEventHandler reduced = (GetPosWOrderCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetPosWOrderCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }

        /// <remarks/>
        public event GetSOrderByWhereCompletedEventHandler GetSOrderByWhereCompleted {
            add {
                GetSOrderByWhereCompletedEventHandler current = GetSOrderByWhereCompletedEvent;
                GetSOrderByWhereCompletedEventHandler original;
                do {
                    original = current;
                    GetSOrderByWhereCompletedEventHandler combined = (GetSOrderByWhereCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSOrderByWhereCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetSOrderByWhereCompletedEventHandler current = GetSOrderByWhereCompletedEvent;
                GetSOrderByWhereCompletedEventHandler original;
                do {
                    original = current;
                    GetSOrderByWhereCompletedEventHandler reduced = (GetSOrderByWhereCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSOrderByWhereCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }

        /// <remarks/>
        public event GetSOrderByWhereNewCompletedEventHandler GetSOrderByWhereNewCompleted {
            add {
                GetSOrderByWhereNewCompletedEventHandler current = GetSOrderByWhereNewCompletedEvent;
                GetSOrderByWhereNewCompletedEventHandler original;
                do {
                    original = current;
                    GetSOrderByWhereNewCompletedEventHandler combined = (GetSOrderByWhereNewCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSOrderByWhereNewCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                GetSOrderByWhereNewCompletedEventHandler current = GetSOrderByWhereNewCompletedEvent;
                GetSOrderByWhereNewCompletedEventHandler original;
                do {
                    original = current;
                    GetSOrderByWhereNewCompletedEventHandler reduced = (GetSOrderByWhereNewCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSOrderByWhereNewCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
        
        /// <remarks/>
        public event DealSOrderCompletedEventHandler DealSOrderCompleted {
            add {
                DealSOrderCompletedEventHandler current = DealSOrderCompletedEvent;
                DealSOrderCompletedEventHandler original;
                do {
                    original = current;
                    DealSOrderCompletedEventHandler combined = (DealSOrderCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DealSOrderCompletedEvent, combined, original);
                } while (!ReferenceEquals(current, original));
            }
            remove {
                DealSOrderCompletedEventHandler current = DealSOrderCompletedEvent;
                DealSOrderCompletedEventHandler original;
                do {
                    original = current;
                    DealSOrderCompletedEventHandler reduced = (DealSOrderCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DealSOrderCompletedEvent, reduced, original);
                } while (!ReferenceEquals(current, original));
            }
        }
    }
}
