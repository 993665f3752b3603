/*
 * Passes column, print-column and model customisation to an optional patch assembly through
 * reflection. Each method first checks that the patch file exists under the application's Patch
 * folder. It then looks only among assemblies already loaded in the AppDomain for one named
 * JALVINO.XN6.Patch and picks the first type whose first interface has the expected name. It
 * creates that type with Activator and invokes a method of the same name as the caller. The given
 * object array becomes the argument list. When the file, the assembly or a matching type is
 * missing, the call returns without doing anything.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Security.AccessControl;

namespace JALVINO.XN6.Application.Col
{
	public class SpecialCustomerExtendHelper
	{
		public const string PATCH_DLL = "JALVINO.XN6.Patch.dll";

		private static string PATCH_DLL_PATH
		{
			get
			{
				// BaseDirectory normally ends with a separator, so the path is the application
				// folder plus Patch\ plus the file name.
				return AppDomain.CurrentDomain.BaseDirectory + "Patch\\" + PATCH_DLL;
			}
		}

		/// <summary>
		/// 处理默认查询列客户化
		/// </summary>
		/// <param name="obj"></param>
		public static void DealDefaultColumns2SpecialCustomer(object[] obj)
		{
			// Only the file's existence is checked here; the assembly itself must already be
			// loaded for anything to run.
			if (!File.Exists(PATCH_DLL_PATH))
			{
				return;
			}
			try
			{
				Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "JALVINO.XN6.Patch");
				if (assembly == null)
				{
					return;
				}
				Type[] types = assembly.GetTypes();
				bool hasInterface = false; int i = 0;
				for (; i < types.Length; i++)
				{
					// Only the first interface returned by GetInterfaces is compared, and by
					// simple name only, so a type that lists IGridColumnCtrlExtend elsewhere is
					// not matched.
					Type inter = types[i].GetInterfaces().FirstOrDefault();
					if (inter != null && inter.Name == "IGridColumnCtrlExtend")
					{
						hasInterface = true;
						break;
					}
				}
				if (hasInterface)
				{
					// The patch type needs a public parameterless constructor and a public method
					// with this name. The obj elements must match that method's parameters in
					// count and type, or Invoke throws.
					MethodInfo m = types[i].GetMethod("DealDefaultColumns2SpecialCustomer");
					object o = Activator.CreateInstance(types[i]);
					m.Invoke(o, obj);
				}
			}
			catch (Exception er)
			{
				// Every failure, including one thrown inside the patch method, turns into this
				// single message, and the original exception is not attached.
				throw new Exception("客户化加载异常！");
			}		
		}

		/// <summary>
		/// 处理默认打印列客户化
		/// </summary>
		/// <param name="obj"></param>
		public static void DealDefaultPrintColumns2SpecialCustomer(object[] obj)
		{
			if (!File.Exists(PATCH_DLL_PATH))
			{
				return;
			}
			try
			{
				Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "JALVINO.XN6.Patch");
				if (assembly == null)
				{
					return;
				}
				Type[] types = assembly.GetTypes();
				bool hasInterface = false; int i = 0;
				for (; i < types.Length; i++)
				{
					Type inter = types[i].GetInterfaces().FirstOrDefault();
					if (inter != null && inter.Name == "IGridColumnCtrlExtend")
					{
						hasInterface = true;
						break;
					}
				}
				if (hasInterface)
				{
					// The search is the same as for default query columns; only the invoked method
					// name changes.
					MethodInfo m = types[i].GetMethod("DealDefaultPrintColumns2SpecialCustomer");
					object o = Activator.CreateInstance(types[i]);
					m.Invoke(o, obj);
				}
			}
			catch (Exception er)
			{
				throw new Exception("客户化加载异常！");
			}
		}

		/// <summary>
		/// 处理列动态客户化
		/// </summary>
		/// <param name="obj"></param>
		public static void DealColumns2SpecialCustomer(object[] obj)
		{
			if (!File.Exists(PATCH_DLL_PATH))
			{
				return;
			}
			try
			{
				Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "JALVINO.XN6.Patch");
				if (assembly == null)
				{
					return;
				}
				Type[] types = assembly.GetTypes();
				bool hasInterface = false; int i = 0;
				for (; i < types.Length; i++)
				{
					Type inter = types[i].GetInterfaces().FirstOrDefault();
					if (inter != null && inter.Name == "IGridColumnCtrlExtend")
					{
						hasInterface = true;
						break;
					}
				}
				if (hasInterface)
				{
					// The same search again, here calling the dynamic column hook.
					MethodInfo m = types[i].GetMethod("DealColumns2SpecialCustomer");
					object o = Activator.CreateInstance(types[i]);
					m.Invoke(o, obj);
				}
			}
			catch (Exception er)
			{
				throw new Exception("客户化加载异常！");
			}
		}

		/// <summary>
		/// 处理打印列动态客户化
		/// </summary>
		/// <param name="obj"></param>
		public static void DealPrintColumns2SpecialCustomer(object[] obj)
		{
			if (!File.Exists(PATCH_DLL_PATH))
			{
				return;
			}
			try
			{
				Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "JALVINO.XN6.Patch");
				if (assembly == null)
				{
					return;
				}
				Type[] types = assembly.GetTypes();
				bool hasInterface = false; int i = 0;
				for (; i < types.Length; i++)
				{
					Type inter = types[i].GetInterfaces().FirstOrDefault();
					if (inter != null && inter.Name == "IGridColumnCtrlExtend")
					{
						hasInterface = true;
						break;
					}
				}
				if (hasInterface)
				{
					// The same search again, here calling the dynamic print-column hook.
					MethodInfo m = types[i].GetMethod("DealPrintColumns2SpecialCustomer");
					object o = Activator.CreateInstance(types[i]);
					m.Invoke(o, obj);
				}
			}
			catch (Exception)
			{
				throw new Exception("客户化加载异常！");
			}
		}

		/// <summary>
		/// 模型客户化处理
		/// </summary>
		/// <param name="objs"></param>
		public static void DealModelExtend2SpecialCustomer(object[] objs)
		{
			if (!File.Exists(PATCH_DLL_PATH))
			{
				return;
			}
			try
			{
				Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "JALVINO.XN6.Patch");
				if (assembly == null)
				{
					return;
				}
				Type[] types = assembly.GetTypes();
				bool hasInterface = false; int i = 0;
				for (; i < types.Length; i++)
				{
					Type inter = types[i].GetInterfaces().FirstOrDefault();
					// This method searches for IModelCreatingUtil instead and calls its
					// OnModelCreating with objs as the arguments.
					if (inter != null && inter.Name == "IModelCreatingUtil")
					{
						hasInterface = true;
						break;
					}
				}
				if (hasInterface)
				{
					MethodInfo m = types[i].GetMethod("OnModelCreating");
					object o = Activator.CreateInstance(types[i]);
					m.Invoke(o, objs);
				}
			}
			catch (Exception er)
			{
				throw new Exception("客户化加载异常！");
			}
		}
	}
}
