namespace JALVINO.XN6.Domain.Admin.Contract
{
    /// <summary>
    /// System parameter ids (t_sys_system.sys_var_id) used by name.
    /// </summary>
    public enum SysVar
    {
        add_pi_operid,
        cold_chain_func,
        item_multi_unit,
        pi_update_saleprice,
        pur_add_mainsup,
        pur_daySum_statistics,
        purchase_kcsl
    }
}
