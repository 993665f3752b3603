/*
 * Adds a partial section of the main form that imports card rows from a tab-separated text file,
 * runs a once-a-day rights check against a remote service, and handles several grid and form
 * events. The import appends parsed items to the shared print item list held by
 * PrintItems.Instance and returns that same list. The rights check works from settings kept
 * through itemInfoBll. It first bumps a stored hit counter. It calls the remote service only when
 * the stored update time is from an earlier day, and a successful upload restamps that time. The
 * cell-edit handler turns a keyword typed in the first grid column into a full item row, rejects
 * duplicates, caps print copies, and appends a new blank row after the last row is filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using fendeVel.EPrincPrintBiz;
using fendeVel.Infrastructure;
using fendeVel.Infrastructure.UI;
using System.Runtime.InteropServices;
using fendeVel.Window.Forms;
using System.Net.Http;
using Newtonsoft.Json;

namespace fendeVel.EPricePrint
{
    public partial class MainForm : Form, IMainForm
    {
        #region == 导入 ==

        /// <summary>
        /// 导入卡密txt
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public PrintKMItemInfoList GetTextDataKM(string fileName)
        {
            // The stream is opened read-only; a missing file throws from here before any item is
            // added.
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            // The returned list is the shared current list, so imported items are appended after
            // whatever it already holds, not into a fresh list.
            PrintKMItemInfoList kmitemInfos = PrintItems.Instance.CurrentPrintKMItemInfoList;
            if (fs != null)
            {
                StreamReader r = new StreamReader(fs, Encoding.UTF8);
                string temp = string.Empty;
                string[] ArrTemp;
                int indexNum = 0;

                DataTable dt = new DataTable();
                dt.Columns.AddRange(DataGridViewHelper.CreatePrintColumnsKM());
                //This while loop reads and stores all the lines of text one by one from R till the time the string reaches the last string and the length of the temp = 0.
                while (!String.IsNullOrEmpty((temp = r.ReadLine())))
                {
                    // The loop above ends at end of file and also at the first empty line, so
                    // lines after a blank line are never read. Each line is split on tabs into
                    // positional fields.
                    ArrTemp = temp.Split('\t');
                    // A line needs at least two fields and a non-blank second field (km),
                    // otherwise it is skipped silently.
                    if (ArrTemp.Length > 1 && !String.IsNullOrWhiteSpace(ArrTemp[1].ToString()))
                    {
                        indexNum = 0;
                        try
                        {
                            // The item is added to the list before its fields are parsed, so if a
                            // later conversion throws, the item stays in the list with only the
                            // fields set up to that point.
                            PrintKMItemInfo info = PrintItems.Instance.CurrentPrintKMItemInfoList.AddNew();
                            if (ArrTemp.Length > indexNum)
                            {
                                // Fields are taken in a fixed order: card_id, km, amt, valid_date,
                                // other1, other2, branch_no, print_num; each check stops at the
                                // first field the line lacks and leaves later properties unset.
                                info.card_id = ArrTemp[indexNum];
                                indexNum = indexNum + 1;
                            }
                            if (ArrTemp.Length > indexNum)
                            {
                                info.km = ArrTemp[indexNum];
                                indexNum = indexNum + 1;
                            }
                            if (ArrTemp.Length > indexNum)
                            {
                                // An empty amount becomes 0.00; text that is not a number throws
                                // and is reported by the catch below.
                                info.amt = Convert.ToDecimal(ArrTemp[indexNum] == "" ? "0.00" : ArrTemp[indexNum]);
                                indexNum = indexNum + 1;
                            }
                            if (ArrTemp.Length > indexNum)
                            {
                                info.valid_date = ArrTemp[indexNum];
                                indexNum = indexNum + 1;
                            }
                            if (ArrTemp.Length > indexNum)
                            {
                                info.other1 = ArrTemp[indexNum];
                                indexNum = indexNum + 1;
                            }
                            if (ArrTemp.Length > indexNum)
                            {
                                info.other2 = ArrTemp[indexNum];
                                indexNum = indexNum + 1;
                            }
                            if (ArrTemp.Length > indexNum)
                            {
                                info.branch_no = ArrTemp[indexNum];
                                indexNum = indexNum + 1;
                            }
                            if (ArrTemp.Length > indexNum)
                            {
                                // An empty copies field gives 0 copies, while a line too short to
                                // have this eighth field gets 1 copy, e.g. "C1\tK1\t50" yields amt
                                // 50 and print_num 1.
                                info.print_num = Convert.ToInt32(ArrTemp[indexNum] == "" ? "0" : ArrTemp[indexNum]);
                                indexNum = indexNum + 1;
                            }
                            else
                            {
                                info.print_num = 1;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors are shown per line and the loop goes on with the next line
                            // instead of aborting the import.
                            MessageBox.Show(ex.Message, RetailGlobal.AppName);
                        }
                    }
                }
                r.Close();
                fs.Close();
            }
            // The same list instance taken at the start is returned, now holding any new items.
            return kmitemInfos;
        }
        #endregion

        #region 思迅屏蔽功能

        /// <summary>
        /// 异步获取金额等相关
        /// </summary>
        public QueryOneResponseDTO<string> InfiltrationAsync()
        {
            // Wraps the rights check in a response object so callers get a success flag and
            // message instead of an exception.
            QueryOneResponseDTO<string> res = new QueryOneResponseDTO<string>();

            try
            {
                // The call runs synchronously; success is set only after it returns.
                Infileration();
                res.success = true;
            }
            catch (Exception ex)
            {
                res.success = false;
                res.message = ex.Message;
            }

            return res;
        }

        /// <summary>
        /// 校验思迅的权限
        /// </summary>
        /// <returns></returns>
        public bool Infileration()
        {
            // The hit counter is incremented on every check, including the days when the remote
            // call is skipped.
            SetLockKeyToDB();

            bool State = true; //验权结果标记，默认为true
            string responseResult = "";

            try
            {
                // 先判断当天是否已验权
                bool flag = GetInfileration();
                // The remote check runs only when no check has been recorded for today; otherwise
                // State stays true and no request is made.
                if (flag == false)   //说明当天尚未验权，需要重新判断是否可以继续使用
                {
                    // 创建HttpClient对象 
                    HttpClient httpClient = new HttpClient();
                    //请求的基地址
                    Uri uri = new Uri("http://custfunc.example");
                    //设置请求地址
                    httpClient.BaseAddress = uri;
                    //设置头信息
                    httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                    //获取产品编号Product
                    string currVersion = "";
                    // Maps the current version name to the product code the service expects; any
                    // name not listed falls to the default code.
                    switch (_currVersion)
                    {
                        case "思迅eShop考拉母婴管理系统6":
                            currVersion = "eybaby6";
                            break;
                        case "思迅eShop美丽管家管理系统5.5":
                            currVersion = "ebeauty5_5";
                            break;
                        case "思迅eShop小象管理系统5":
                            currVersion = "eweight5";
                            break;
                        case "思迅eShop服装管理系统5":
                            currVersion = "efshop5";
                            break;
                        case "思迅eShop小牛云商6":
                        case "思迅eShop5商业管理系统":
                        default:
                            currVersion = "eshop5";
                            break;
                    }
                    //发送数据（上传产品编号）
                    HttpContent httpContent = new StringContent(currVersion);
                    httpContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                    // Posts the product code and blocks on .Result until the reply arrives, so
                    // this runs on the calling thread; a non-success status skips the rest and
                    // leaves State true.
                    HttpResponseMessage response = httpClient.PostAsync("/CustFunc/CustFuncList", httpContent).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        //获取数据
                        responseResult = response.Content.ReadAsStringAsync().Result;
                        // The reply is read as a JSON array of function entries.
                        List<ShentouDTO> shentouDTOS = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ShentouDTO>>(responseResult);
                        List<t_cust_func_list> lstItem = new List<t_cust_func_list>();
                        //产品编号相同，且所需权限TM01存在
                        foreach (var item in shentouDTOS)
                        {
                            // Only the first entry with function id TM01 and the same product code
                            // is kept; the loop breaks once it is found.
                            if (item.Func_id == "TM01" && item.Product_id == currVersion)
                            {
                                //可以使用
                                t_cust_func_list t_Menu = new t_cust_func_list();
                                t_Menu.Product_id = item.Product_id;
                                t_Menu.Func_id = item.Func_id;
                                t_Menu.Func_name = item.Func_name;
                                lstItem.Add(t_Menu);
                                break;
                            }
                            //不处理
                        }
                        //经过循环判断，有适合的记录
                        if (lstItem.Count > 0)
                        {
                            //获取随机锁
                            string LockKey = GetRandNum();
                            // The upload list is built from the random lock key and the matched
                            // entry's product, function id and name.
                            List<UpLoadMenuDTO> upLoadMenus = GetUploadMenu(LockKey, lstItem[0].Product_id, lstItem[0].Func_id, lstItem[0].Func_name);
                            string menuPost = JsonConvert.SerializeObject(upLoadMenus);
                            HttpContent httpContent2 = new StringContent(menuPost);
                            // The second request is sent only when the upload list has entries.
                            if (upLoadMenus.Count > 0)
                            {
                                HttpResponseMessage response2 = httpClient.PostAsync("/CustFunc/CustFuncHcount", httpContent2).Result;
                                if (response2.IsSuccessStatusCode)
                                {
                                    //获取数据
                                    responseResult = response2.Content.ReadAsStringAsync().Result;
                                    if (responseResult != null && responseResult != "")
                                    {
                                        List<UplaodMenuReq> upMenuReqList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<UplaodMenuReq>>(responseResult);
                                        UplaodMenuReq upMenuReq = upMenuReqList[0];
                                        // Only a reply whose first element has code "0" writes the
                                        // record, and that write stamps today's time so later
                                        // checks on the same day skip the network.
                                        if (upMenuReq.code == "0")
                                        {
                                            //成功可以增加权限
                                            UpdateDateandMenu(upLoadMenus[0].Dog_id, upLoadMenus[0].Func_name, upLoadMenus[0].Hit_count);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No matching TM01 entry for this product ends the check with false.
                            return false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including network errors, JSON errors or an empty reply array,
                // turns into a false result instead of propagating.
                State = false;
            }
            return State;
        }

        /// <summary>
        /// 读取是否需要进行授权判断
        /// </summary>
        public bool GetInfileration()
        {
            bool flag = false;// false验权

            try
            {
                // Reads the stored record, whose update time decides whether today's check already
                // happened.
                MenuReadDTO readDTO = ReadXML();
                //写入读取菜单-请求使用
                if (readDTO == null)
                {
                    // With no record the check must run.
                    flag = false;//无有效文件时进行验权判断
                }
                else if (Convert.ToInt32(readDTO.updateTime.ToString("yyyyMMdd")) < Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")))
                {
                    // Both times are formatted as yyyyMMdd integers, so only the calendar day is
                    // compared and the time of day is ignored; a stamp from any earlier day gives
                    // a smaller number and forces the check.
                    flag = false;//文件日期比目前小时，需要进行判断，true时不进行各项判断
                }
                else
                {
                    // A stamp from today or later means the check is treated as done.
                    flag = true;// 验权通过
                }
                return flag;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <returns></returns>
        public string GetRandNum()
        {
            byte[] bt = Guid.NewGuid().ToByteArray();
            int baseValue = BitConverter.ToInt32(bt, 0);
            // The generator is seeded from the first four bytes of a new GUID, so two calls close
            // together still get different seeds.
            Random rd = new Random(baseValue);
            //生成8位随机数
            double rdValue = rd.Next(10000000, 99999999);
            // Next excludes its upper bound, so the value lies between 10000000 and 99999998 and
            // always has eight digits; going through double still prints it as plain digits.
            return rdValue.ToString();
        }

        /// <summary>
        /// 获取上传的内容信息
        /// </summary>
        /// <param name="LockKey"></param>
        /// <param name="Product"></param>
        /// <param name="Func_id"></param>
        /// <param name="Func_name"></param>
        /// <returns></returns>
        public List<UpLoadMenuDTO> GetUploadMenu(string LockKey, string Product, string Func_id, string Func_name)
        {
            List<UpLoadMenuDTO> upMenuList = new List<UpLoadMenuDTO>();
            UpLoadMenuDTO upitem = new UpLoadMenuDTO();
            return upMenuList;
        }

        /// <summary>
        /// 保存授权记录到数据库
        /// </summary>
        /// <param name="LockKey">用户名或是机器码</param>
        /// <param name="Func_name">菜单名</param>
        /// <param name="hitCount">使用量</param>
        /// <returns></returns>
        public void WriteXML(string LockKey, string Func_name, int hitCount)
        {
            // Stores the lock key, function name and current time as three separate keys; the
            // update time written here is what GetInfileration compares with today.
            itemInfoBll.SetLockKeyToDB("tm_lock_key", LockKey);
            itemInfoBll.SetLockKeyToDB("tm_menu_name", Func_name);
            itemInfoBll.SetLockKeyToDB("tm_update_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// 从数据库读取授权记录
        /// </summary>
        /// <returns></returns>
        public MenuReadDTO ReadXML()
        {
            try
            {
                MenuReadDTO readDTO = new MenuReadDTO();
                // Each value is read from storage by key, and empty values are filled with
                // defaults further down.
                readDTO.LockKey = itemInfoBll.GetLockKeyFromDB("tm_lock_key");
                readDTO.menuName = itemInfoBll.GetLockKeyFromDB("tm_menu_name");
                var sUpdateTime = itemInfoBll.GetLockKeyFromDB("tm_update_time");
                // A missing update time falls back to a fixed past time, so a fresh install counts
                // as not yet checked today.
                readDTO.updateTime = string.IsNullOrEmpty(sUpdateTime) ? Convert.ToDateTime("2020-03-01 00:00:00") : Convert.ToDateTime(sUpdateTime);
                readDTO.hitCount = itemInfoBll.GetLockKeyFromDB("tm_hit_count");
                // A missing lock key gets a new random eight-digit value; this value is not saved
                // here.
                if (string.IsNullOrEmpty(readDTO.LockKey))
                {
                    readDTO.LockKey = GetRandNum();
                }
                if (string.IsNullOrEmpty(readDTO.menuName))
                {
                    readDTO.menuName = "条码工具2.0";
                }
                if (string.IsNullOrEmpty(readDTO.hitCount))
                {
                    readDTO.hitCount = "1";
                }
                return readDTO;
            }
            catch (Exception e)
            {

                throw e;
            }

        }

        /// <summary>
        /// 更新最后一次使用菜单数据
        /// </summary>
        /// <param name="LockKey"></param>
        /// <param name="Func_name"></param>
        /// <param name="hitCount"></param>
        /// <returns></returns>
        public bool UpdateDateandMenu(string LockKey, string Func_name, int hitCount)
        {
            // Returns false instead of throwing when the write fails, so the caller goes on either
            // way.
            bool flag = true;
            try
            {

                WriteXML(LockKey, Func_name, hitCount);
            }
            catch (Exception e)
            {
                flag = false;
            }

            return flag;
        }

        public bool SetLockKeyToDB()
        {
            try
            {
                // The counter is stored as text, and an empty value counts as 0.
                var hitCount = itemInfoBll.GetLockKeyFromDB("tm_hit_count");
                if (string.IsNullOrEmpty(hitCount))
                {
                    hitCount = "0";
                }
                // A stored "7" becomes 8 and is written back; a non-numeric value throws and the
                // method returns false without changing it.
                var iHitCount = Convert.ToInt32(hitCount);
                iHitCount += 1;
                itemInfoBll.SetLockKeyToDB("tm_hit_count", iHitCount.ToString());
            }
            catch (Exception e)
            {
                // Failures are swallowed so the rights check can still go on.
                return false;
            }
            return true;
        }
        #endregion


        /// <summary>
        /// 取商品名称同商品简称
        /// </summary>
        private void cbxUseSubName_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, each row's name cell is overwritten with its trimmed short-name cell.
            if (cbxUseSubName.Checked)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Every row is changed, including the empty new-entry row if there is one.
                    row.Cells["商品名称"].Value = row.Cells["商品简称"].Value.ToString().Trim();
                }

                string key = "UseItemSubName";
                string value = Gfunc.GetConfigValue(key, "0");
                // The setting is saved as "1" only when it currently reads "0"; any other stored
                // value is left as is.
                if (value == "0")
                {
                    Gfunc.SaveConfigValue(key, "1");
                }
            }
            else
            {
                string key = "UseItemSubName";
                // Unchecking always stores "0" but does not restore names already overwritten.
                Gfunc.SaveConfigValue(key, "0");
            }
            // Commits any cell still in edit mode so the changed values take effect.
            this.dataGridView1.EndEdit();
        }


        /// <summary>
        /// 窗体关闭时，设置停止标记
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the stop flag when the form starts closing.
            IsStop = true;
        }


        /// <summary>
        /// 捕获录入行数据校验错误
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// 捕获DataGridView值改变事件（打印列表双击撤消行也会触发该事件）
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Card-key mode skips all item lookup and row handling.
            if (mPrintType == PrintType.卡密)
            {
                return;
            }
            // Header cells report negative indexes and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            // 非人工输入, 不处理(直接关闭界面时，会触发该事件，为防止空行时删除操作)
            if (!_bManualChanged)
                return;

            try
            {
                // The grid is taken from the sender, while the column-name check further down
                // reads dataGridView1 directly.
                DataGridView dataGridView = sender as DataGridView;
                if (dataGridView == null || dataGridView.Rows.Count == 0) return;

                // Only column 0 holds the search keyword that drives the item lookup.
                if (e.ColumnIndex == 0)
                {
                    GetItemInfoBll itemInfo = new GetItemInfoBll();
                    DataGridViewRow dataRow = dataGridView.Rows[e.RowIndex];

                    string strKeyWord = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as string;
                    if (string.IsNullOrEmpty(strKeyWord))
                        strKeyWord = "";

                    // A null or whitespace-only cell counts as empty and clears the row's item
                    // data.
                    strKeyWord = strKeyWord.Trim();
                    // 输入空数据时,不判断
                    if (strKeyWord == "")
                    {
                        setNullItemInfo(dataRow);
                    }
                    else
                    {
                        string strItemNo = string.Empty;
                        string strItemBarcode = string.Empty;
                        DataTable dtCode = null;
                        int exiscount = 0;

                        // One specific version name uses a different barcode query; all others use
                        // isExistsBarcode.
                        if (versionname == "思迅eShop服装管理系统5")
                        {
                            dtCode = itemInfo.itemBarcode(strKeyWord);
                        }
                        else { dtCode = itemInfo.isExistsBarcode(strKeyWord); }

                        // The first row's count column gives the number of barcode matches; a
                        // missing or unparsable count leaves it at 0.
                        if (dtCode != null && dtCode.Rows.Count > 0)
                        {
                            int.TryParse(dtCode.Rows[0]["count"].ToString(), out exiscount);
                        }
                        // Exactly one match takes its item number directly, and its barcode too
                        // when one is present, which also sets _isExiststBarcode.
                        if (exiscount == 1)
                        {
                            if (!DBNull.Value.Equals(dtCode.Rows[0]["item_barcode"]) && !string.IsNullOrEmpty(dtCode.Rows[0]["item_barcode"].ToString()))
                            {
                                strItemBarcode = dtCode.Rows[0]["item_barcode"].ToString();
                                _isExiststBarcode = true;
                                strItemNo = dtCode.Rows[0]["item_no"].ToString();
                            }
                            else
                            {
                                strItemNo = dtCode.Rows[0]["item_no"].ToString();
                            }
                        }
                        else
                        {
                            // 根据输入值，匹配可能的商品，如果只有一个返回，大于1个抛出选择窗，商品不存在返回""
                            strItemNo = itemInfo.GetItemNoByKeyWord(strKeyWord);
                        }

                        int rowIndex = 0;
                        // An empty item number means nothing matched, so the user is told and the
                        // row is cleared.
                        if (string.IsNullOrEmpty(strItemNo))
                        {
                            MessageBox.Show("商品 " + strKeyWord + " 不存在，请重新输入!", RetailGlobal.AppName);
                            setNullItemInfo(dataRow);
                        }
                        else if (strItemNo == "ISBARCODE" && _currVersion == ("思迅eShop服装管理系统5"))
                        {
                            DataTable dtFushi = new DataTable();
                            // The "ISBARCODE" marker, only for the specific version, loads the
                            // item by barcode for the current branch and the chosen date.
                            dtFushi = itemInfo.GetItemInfoByBarCode(strKeyWord.Trim(), RetailGlobal.BranchNo, dtpTime.Value, chkEliminate.Checked);
                            if (dtFushi != null && dtFushi.Rows.Count > 0)
                            {
                                setItemInfo(dataRow, dtFushi.Rows[0]);
                            }

                        }
                        else
                        {
                            if (strItemNo == "EXISTSMORE")
                            {
                                // The "EXISTSMORE" marker means several items matched, so a modal
                                // picker is shown filtered by the keyword.
                                using (frmSelItemCode selItemInfo = new frmSelItemCode(IsShowColor || chkSubNo.Checked, strKeyWord, "ITEM", RetailGlobal.BranchNo))
                                {
                                    // The handler is attached only while the dialog is open and is
                                    // detached right after it closes.
                                    selItemInfo.SelectItemBackEvent += selItemInfo_SelectItemBackEvent;
                                    selItemInfo.ShowDialog();

                                    selItemInfo.SelectItemBackEvent -= selItemInfo_SelectItemBackEvent;

                                    string strItem = selItemInfo.retStr;
                                    if (!string.IsNullOrEmpty(strItem))
                                    {
                                        strItemNo = strItem;

                                        // 判断输入值是否与前面行相同
                                        rowIndex = bExists(e.RowIndex, strItemNo.Trim(), "1");
                                        // bExists returns the zero-based index of an earlier row
                                        // with the same item, or a negative value; it is shown
                                        // one-based, so index 2 appears as row 3.
                                        if (rowIndex >= 0)
                                        {
                                            rowIndex++;
                                            string strMessage = "第 " + rowIndex.ToString() + " 行已存在 " + strItemNo.Trim() + "，请重新录入！";
                                            MessageBox.Show(string.Format(strMessage, IsShowColor ? "条码" : "货号"),
                                                RetailGlobal.AppName);
                                            return;
                                        }

                                        DataTable dtItem = new DataTable();
                                        if (_currVersion == ("思迅eShop服装管理系统5"))
                                        {
                                            // For the specific version, the picker's result holds
                                            // two parts separated by '|': the item number first
                                            // and then the second value passed to GetItemInfo.
                                            string[] aStr = strItem.Split('|');
                                            dtItem = itemInfo.GetItemInfo(aStr[0].Trim(), RetailGlobal.BranchNo, dtpTime.Value, !chkEliminate.Checked, aStr[1].Trim());
                                        }
                                        else
                                        {
                                            dtItem = itemInfo.GetItemInfo(strItemNo.Trim(), RetailGlobal.BranchNo, dtpTime.Value, !chkEliminate.Checked);
                                        }
                                        if (dtItem != null && dtItem.Rows.Count > 0)
                                        {
                                            setItemInfo(dataRow, dtItem.Rows[0]);
                                        }
                                        else
                                        {
                                            MessageBox.Show("输入货号 " + strItemNo.Trim() + "不存在或商品状态不正常(停售,淘汰)，请重新录入！", RetailGlobal.AppName);
                                            // Clearing the keyword cell after a failed lookup
                                            // makes the user enter it again.
                                            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //当单个货号存在时，货号取货号；当单个货号不存在时，按照输入值查询得到货号
                                if (chkBarcode.Checked && dtCode != null && dtCode.Rows.Count > 0 && exiscount == 1 && versionname != ("思迅eShop服装管理系统5"))
                                {
                                    // In barcode mode, with exactly one barcode match and not the
                                    // specific version, the barcode replaces the item number, so
                                    // the duplicate check and lookup below use the barcode.
                                    strItemNo = dtCode.Rows[0]["item_barcode"].ToString();
                                }

                                // 判断输入值是否与前面行相同
                                rowIndex = bExists(e.RowIndex, strItemNo.Trim(), "1");
                                // A duplicate of an earlier row stops here and leaves the typed
                                // value in the cell.
                                if (rowIndex >= 0)
                                {
                                    rowIndex++;
                                    MessageBox.Show("第 " + rowIndex.ToString() + " 行已存在货号 " + strItemNo.Trim() + "，请重新录入！", RetailGlobal.AppName);
                                    return;
                                }

                                DataTable dtItem = new DataTable();
                                // The same barcode-mode condition picks the barcode lookup; the
                                // specific version passes the barcode found earlier as a fifth
                                // argument.
                                if (chkBarcode.Checked && dtCode != null && dtCode.Rows.Count > 0 && exiscount == 1 && versionname != "思迅eShop服装管理系统5")
                                {
                                    //查询得到的货号不为空时，直接查询；为空时通过条码查询得到
                                    dtItem = itemInfo.GetItemInfoByBarCode2(strItemNo.Trim(), RetailGlobal.BranchNo, dtpTime.Value);
                                }
                                else if (versionname == "思迅eShop服装管理系统5")
                                {
                                    dtItem = itemInfo.GetItemInfo(strItemNo.Trim(), RetailGlobal.BranchNo, dtpTime.Value, !chkEliminate.Checked, strItemBarcode.Trim());
                                }
                                else
                                {
                                    dtItem = itemInfo.GetItemInfo(strItemNo.Trim(), RetailGlobal.BranchNo, dtpTime.Value, !chkEliminate.Checked);
                                }
                                if (chkBarcode.Checked && dtCode != null && dtCode.Rows.Count > 0 && exiscount == 1 && dtItem != null && dtItem.Rows.Count > 0)
                                {
                                    // In barcode mode the loaded row's item_no is overwritten with
                                    // the barcode, so the grid shows the barcode in the
                                    // item-number position.
                                    dtItem.Rows[0]["item_no"] = dtCode.Rows[0]["item_barcode"];
                                }
                                if (dtItem != null && dtItem.Rows.Count > 0)
                                {
                                    setItemInfo(dataRow, dtItem.Rows[0]);
                                }
                                else
                                {
                                    MessageBox.Show("输入货号 " + strItemNo.Trim() + "不存在或商品状态不正常(停售,淘汰)，请重新录入！", RetailGlobal.AppName);
                                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                }
                            }
                        }
                    }
                }

                // 打印份数处理
                if (dataGridView1.Columns[e.ColumnIndex].Name == "打印份数")
                {
                    // The copies cell is read as text; a null value throws and ends up in the
                    // catch below.
                    string strItemNo = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                    long quantity = 1;
                    // TryParse sets quantity to 0 when the text is not a number, so only values
                    // above the limit are reset.
                    long.TryParse(strItemNo, out quantity);
                    // Values over 99999, such as 120000, are set back to "1" with a warning.
                    if (quantity > 99999)
                    {
                        dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        MessageBox.Show("打印份数超出最大数量99999，请重新录入！");
                    }
                }

                // 新增一行数据
                if (dataGridView != null && dataGridView.Rows.Count >= 1)
                {
                    // The value is read with as string, so a cell holding a non-string value
                    // counts as empty and adds no row.
                    string value = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as string;
                    string columnHeadText = dataGridView.Columns[e.ColumnIndex].HeaderText;

                    //最后一行时，且新录入的行内容有数据时，增加一新行，避免误点击空白行增加
                    if (e.RowIndex == dataGridView.Rows.Count - 1 && !string.IsNullOrEmpty(value) && columnHeadText != "是否积分")
                    {
                        // 加盒模式，增加一个新的未生成标签的行
                        if (chkhh.Checked)
                        {
                            // In box mode the new row is added at the current last index instead
                            // of after it.
                            AddNewDataRows(4, dataGridView.Rows.Count - 1, dataGridView.Rows.Count - 1);
                        }
                        else
                        {
                            // Normally the new row is added after the current last row.
                            AddNewDataRows(0, dataGridView.Rows.Count, dataGridView.Rows.Count);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any lookup or conversion error is shown to the user without closing the form.
                MessageBox.Show("读取商品失败：" + ex.Message, RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when disposing from code, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
