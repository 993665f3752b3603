/*
 * Sends this product's parameter table to the monitor's reportdog endpoint as JSON, retrying until
 * a reply arrives; failures are logged, not thrown.
 */
using System;
using System.Data;
using WxMessageSend;
using WxMessageSend.Comm;

namespace BLL.ProductBLL
{
    public class ProductEshop6 : ProductEshop5
    {
        public ProductEshop6(Model.ProductDataInfo p) : base(p) { ProductModel = p; }
        protected override void UploadBaseMess()
        {
                try
                {
                    DataTable dt = new DataTable();
                    dt = DataBll.GetParamMeterDT("思迅eShop小牛云商6");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // At most three posts; an empty or null reply counts as failure and
                        // triggers another try.
                        for (int i = 0; i < 3; i++)
                        {
                            string PostUrl = Model.GlobalVar.MonitorUrl + "/api/reportdog";
                            JsonSerializeHelper jsh = new JsonSerializeHelper();
                            string JsonStr = jsh.Serialize(dt); ;
                            // Removing every bracket turns a one-row array into a bare object;
                            // more rows leave comma-joined objects, and brackets inside values
                            // vanish too.
                            JsonStr = JsonStr.Replace("[", "");
                            JsonStr = JsonStr.Replace("]", "");
                            string PostResult = Comm.SmartHttp.Post(PostUrl, JsonStr);
                            BLL.ErrorLog.WriteOtherLog("main_run", "监测执行上传基础返回..." + PostResult);
                            if (!string.IsNullOrEmpty(PostResult))
                            {
                                break;
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Callers see no error; lookup and posting failures only reach the error log.
                    BLL.ErrorLog.WriteErrorLog("监测运行失败情况..." + ex.ToString());
                }
        }
    }
}
