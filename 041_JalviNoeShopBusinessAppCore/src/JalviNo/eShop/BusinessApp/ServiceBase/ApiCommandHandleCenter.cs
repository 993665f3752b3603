/*
 * Dispatches API requests to handler classes by service name. Regist stores each name's type in a
 * static map and registers it with ObjectContainer, and Publish reads service and command from the
 * request, resolves the named handler, gives it the context, invokes the command by reflection and
 * returns the result serialized as JSON.
 */
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Serializing;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace JalviNo.eShop.BusinessApp.ServiceBase
{
    public class ApiCommandHandleCenter
    {
        static Dictionary<string, Type> handleTypeDic = new Dictionary<string, Type>();

        public static void Regist(string service_name, Type handleType)
        {
            try
            {
                // A repeated name keeps its first type in the map, though the container
                // registration below still runs for the new type.
                if (!handleTypeDic.ContainsKey(service_name))
                {
                    handleTypeDic.Add(service_name, handleType);
                }
                ObjectContainer.RegisterType(handleType, service_name);
            }
            catch (Exception)
            {

            }
        }
        public static string Publish(BusinessContext context)
        {
            string service = context.GetRequestValue("service", "");
            string command = context.GetRequestValue("command", "");
            IJsonSerializer Serializer = ObjectContainer.Resolve<IJsonSerializer>();
            if (string.IsNullOrEmpty(service))
                throw new Exception($"请求参数缺失 !service:{service}");
            if (string.IsNullOrEmpty(command))
                throw new Exception($"请求参数缺失 !command:{command}");
            if (!handleTypeDic.ContainsKey(service))
                throw new Exception($"未找到实现方法!command:{service}");
            // The command is invoked with no arguments, so it must name a zero-parameter method on
            // this handler type.
            Type TheType = handleTypeDic[service];
            //根据服务名获得对应实例
            var obj = ObjectContainer.ResolveNamed(service, TheType);
            //根据上下文创建依赖的context对象
            var hasContext = obj as IBusinessContext;
            hasContext.context = context;
            //调用对应方法
            var result = TheType.InvokeMember(command, BindingFlags.InvokeMethod, null, obj, null);
            //序列化json ,返回给调用接口            
            return Serializer.Serialize(result);
        }
    }
}
