/*
 * Supplies the default column list for a grid key. The list is built once and kept in a static
 * dictionary as JSON. Each Clone deserializes a fresh copy, so callers can reorder or remove
 * columns without touching the cache. A list is looked up first as a named IColumnSettings
 * registration, then as a class in this assembly's ColumnSetting namespace, and last through the
 * patch assembly's handler. Null or empty results are not cached, so they are rebuilt on every
 * call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// 所有列的默认设置，按表格加载后缓存
    /// 增加了特殊客户通过自动导入类库的方式，加载设置列设置的文件
    /// </summary>
    public class ColsDefaultSetting
    {
        /// <summary>
        /// 避免瞬间把所有存储列信息的对象创建出来，影响性能，采用外部实例化.
        /// </summary>
        private ColsDefaultSetting()
        {
        }

        /// <summary>
        /// Maps grid key to serialized column list; entries are only added, never replaced or
        /// removed.
        /// </summary>
        private static ConcurrentDictionary<string, string> gridDic = new ConcurrentDictionary<string, string>();

        public static List<t_sys_grid_column_setting> Clone(string key)
        {
            var str = string.Empty;
            List<t_sys_grid_column_setting> list = null;

            //查询字典里有没有缓存配置的列
            if ((!gridDic.ContainsKey(key)) || (!gridDic.TryGetValue(key, out str)))
            {
                var result = GetDefaultColumns(key);
                if ((result != null) && (result.Count > 0))
                {
                    str = JsonConvert.SerializeObject(result);
                    // TryAdd keeps whichever string arrives first; each caller still returns its
                    // own deserialized copy.
                    gridDic.TryAdd(key, str);
                    list = JsonConvert.DeserializeObject<List<t_sys_grid_column_setting>>(str);
                }
            }
            else
            {
                list = JsonConvert.DeserializeObject<List<t_sys_grid_column_setting>>(str);
            }

            // Callers get an empty list instead of null when nothing was found.
            return list ?? new List<t_sys_grid_column_setting>();
        }

        /// <summary>
        /// 获取默认的列设置
        /// </summary>
        private static List<t_sys_grid_column_setting> GetDefaultColumns(string grid)
        {
            //这里部分表格还是用之前的吧
            try
            {
                // Any exception from the named lookup is swallowed, so resolution falls through to
                // reflection.
                var settings = ObjectContainer.ResolveNamed<IColumnSettings>(grid);
                if (settings != null)
                {
                    return settings.Get();
                }
            }
            catch (Exception)
            {
            }

            var assembly = GetSpecAssembly(grid);
            var assemblyName = assembly.GetName().Name;
            // For grid "AccountingCode" and assembly name A, the type looked up is
            // "A.ColumnSetting.AccountingCode"; CreateInstance returns null when no such type
            // exists.
            var objs = assembly.CreateInstance(string.Format("{0}.ColumnSetting.{1}", assemblyName, grid));
            var specDll = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "JALVINO.XN6.Patch");
            // Throws only when neither a matching class nor the JALVINO.XN6.Patch assembly is
            // loaded.
            if (objs == null && specDll == null)
            {
                throw new Exception("未找到此表格的列配置文件！");
            }

            if (objs != null)
            {
                // The type exists but does not implement IColumnSettings, which is treated as a
                // setup error.
                var setting = objs as IColumnSettings;
                if (setting == null)
                {
                    throw new Exception("请添加相应的列设置！");
                }
                return setting.Get();
            }

            if (specDll != null)
            {
                //如果有特殊列的设置，将使用补丁里的设置
                var spec = new List<t_sys_grid_column_setting>();
                // The patch handler receives the empty list and the grid key and fills the list in
                // place.
                SpecialCustomerExtendHelper.DealDefaultColumns2SpecialCustomer(new object[] { spec, grid });
                return spec;
            }

            return new List<t_sys_grid_column_setting>();
        }
        /// <summary>
        /// 获取列配置的程序集
        /// </summary>
        public static Assembly GetSpecAssembly(string grid)
        {
            return Assembly.GetExecutingAssembly();
        }
        /// <summary>
        /// 使用dtos，映射列信息
        /// </summary>
        public static List<t_sys_grid_column_setting> GetDefaultColumnsFromDtos(string grid)
        {
            return null;
        }

    }
}
