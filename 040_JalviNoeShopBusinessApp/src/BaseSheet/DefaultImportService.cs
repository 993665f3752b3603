/*
 * Imports item lines into a business sheet from Excel or tab/comma/space-separated text files, and
 * exports a sheet's details or a query table to Excel files under the server's ExportFiles folder.
 * On import, the item codes read from the file are joined into a comma list on the
 * BusinessContext. QueryItemInfoService.LoadSelectItems then loads the matching items for a stock,
 * and the sheet detail provider turns those items into detail DTOs. Codes that match no item are
 * reported as a comma list and as a text file. On export, QuerySheetService fetches the details of
 * a sheet number, and the resulting DataTable is written to a file whose relative
 * "ExportFiles/..." path is returned to the client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.BaseSheet;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.Common;
using JALVINO.XN6.Domain.Comp;
using JALVINO.XN6.Domain.Pur.Contract;
using JALVINO.XN6.PublicComponent;
using System.Security.AccessControl;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// 导入信息
    /// </summary>
    public class DefaultImportService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO> : ItemBase<TItemDTO>,
        IImportServer<TDetailDTO>
        where TMasterDTO : IBaseSheetMasterDTO
        where TDetailDTO : IBaseBusinessDetailDTO
        where TItemDTO : BaseItemDTO, new()
    {
        /// <summary>
        /// Turns the loaded or imported item DTOs into the sheet's detail DTOs; every import path
        /// ends with its CreateDetails.
        /// </summary>
        private ISheetDetailProvider<TDetailDTO, TItemDTO> _DetailCreator;
        /// <summary>
        /// Fills the remaining fields of each imported item from its file row and the column maps
        /// (used only by GetImportData).
        /// </summary>
        private IItemInfoProvider<TItemDTO> _ItemProvider;

        private IOtherProvider<TMasterDTO, TDetailDTO> OtherProvider;

        /// <summary>
        /// Fetches a sheet's details by sheet number for both Excel exports.
        /// </summary>
        private IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> QuerySheetService;

        /// <summary>
        /// Loads item info for the codes placed on the context under "itemNos", limited by the
        /// stock number passed in.
        /// </summary>
        private IQueryItemInfoService<TItemDTO> QueryItemInfoService;

        /// <summary>
        /// Resolved from the object container in the constructor; it stays null when resolution
        /// throws, so code using it must expect null.
        /// </summary>
        protected IPOSetting _poSetSrv;
        /// <summary>
        /// Folder name used both for the server folder under the site path and as the prefix of the
        /// client paths returned by the export and invalid-list methods.
        /// </summary>
        protected static readonly string _exportDirName = "ExportFiles";

        public DefaultImportService(
            IOtherProvider<TMasterDTO, TDetailDTO> otherProvider,
            ISheetDetailProvider<TDetailDTO, TItemDTO> detailProvider,
            IItemInfoProvider<TItemDTO> itemProvider,
            IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> querySheetService,
            IQueryItemInfoService<TItemDTO> queryItemInfoService)
        {
            OtherProvider = otherProvider;
            QuerySheetService = querySheetService;
            _DetailCreator = detailProvider;
            QueryItemInfoService = queryItemInfoService;
            // A failure to resolve IPOSetting is swallowed so the service can still be built; only
            // _poSetSrv is affected.
            try
            {
                _poSetSrv = ObjectContainer.Resolve<IPOSetting>();
            }
            catch (Exception)
            {
                //ignore
            }
            _ItemProvider = itemProvider;
        }

        /// <summary>
        /// A missing file gives an empty list with total 0 rather than an error; any extension
        /// other than .xls, .xlsx or .txt leaves the table null and ends in the "no valid data"
        /// exception.
        /// </summary>
        public virtual List<TDetailDTO> GetImportNo(BusinessContext context, string filePath, string fileExtension,
            string stockNo, out int total)
        {
            var details = new List<TDetailDTO>();
            total = 0;
            if (!File.Exists(filePath))
            {
                return details;
            }
            DataTable dtOrigin = null;
            if (fileExtension == ".xls" || fileExtension == ".xlsx")
            {
                dtOrigin = JALVINO.XN6.Common.ExcelHelper.GetDataTable(filePath);
            }
            else if (fileExtension == ".txt")
            {
                dtOrigin = TxtHelper.GetDatatable(filePath);
            }
            if (dtOrigin == null || dtOrigin.Rows.Count == 0)
            {
                throw new ArgumentException("导入文件没有任何有效数据！");
            }
            var colNum = dtOrigin.Columns.Count;
            if (colNum < 1)
            {
                throw new ArgumentException("导入文件至少包含一列，以'\t'或','或' '为分隔符，首列为款号[必须输入]，次列为数量！");
            }
            // total counts every file row, including blank or unknown codes, not just the rows
            // that become details.
            total = dtOrigin.Rows.Count;
            var allItemNos = dtOrigin.AsEnumerable().Select(e => SIConverter.TryStr(e[0])).ToList();
            var itemNosJoin = string.Join(",", allItemNos);
            // The query service reads the codes from this parameter, so it must be set before
            // LoadSelectItems is called.
            context.DicQueryParams.Add("itemNos", itemNosJoin);
            var vw_itemInfos = QueryItemInfoService.LoadSelectItems(context, stockNo);
            var dtQuery = dtOrigin.AsEnumerable();
            vw_itemInfos.ForEach(x =>
            {
                decimal qty = 0;
                // Quantities are read only when the file has exactly two columns: a row "A001,5"
                // gives real_qty 5 to item A001. With one column, or three or more, every item
                // gets 0.
                if (colNum == 2)
                {
                    // Takes the quantity of the first row whose untrimmed code equals the item's
                    // item_no, so a repeated code uses its first row's quantity.
                    qty = SIConverter.TryDec(dtQuery.First(r => SIConverter.TryStr(r[0]) == x.item_no)[1]);
                }
                x.real_qty = qty;
            });
            var tempdetails = _DetailCreator.CreateDetails(context, vw_itemInfos);

            return tempdetails;
        }

        /// <summary>
        /// As GetImportNo, also naming the codes of the file that match no item: invailditems joins them with
        /// commas and txtFilePath is the client path of a text file listing them ("" when all match). An Excel
        /// file is read with a header row, a text file without.
        /// </summary>
        public virtual List<TDetailDTO> GetImportNo(BusinessContext context, string filePath, string fileExtension,
            string stockNo, out int total, out string txtFilePath, string serverMapPath, out bool hasHeadCol, out string invailditems)
        {
            txtFilePath = string.Empty;
            invailditems = string.Empty;
            // Excel files are taken to have a header row and text files not; the same flag picks
            // the reader for the second read below.
            hasHeadCol = fileExtension == ".xls" || fileExtension == ".xlsx";
            var details = GetImportNo(context, filePath, fileExtension, stockNo, out total);
            // total is 0 only when the file is missing, since an empty file already threw in the
            // call above.
            if (total == 0)
            {
                return details;
            }
            // The file is read a second time because the first overload returns only details, not
            // the raw codes.
            var dtOrigin = hasHeadCol ? JALVINO.XN6.Common.ExcelHelper.GetDataTable(filePath) : TxtHelper.GetDatatable(filePath);
            // Codes are trimmed, blanks dropped and duplicates removed. A code counts as valid if
            // it equals the trimmed item_no, item_subno or barcode of any detail, so a row found
            // by barcode is not reported as invalid.
            var invalid = dtOrigin.AsEnumerable().Select(e => SIConverter.TryStr(e[0]).Trim()).Where(e => e.Length > 0).Distinct()
                .Where(code => !details.Any(d => IsCodeOf(code, d.item_no, d.item_subno, d.item_barcode))).ToList();
            invailditems = string.Join(",", invalid);
            txtFilePath = WriteInvalidItems(invalid, serverMapPath);
            return details;
        }

        /// <summary>
        /// Imports the rows of an Excel or text file: columnMaps name the file column (source) of each field
        /// (dest); the "item_no" column (else the first) holds the item codes. Each row of a known item becomes a
        /// detail, its other fields filled by the provider (CompleteImportItemInfo); unknown codes are returned
        /// in lstInvalidItemNo, invailditems and the text file of txtFilePath.
        /// </summary>
        public virtual List<TDetailDTO> GetImportData(BusinessContext context, string filePath, bool hasColumnHeader,
            List<ImportColumnMap> columnMaps, string stockNo, string branchNo, out List<string> lstInvalidItemNo, out string invailditems,
            string serverMapPath, out string txtFilePath)
        {
            lstInvalidItemNo = new List<string>();
            invailditems = string.Empty;
            txtFilePath = string.Empty;
            if (!File.Exists(filePath))
            {
                return new List<TDetailDTO>();
            }
            // The extension is lower-cased here, unlike the other readers, so ".XLSX" is accepted
            // by this method.
            var fileExtension = Path.GetExtension(filePath).ToLower();
            DataTable dtOrigin = null;
            if (fileExtension == ".xls" || fileExtension == ".xlsx")
            {
                dtOrigin = JALVINO.XN6.Common.ExcelHelper.GetDataTable(filePath, hasColumnHeader);
            }
            else if (fileExtension == ".txt")
            {
                dtOrigin = TxtHelper.GetDatatable(filePath, hasColumnHeader);
            }
            if (dtOrigin == null || dtOrigin.Rows.Count == 0)
            {
                throw new ArgumentException("导入文件没有任何有效数据！");
            }
            var itemMap = columnMaps?.FirstOrDefault(m => m.dest == "item_no");
            // Falls back to column 0 when no map targets "item_no" or its source column is not in
            // the file, e.g. a header-less file whose generated column names differ from the map.
            var itemCol = itemMap != null && dtOrigin.Columns.Contains(itemMap.source) ? dtOrigin.Columns.IndexOf(itemMap.source) : 0;
            // Rows with a blank code are dropped before querying, so they are neither imported nor
            // reported as invalid.
            var rows = dtOrigin.AsEnumerable().Where(r => SIConverter.TryStr(r[itemCol]).Trim().Length > 0).ToList();
            context.SaveAdd("itemNos", string.Join(",", rows.Select(r => SIConverter.TryStr(r[itemCol]).Trim())));
            if (!string.IsNullOrEmpty(branchNo))
            {
                // The branch is passed to the item query only when one is given; otherwise the
                // context is left as it was.
                context.SaveAdd("branch_no", branchNo);
            }
            var items = QueryItemInfoService.LoadSelectItems(context, stockNo);
            var imported = new List<TItemDTO>();
            foreach (var row in rows)
            {
                var code = SIConverter.TryStr(row[itemCol]).Trim();
                // Looks the trimmed code up among the loaded items through the base class's
                // GetFirstBaseItem.
                var found = GetFirstBaseItem(code, items);
                if (found == null)
                {
                    // Each unknown code is listed once, in the order first met, however many rows
                    // carry it.
                    if (!lstInvalidItemNo.Contains(code))
                    {
                        lstInvalidItemNo.Add(code);
                    }
                    continue;
                }
                // Each row fills the object returned by CopyObj rather than the loaded item
                // itself. A code repeated on three rows yields three items, each with its own
                // row's values.
                var item = CopyObj(found);
                _ItemProvider.CompleteImportItemInfo(context, item, columnMaps, row);
                imported.Add(item);
            }
            invailditems = string.Join(",", lstInvalidItemNo);
            txtFilePath = WriteInvalidItems(lstInvalidItemNo, serverMapPath);
            // CreateDetails is skipped when no row matched, giving an empty list.
            return imported.Count == 0 ? new List<TDetailDTO>() : _DetailCreator.CreateDetails(context, imported);
        }

        /// <summary>
        /// Null candidates are skipped; only the candidates are trimmed, so callers pass an already
        /// trimmed code.
        /// </summary>
        private static bool IsCodeOf(string code, params string[] itemCodes)
        {
            return itemCodes.Any(c => c != null && c.Trim() == code);
        }

        /// <summary>
        /// Lists the unknown codes in ExportFiles/ImportInvalid_*.txt under serverMapPath (the site folder when
        /// empty); returns its client path, "" when there are none.
        /// </summary>
        private string WriteInvalidItems(List<string> invalid, string serverMapPath)
        {
            // No file is written when every code matched.
            if (invalid.Count == 0)
            {
                return string.Empty;
            }
            var dir = Path.Combine(string.IsNullOrEmpty(serverMapPath) ? GlobalVar.ServerLocalPath : serverMapPath, _exportDirName);
            Directory.CreateDirectory(dir);
            // The name has one-second precision, so two writes in the same second share a file
            // name.
            var fileName = "ImportInvalid_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + ".txt";
            File.WriteAllLines(Path.Combine(dir, fileName), invalid);
            // Built with '/', not Path.Combine, because it is a client path relative to the site
            // rather than a server path.
            return _exportDirName + "/" + fileName;
        }

        /// <summary>
        /// Read from the sheet configuration on each access; nothing is cached.
        /// </summary>
        private bool ImportChoose => OtherProvider.GetSheetConfig().ImportChoose;

        private bool ImportLargeQty => OtherProvider.GetSheetConfig().ImportLargeQty;

        /// <summary>
        /// On success clientPath is set to "ExportFiles/&lt;name&gt;"; on failure error holds the
        /// message, false is returned and no file is written.
        /// </summary>
        public bool DealExportItemNoData<T>(BusinessContext context, string sheetNo, ref string clientPath, ref string error)
            where T : IBaseBusinessDetailDTO
        {
            var dt = new DataTable();
            var success = Convert2ItemNoExportDataTable(context, sheetNo, dt, ref error);
            if (!success) return false;
            var fileName = GenerateItemNoExportFileName(sheetNo);
            string dirPath = GenerateExportDir();
            string localPath = dirPath + "\\" + fileName;
            clientPath = _exportDirName + "/" + fileName;
            JALVINO.XN6.Common.ExcelHelper.GenerateExcel(dt, localPath);
            return true;
        }

        /// <summary>
        /// Gives "&lt;sheetNo&gt;_ItemNo_yyyy-MM-dd_HHmmss.xls", or just "ItemNo_..." when the
        /// sheet number is blank after trimming.
        /// </summary>
        public virtual string GenerateItemNoExportFileName(string sheetNo)
        {
            var fileName = string.Empty;
            if (!string.IsNullOrEmpty(sheetNo.Trim()))
            {
                fileName = fileName + sheetNo.Trim() + "_";
            }
            fileName = fileName + "ItemNo_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + ".xls";
            return fileName;
        }

        /// <summary>
        /// Same pattern as the item-number name, with "ItemDetails_" as the middle part.
        /// </summary>
        public virtual string GenerateItemDetailsExportFileName(string sheetNo)
        {
            var fileName = string.Empty;
            if (!string.IsNullOrEmpty(sheetNo.Trim()))
            {
                fileName = fileName + sheetNo.Trim() + "_";
            }
            fileName = fileName + "ItemDetails_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + ".xls";
            return fileName;
        }

        /// <summary>
        /// Subclasses override this to name their own query grid; the base returns a fixed title.
        /// </summary>
        public virtual string GetQueryGridName()
        {
            return "未知单据";
        }

        public virtual bool Convert2ItemDetailExportDataTable(BusinessContext context, string sheetNo, DataTable dt,
            ref string error)
        {
            if (string.IsNullOrEmpty(sheetNo.Trim()))
            {
                error = "导出单据编号获取失败！";
                return false;
            }
            // The sheet number is trimmed before the query, so padded input finds the same sheet.
            var queryResponse = QuerySheetService.GetDetails(sheetNo.Trim(), context);
            var details = queryResponse.Result;
            if (details.Count == 0)
            {
                error = "没有查询到任何数据！";
                return false;
            }
            // The detail list's table is merged into the caller's DataTable, so columns the caller
            // already added are kept. An "item_no" column must result, since the next line indexes
            // it directly.
            dt.Merge(details.ToDataTable());
            dt.Columns["item_no"].SetOrdinal(0);
            foreach (DataRow row in dt.Rows)
            {
                // item_no now sits at index 0, so trimming column 0 trims the item codes.
                var itemNo = row[0].ToString().Trim();
                row[0] = itemNo;
            }
            // Each column present is moved to a fixed index: item_no 0, large_qty 1, real_qty 2,
            // valid_price 3, sub_amt 4, tax 5, memo 6. When one is absent, another column keeps
            // that slot and the rest still go to their own indexes.
            if (dt.Columns.Contains("large_qty"))
            {
                dt.Columns["large_qty"].SetOrdinal(1);
            }

            if (dt.Columns.Contains("real_qty"))
            {
                dt.Columns["real_qty"].SetOrdinal(2);
            }

            if (dt.Columns.Contains("valid_price"))
            {
                dt.Columns["valid_price"].SetOrdinal(3);
            }
            if (dt.Columns.Contains("sub_amt"))
            {
                dt.Columns["sub_amt"].SetOrdinal(4);
            }
            if (dt.Columns.Contains("tax"))
            {
                dt.Columns["tax"].SetOrdinal(5);
            }
            if (dt.Columns.Contains("memo"))
            {
                dt.Columns["memo"].SetOrdinal(6);
            }
            if (dt.Rows.Count == 0)
            {
                error = "没有查询到任何数据！";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the column names a user can map to fields for GetImportData; the header row
        /// gives them when hasColumnHeader is true.
        /// </summary>
        public virtual List<string> GetImportColumns(string filePath, string fileExtension, bool hasColumnHeader)
        {
            var result = new List<string>();
            if (!File.Exists(filePath))
            {
                return result;
            }
            DataTable dtOrigin = null;
            if (fileExtension == ".xls" || fileExtension == ".xlsx")
            {
                dtOrigin = JALVINO.XN6.Common.ExcelHelper.GetDataTable(filePath, hasColumnHeader);
            }
            else if (fileExtension == ".txt")
            {
                dtOrigin = TxtHelper.GetDatatable(filePath, hasColumnHeader);
            }
            if (dtOrigin == null || dtOrigin.Rows.Count == 0)
            {
                throw new ArgumentException("导入文件没有任何有效数据！");
            }
            foreach (DataColumn col in dtOrigin.Columns)
            {
                result.Add(col.ColumnName);
            }
            return result;
        }

        /// <summary>
        /// Same checks as the detail export, but the table holds only item_no and real_qty, the
        /// layout GetImportNo reads back in.
        /// </summary>
        private bool Convert2ItemNoExportDataTable(BusinessContext context, string sheetNo, DataTable dt,
            ref string error)
        {
            if (string.IsNullOrEmpty(sheetNo.Trim()))
            {
                error = "导出单据编号获取失败！";
                return false;
            }
            var queryResponse = QuerySheetService.GetDetails(sheetNo.Trim(), context);
            var details = queryResponse.Result;
            if (details.Count == 0)
            {
                error = "没有查询到任何数据！";
                return false;
            }
            dt.Merge(details.Select(d => new ExportItemNoDTO
            {
                item_no = d.item_no,
                real_qty = d.real_qty
            }).ToDataTable());
            if (dt.Rows.Count == 0)
            {
                error = "没有查询到任何数据！";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts the integer to the enum through its string form, with ChooseFirst as the value
        /// used when parsing fails.
        /// </summary>
        public ImportChooseFlag GetImportChooseFlag(int flag)
        {
            var type = ImportChooseFlag.ChooseFirst;
            if (!Enum.TryParse(flag.ToString(), out type))
            {
                type = ImportChooseFlag.ChooseFirst;
            }
            return type;
        }

        /// <summary>
        /// The access rule is added only when the folder is newly created; an existing ExportFiles
        /// folder keeps its current permissions.
        /// </summary>
        private string GetServerExportPath()
        {
            var exportDirPath = Path.Combine(GlobalVar.ServerLocalPath, "ExportFiles");
            if (!Directory.Exists(exportDirPath))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(exportDirPath);
                DirectorySecurity accessControl = new System.Security.AccessControl.DirectorySecurity();
                // 添加访问权限
                accessControl.AddAccessRule(new FileSystemAccessRule(@"IIS_IUSRS", FileSystemRights.Modify,
                    InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));
                // 给文件赋权
                directoryInfo.SetAccessControl(accessControl);
            }

            return exportDirPath;
        }

        private string GetClientExportFilePath(string fileName)
        {
            var clientPath = string.Format("ExportFiles/{0}", fileName);
            return clientPath;
        }

        /// <summary>
        /// Gives "&lt;name&gt;_yyyy-MM-dd_HHmmss.xls", or ".xlsx" when is2007 is set.
        /// </summary>
        private string CreateFileName(string reportName, bool is2007 = false)
        {
            var exportReportFileName = string.Empty;
            var postfix = "xls";
            if (is2007)
            {
                postfix = "xlsx";
            }
            exportReportFileName += string.Format("{0}_{1}." + postfix,
                ToFileNamePart(reportName), DateTime.Now.ToString("yyyy-MM-dd_HHmmss"));

            return exportReportFileName;
        }

        /// <summary>
        /// Replaces each character Windows forbids in file names with '_', e.g. "Sales/2" becomes
        /// "Sales_2"; null or empty is returned unchanged.
        /// </summary>
        private static string ToFileNamePart(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            var invalidChars = Path.GetInvalidFileNameChars();
            return new string(name.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());
        }

        public virtual string CreateExcel(DataTable dt, BusinessContext context)
        {
            // Tables of 65535 rows or more go to .xlsx, since the .xls format holds at most 65,536
            // rows per sheet; 70000 rows therefore give an .xlsx file.
            var is2007 = dt.Rows.Count >= 65535;
            // The file name comes from the request's "queryGridName" value, falling back to "单据列表"
            // when the request has none.
            var queryGridName = context.GetRequestValue("queryGridName", "单据列表");
            var fileName = CreateFileName(queryGridName, is2007);
            var serverExportPath = GetServerExportPath();
            var serverFilePath = Path.Combine(serverExportPath, fileName);
            if (is2007)
            {
                JALVINO.XN6.Common.ExcelHelper.GenerateExcelXLSX(dt, serverFilePath);
            }
            else
            {
                JALVINO.XN6.Common.ExcelHelper.GenerateExcel(dt, serverFilePath);
            }
            var clientFilePath = GetClientExportFilePath(fileName);
            return clientFilePath;
        }

        /// <summary>
        /// Same folder setup as GetServerExportPath, but public and using _exportDirName;
        /// DealExportItemNoData writes its file here.
        /// </summary>
        public string GenerateExportDir()
        {
            var exportDirPath = Path.Combine(GlobalVar.ServerLocalPath, _exportDirName);
            if (!Directory.Exists(exportDirPath))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(exportDirPath);
                DirectorySecurity accessControl = new System.Security.AccessControl.DirectorySecurity();
                // 添加访问权限
                accessControl.AddAccessRule(new FileSystemAccessRule(@"IIS_IUSRS", FileSystemRights.Modify,
                    InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));
                // 给文件赋权
                directoryInfo.SetAccessControl(accessControl);
            }
            return exportDirPath;
        }

        /// <summary>
        /// Exposes the sheet configuration that ImportChoose and ImportLargeQty also read.
        /// </summary>
        public SheetSettingDto GetSheetConfig()
        {
            return OtherProvider.GetSheetConfig();
        }
    }
}
