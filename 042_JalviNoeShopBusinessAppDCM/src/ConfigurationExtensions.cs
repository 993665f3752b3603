/*
 * Registers the package-receive components of the DCM module on a shared Configuration.
 * RegistModule_DCM delegates to RegistPR and hands back the same configuration so calls can be
 * chained. Grid column and print settings are registered under string keys, while the sheet
 * validator and the business sheet service are registered with a null key.
 */
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Domain;
using JalviNo.eShop.BusinessApp.DCM.PR;
using JalviNo.eShop.BusinessApp.Service.DCM;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Configurations;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Entity.C;
using JALVINO.XN6.Entity.DCM;

namespace JalviNo.eShop.BusinessApp.DCM
{
    public static class ConfigurationExtensions
    {
        public static Configuration RegistModule_DCM(this Configuration configuration)
        {
            RegistPR(configuration); 

            return configuration;
        }

        static Configuration RegistPR(this Configuration configuration)
        {
            // PRGrid is bound under the key "PRGrid" to three interfaces, so that one key resolves
            // column settings, grant-aware column settings and print templates.
            configuration.SetDefault<IColumnSettings, PRGrid>("PRGrid", LifeStyle.Transient);
            configuration.SetDefault<IColumnSettingsUsingGrant, PRGrid>("PRGrid", LifeStyle.Transient);
            // No lifestyle is passed here, so this binding takes whatever lifestyle SetDefault
            // uses when none is given.
            configuration.SetDefault<IPrintTemplate, PRGrid>("PRGrid");

            configuration.SetDefault<IColumnSettings, JALVINO.XN6.Application.Col.ColumnSetting.PRQueryGrid>("PRQueryGrid", LifeStyle.Transient);
            configuration.SetDefault<IPrintSettings, JALVINO.XN6.Application.Col.PrintSetting.PRQueryGridPrintSetting>("PRQueryGrid", LifeStyle.Transient);



            // A null name is passed, so the binding is registered without a key.
            configuration.SetDefault<ISheetValidator<t_jh_packagereceive_master, t_jh_packagereceive_detail>, PRSheetValidator>(
                  null, LifeStyle.Transient);
            configuration.SetDefault<IBusinessSheetService<PRMasterDto, PRDetailDto, PROrderDto, PRItemDto,
                                                            t_jh_packagereceive_master, t_jh_packagereceive_detail>
                                                           , PRAppService>(
                 null, LifeStyle.Transient);


            return configuration;
        }
    }
}
