/*
 * Supplies default print settings for grids and pages by string key: column lists, whole print
 * templates and a fixed set of paper sizes. Column lists are looked up through a named container
 * registration first, falling back to reflection over the executing assembly and then a patch
 * assembly. Public column getters return copies made by a JSON round trip, so callers can edit
 * them without changing the cached or provider-owned lists. The cached dictionaries behind
 * DefaultColumns and DefaultTemplates are built on first read, while the paper list is rebuilt on
 * every read.
 */
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// 获取默认打印模板
    /// </summary>
    public partial class PrintDefaultTemplates
    {
        //静态List，可能满足特殊需要，不隔离。
        private static Dictionary<string, List<PrintGridColumnDTO>> _dicDefaultColumns = null;
        /// <summary>
        /// The private constructor leaves the static members as the only way in.
        /// </summary>
        private PrintDefaultTemplates() { }

        /// <summary>
        /// 克隆一份默认的报表列定义
        /// </summary>
        /// <param name="key">表格标示（名称）</param>
        /// <returns></returns>
        public static List<PrintGridColumnDTO> CloneDefaultReportColumns(string key)
        {
            // The result is never null; an unknown key yields an empty list.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>();
            List<PrintGridColumnDTO> printGridColumns = GetDefaultReportColumns(key);
            if (printGridColumns != null && printGridColumns.Count > 0)
            {
                // Serializing and deserializing builds new DTO objects, so changes by the caller
                // do not reach the list held by the settings provider.
                var strColumns = JsonConvert.SerializeObject(printGridColumns);
                newColumns.AddRange(JsonConvert.DeserializeObject<List<PrintGridColumnDTO>>(strColumns));
            }
            return newColumns;
        }

        /// <summary>
        /// 获取系统默认的打印Col模型
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        private static List<PrintGridColumnDTO> GetDefaultReportColumns(string grid)
        {
            //区分优先级，先走容器注册,无值再扫描
            try
            {
                // Any exception here, whether the name is not registered or Get itself throws,
                // sends control to the reflection fallback.
                var instance = ObjectContainer.ResolveNamed<IPrintSettings>(grid);
                return instance.Get();
            }
            catch (Exception)
            {
                // Only the fallback trims the key; the container lookup above used it untrimmed.
                // For a grid " Orders " the type sought is "<executing assembly
                // name>.PrintSetting.Orders".
                grid = grid.Trim();
                Assembly assembly = Assembly.GetExecutingAssembly();
                string jalvino_Assemblies_entity = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                // Assembly.CreateInstance returns null when no type has that name, which the
                // checks below rely on.
                var settingInstance = assembly.CreateInstance(string.Format("{0}.PrintSetting.{1}", jalvino_Assemblies_entity, grid));
                //Patch
                var assemblyPatch = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == "JALVINO.XN6.Patch").FirstOrDefault();
                // Exceptions thrown inside this catch block are not caught again and reach the
                // caller of CloneDefaultReportColumns.
                if (settingInstance == null)
                {
                    //找第三方补丁程序
                    if (assemblyPatch == null)
                    {
                        throw new Exception("未找到此表格的打印配置文件！");
                    }
                }
                if (settingInstance != null)
                {
                    // A type found by name that does not implement IPrintSettings is reported as
                    // an error rather than skipped.
                    IPrintSettings setting = settingInstance as IPrintSettings;
                    if (setting == null)
                    {
                        throw new Exception("请添加相应的打印设置！");
                    }
                    return setting.Get();
                }
                else
                {
                    if (assemblyPatch != null)
                    {
                        // The patch helper gets an empty list together with the grid name, and
                        // that list is returned as the helper leaves it.
                        var ps = new List<PrintGridColumnDTO>();
                        //特殊客户
                        SpecialCustomerExtendHelper.DealDefaultPrintColumns2SpecialCustomer(new object[] { ps, grid });
                        return ps;
                    }
                    else
                    {
                        return new List<PrintGridColumnDTO>();
                    }
                }
            }
        }

        /// <summary>
        /// 默认打印Col模型
        /// </summary>
        private static Dictionary<string, List<PrintGridColumnDTO>> DefaultColumns
        {
            get
            {
                // Double-checked locking: the second test inside the lock stops threads waiting on
                // the lock from building the dictionary again. An empty dictionary counts as
                // unbuilt, so an empty result from CreateColumnsDic is rebuilt on every read.
                if (_dicDefaultColumns == null || _dicDefaultColumns.Count == 0)
                {
                    lock (_defaultDefaultColumnsLocker)
                    {
                        if (_dicDefaultColumns == null || _dicDefaultColumns.Count == 0)
                        {
                            _dicDefaultColumns = CreateColumnsDic();
                        }
                    }
                }
                return _dicDefaultColumns;
            }
        }
        public static List<PrintGridColumnDTO> CloneDefaultColumns(string key)
        {
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>();

            if (DefaultColumns != null && DefaultColumns.Keys.Contains(key))
            {
                var strColumns = JsonConvert.SerializeObject(DefaultColumns[key]);
                newColumns.AddRange(JsonConvert.DeserializeObject<List<PrintGridColumnDTO>>(strColumns));
            }

            //采用接口后的处理方法
            try
            {
                // Columns from the container are appended after any dictionary columns, so a key
                // found in both sources yields both sets in one list.
                var instance = ObjectContainer.ResolveNamed<IPrintTemplate>(key);
                var printTemplate = instance.GetPrintGridColumnDTO();

                var strColumns = JsonConvert.SerializeObject(printTemplate);
                newColumns.AddRange(JsonConvert.DeserializeObject<List<PrintGridColumnDTO>>(strColumns));
            }
            catch
            {
            }
            // Failures from the container are swallowed, so a key with no source gives an empty
            // list instead of an exception.
            return newColumns;
        }
        //2017-02-24 打印Template是打印模型的设计，予模板配置文件列表相对应。
        #region 打印中的Template,添加接口，存在变化重新编译

        /// <summary>
        /// 生成列表
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, PrintTemplateDTO> DefaultTemplates
        {
            get
            {
                // After the first read the same dictionary instance is returned, and callers share
                // it.
                if (_TemplateDic == null)
                {
                    _TemplateDic = CreateDic();
                    return _TemplateDic;
                }

                return _TemplateDic;

            }
        }

        /// <summary>
        /// 获取单个页面的板模信息
        /// </summary>
        /// <param name="pageId"></param>
        /// <returns></returns>
        public static PrintTemplateDTO GetPrintTemplateDTO(string pageId)
        {
            // An entry in DefaultTemplates wins over a container registration under the same page
            // id.
            var templates = DefaultTemplates;
            if (templates.ContainsKey(pageId))
            {
                return templates[pageId];
            }
            //属性配置
            #region 使用抽象类实现属性配置模式
            try
            {
                var instance = ObjectContainer.ResolveNamed<IPrintTemplate>(pageId);
                return instance.GetPrintTemplate();
            }
            catch
            {
            }
            // Null means neither the dictionary nor the container supplied a template.
            return null;
            #endregion
        }
        #endregion
        #region 打印纸张

        /// <summary>
        /// 打印纸张
        /// </summary>
        public static List<PrintPaperDTO> PrintPapers
        {
            // Each read builds new DTOs, so a caller that changes one paper does not affect later
            // reads.
            get { return CreatePaperList(); }
        }

        private static List<PrintPaperDTO> CreatePaperList()
        {

            var list = new List<PrintPaperDTO>();

            var a4 = new PrintPaperDTO();
            var h33 = new PrintPaperDTO();
            var h16_5 = new PrintPaperDTO();
            var h11 = new PrintPaperDTO();

            a4.id = "A4";
            a4.name = "A4";
            // Of the four papers, only A4 is marked isSYS; none of them is editable.
            a4.isSYS = true;
            a4.editable = false;
            a4.unit = "mm";
            a4.size.width = 210;
            a4.size.height = 297;

            // The three forms share a width of 241 mm. Their heights are 280 mm for the full
            // sheet, 140 mm for the half (280 / 2) and 93.1 mm for the third.
            h33.id = "1.0A4";
            h33.name = "三联纸一等分";
            h33.isSYS = false;
            h33.editable = false;
            h33.unit = "mm";
            h33.size.width = 241;
            h33.size.height = 280;

            h16_5.id = "0.5A4";
            h16_5.name = "三联纸二等分";
            h16_5.isSYS = false;
            h16_5.editable = false;
            h16_5.unit = "mm";
            h16_5.size.width = 241;
            h16_5.size.height = 140;

            h11.id = "0.3A4";
            h11.name = "三联纸三等分";
            h11.isSYS = false;
            h11.editable = false;
            h11.unit = "mm";
            h11.size.width = 241;
            // The M suffix marks the height as a decimal literal.
            h11.size.height = 93.1M;

            list.Add(a4);
            list.Add(h33);
            list.Add(h16_5);
            list.Add(h11);
            return list;
        }
    }
    #endregion
}
