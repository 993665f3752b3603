using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace POSUpdate.WebServicePosInfo
{
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="PosServiceSoap", Namespace="http://ishop4.evmetor.com.cn/")]
    [XmlInclude(typeof(BaseEntity))]
    [XmlInclude(typeof(BaseEntityDTO))]
    [XmlInclude(typeof(BaseSheetDetailDTO))]
public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public event FunCheck24CompletedEventHandler FunCheck24Completed;

    /// <remarks/>
    public event FunCheck31CompletedEventHandler FunCheck31Completed;

    /// <remarks/>
    public event FunCheck99CompletedEventHandler FunCheck99Completed;

    /// <remarks/>
    public event SetRecordSheetCheckCompletedEventHandler SetRecordSheetCheckCompleted;

    /// <remarks/>
    public event GetBsetSmallReserveCompletedEventHandler GetBsetSmallReserveCompleted;
    
    /// <remarks/>
    public event GetDYSheetInfoCompletedEventHandler GetDYSheetInfoCompleted;
    
    /// <remarks/>
    public event PdBatchNoSelectCompletedEventHandler PdBatchNoSelectCompleted;
    
    /// <remarks/>
    public event AddCRSheetCompletedEventHandler AddCRSheetCompleted;
    
    /// <remarks/>
    public event GetSingleVipByIdCompletedEventHandler GetSingleVipByIdCompleted;

    /// <remarks/>
    public event SavCardNewUpdatePassCompletedEventHandler SavCardNewUpdatePassCompleted;
    
    /// <remarks/>
    public event AddXQSheetCompletedEventHandler AddXQSheetCompleted;
    
    /// <remarks/>
    public event AuditXQSheetCompletedEventHandler AuditXQSheetCompleted;

    /// <remarks/>
    public event GetWXShopIdCompletedEventHandler GetWXShopIdCompleted;

    /// <remarks/>
    public event GetAppointmentListCompletedEventHandler GetAppointmentListCompleted;
    
    /// <remarks/>
    public event GetAppointmentCompletedEventHandler GetAppointmentCompleted;
    
    /// <remarks/>
    public event AddAppointmentCompletedEventHandler AddAppointmentCompleted;
    
    /// <remarks/>
    public event DeleteAppointmentsCompletedEventHandler DeleteAppointmentsCompleted;
    
    /// <remarks/>
    public event UpdateAppointmentCompletedEventHandler UpdateAppointmentCompleted;
    
    /// <remarks/>
    public event ConfirmAppointmentCompletedEventHandler ConfirmAppointmentCompleted;
    
    /// <remarks/>
    public event CancelAppointmentCompletedEventHandler CancelAppointmentCompleted;
    
    /// <remarks/>
    public event ActiveAppointmentCompletedEventHandler ActiveAppointmentCompleted;
    
    /// <remarks/>
    public event GetTechnicianInfosCompletedEventHandler GetTechnicianInfosCompleted;
    
    /// <remarks/>
    public event GetJcPlanListCompletedEventHandler GetJcPlanListCompleted;
    
    /// <remarks/>
    public event GetJiCiPlanListByBranchNoCompletedEventHandler GetJiCiPlanListByBranchNoCompleted;
    
    /// <remarks/>
    public event GetJiShiInfosCompletedEventHandler GetJiShiInfosCompleted;
    
    /// <remarks/>
    public event GetJiciSheetQuickJiCiConsumeNewCompletedEventHandler GetJiciSheetQuickJiCiConsumeNewCompleted;
    
    /// <remarks/>
    public event IsVipStoredExistsCompletedEventHandler IsVipStoredExistsCompleted;
    
    /// <remarks/>
    public event GetJiCiConsumeListCompletedEventHandler GetJiCiConsumeListCompleted;
}
}
