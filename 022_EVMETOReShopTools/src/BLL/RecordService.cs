/*
 * Passes record loading and function execution straight through to one FunctionDal instance,
 * adding no logic of its own; the two ExecFunc overloads differ only in list element type.
 */
using System.Collections.Generic;
using EVMETOR.eShop.Tools.Model;
using System.ServiceProcess;
using EVMETOR.eShop.Tools.Dal;

namespace EVMETOR.eShop.Tools.BLL
{
    public class RecordService
    {
        FunctionDal _dal=new FunctionDal();
        public List<YCGNModel> LoadData(string type)
        {
            return _dal.LoadData(type);
        }
        public bool ExecFunc(List<YCGNModel> list)
        {
            return _dal.ExecFunc(list);
        }
        public bool ExecFunc(List<string> list)
        {
            return _dal.ExecFunc(list);
        }
    }
}
