namespace EVMETOR.ESHOP5.Garnonix
{
    /// <summary>促销方案主表接口</summary>
    public interface It_rm_plan_master { }

    /// <summary>销售流水接口</summary>
    public interface It_rm_saleflow { }

    /// <summary>会员类别折扣接口</summary>
    public interface It_rm_vip_cls_discount { }

    /// <summary>会员信息接口</summary>
    public interface It_rm_vip_info { }

    /// <summary>促销方案扩展接口</summary>
    public interface It_rm_plan_master_extend
    {
        /// <summary>活动实例</summary>
        It_rm_plan_master PlanModel { get; }
    }
}
