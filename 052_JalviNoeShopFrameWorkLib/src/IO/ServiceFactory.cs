using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace JalviNo.eShop.FrameWorkLib.IO
{
    /// <summary>
    /// Dispatches a named service call with its request body to a method of the same name on a service object:
    /// ServiceFactory.Create(name, body).InvokeService&lt;T&gt;(instance).
    /// </summary>
    public class ServiceFactory
    {
        private readonly string _serviceName;
        private readonly string _body;

        private ServiceFactory(string serviceName, string body)
        {
            _serviceName = serviceName;
            _body = body;
        }

        public static ServiceFactory Create(string serviceName, string body)
        {
            if (string.IsNullOrEmpty(serviceName))
            {
                throw new ArgumentException("service name is empty", nameof(serviceName));
            }
            return new ServiceFactory(serviceName, body);
        }

        /// <summary>
        /// Calls the public method named like the service, with the body (a string parameter gets it as is,
        /// another parameter type gets it as JSON), and returns the result as text (strings as is, else JSON).
        /// </summary>
        public string InvokeService<T>(T instance)
        {
            var methods = typeof(T).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Where(m => string.Equals(m.Name, _serviceName, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length <= 1)
                .OrderByDescending(m => m.GetParameters().Length)
                .ToList();
            if (methods.Count == 0)
            {
                throw new MissingMethodException(typeof(T).FullName, _serviceName);
            }
            var method = methods[0];
            var ps = method.GetParameters();
            object[] args;
            if (ps.Length == 0)
            {
                args = new object[0];
            }
            else if (ps[0].ParameterType == typeof(string))
            {
                args = new object[] { _body };
            }
            else
            {
                args = new[] { string.IsNullOrEmpty(_body) ? null : JsonConvert.DeserializeObject(_body, ps[0].ParameterType) };
            }
            object result;
            try
            {
                result = method.Invoke(method.IsStatic ? null : (object)instance, args);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw ex.InnerException;
            }
            if (result == null)
            {
                return null;
            }
            return result as string ?? JsonConvert.SerializeObject(result);
        }
    }
}
