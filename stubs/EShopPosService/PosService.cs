// Stand-in for the eShop back office's PosService.asmx (procode/Rtm/PosService.asmx): only GetKZVipInfo, which
// records each member table it gets as an XML file in App_Data/GetKZVipInfo/.
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Services;

namespace EShopPosService
{
    [WebService(Namespace = "http://pos-service.example/")]
    [WebServiceBinding(Name = "PosServiceSoap", ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class PosService : WebService
    {
        [WebMethod]
        public void GetKZVipInfo(DataTable dt)
        {
            string dir = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "GetKZVipInfo");
            Directory.CreateDirectory(dir);
            dt.WriteXml(Path.Combine(dir, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".xml"), XmlWriteMode.WriteSchema);
        }
    }
}
