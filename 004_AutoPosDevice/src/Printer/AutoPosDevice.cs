/*
 * Holds printer settings and two printers that turn a list of text lines into a receipt.
 * PrinterParam normalizes input in its setters: empty names and ports become "NONE", nonpositive
 * sizes and counts fall back to defaults, and the comma-separated init and cut commands are parsed
 * into byte arrays kept beside their text. WinPrinter checks that the named printer is installed,
 * then prints through the Windows print system, drawing the lines, an optional barcode block and
 * logos in its PrintPage handler. LptPrinter opens a parallel port through PortLpt and writes each
 * line as encoded bytes, and needs a successful Open before it prints or cuts. Both use the busy
 * flag and lockFlag from PrinterBase.
 */
using Common.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AutoPosDevice.CardReader;

namespace AutoPosDevice.Printer
{
	#region 打印机参数
	#region 打印机参数
	/// <summary>
	/// Settings for one printer; most setters replace empty or out-of-range input with a default
	/// instead of throwing, while Parity, DataBits, StopBits, PrinterType, PortType and printer_big
	/// store whatever they are given.
	/// </summary>
	public class PrinterParam
    {
        /// <summary>
        /// 打印机名称
        /// </summary>
        private string name = "NONE";
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // "NONE" marks an unset printer; both Open methods below refuse to open when Name
                // is "NONE".
                if (string.IsNullOrEmpty(value))
                {
                    name = "NONE";
                }
                else
                {
                    name = value;
                }
            }
        }

        /// <summary>
        /// 打印机类型
        /// </summary>
        private AutoPosModel.PrinterType printerType = AutoPosModel.PrinterType.None;
        /// <summary>
        /// 打印机类型
        /// </summary>
        public AutoPosModel.PrinterType PrinterType
        {
            get
            {
                return printerType;
            }
            set
            {
                printerType = value;
            }
        }

        /// <summary>
        /// 端口类型
        /// </summary>
        private AutoPosModel.PortType portType = AutoPosModel.PortType.None;
        /// <summary>
        /// 端口类型
        /// </summary>
        public AutoPosModel.PortType PortType
        {
            get
            {
                return portType;
            }
            set
            {
                portType = value;
            }
        }

        /// <summary>
        /// 是否进行汉子打印
        /// </summary>
        private bool _printer_hz = true;
        /// <summary>
        /// 是否进行汉子打印
        /// </summary>
        public bool printer_hz
        {
            get
            {
                return _printer_hz;
            }
            set
            {
                _printer_hz = value;
            }
        }

        /// <summary>
        /// 打印字号
        /// </summary>
        private int fontSize = 9;
        /// <summary>
        /// 打印字号
        /// </summary>
        public int FontSize
        {
            get
            {
                return fontSize;
            }
            set
            {
                // Zero or negative sizes fall back to 9, the size WinPrinter then uses for its
                // font.
                if (value > 0)
                {
                    fontSize = value;
                }
                else
                {
                    fontSize = 9;
                }
            }
        }

        /// <summary>
        /// 打印换行符
        /// </summary>
        private string lineFeed = "\r\n";
        /// <summary>
        /// 打印换行符
        /// </summary>
        public string LineFeed
        {
            get
            {
                return lineFeed;
            }
            set
            {
                // Null or empty input is ignored and the previous line feed kept, so this setter
                // never leaves LineFeed empty.
                if (!string.IsNullOrEmpty(value))
                {
                    lineFeed = value;
                }
            }
        }

        /// <summary>
        /// 打印头部换行数
        /// </summary>
        private int headerSpaceLine = 0;
        /// <summary>
        /// 打印头部换行数
        /// </summary>
        public int HeaderSpaceLine
        {
            get
            {
                return headerSpaceLine;
            }
            set
            {
                // Negative counts clamp to 0, which the printers treat as no header lines.
                if (value > 0)
                {
                    headerSpaceLine = value;
                }
                else
                {
                    headerSpaceLine = 0;
                }
            }
        }

        /// <summary>
        /// 打印底部换行数
        /// </summary>
        private int bottomSpaceLine = 0;
        /// <summary>
        /// 打印底部换行数
        /// </summary>
        public int BottomSpaceLine
        {
            get
            {
                return bottomSpaceLine;
            }
            set
            {
                if (value > 0)
                {
                    bottomSpaceLine = value;
                }
                else
                {
                    bottomSpaceLine = 0;
                }
            }
        }

        /// <summary>
        /// 端口
        /// </summary>
        private string port = "NONE";
        /// <summary>
        /// 端口
        /// </summary>
        public string Port
        {
            get
            {
                return port;
            }
            set
            {
                // LptPrinter.Open requires a Port other than "NONE".
                if (string.IsNullOrEmpty(value))
                {
                    port = "NONE";
                }
                else
                {
                    port = value;
                }
            }
        }

        /// <summary>
        /// 波特率
        /// </summary>
        private int baudRate = 9600;
        /// <summary>
        /// 波特率
        /// </summary>
        public int BaudRate
        {
            get
            {
                return baudRate;
            }
            set
            {
                // Zero or negative rates fall back to 9600.
                if (value > 0)
                {
                    baudRate = value;
                }
                else
                {
                    baudRate = 9600;
                }
            }
        }

        /// <summary>
        /// 奇偶校验
        /// </summary>
        private System.IO.Ports.Parity parity = System.IO.Ports.Parity.None;
        /// <summary>
        /// 奇偶校验
        /// </summary>
        public System.IO.Ports.Parity Parity
        {
            get
            {
                return parity;
            }
            set
            {
                parity = value;
            }
        }

        /// <summary>
        /// 数据位
        /// </summary>
        private int dataBits = 8;
        /// <summary>
        /// 数据位
        /// </summary>
        public int DataBits
        {
            get
            {
                return dataBits;
            }
            set
            {
                dataBits = value;
            }
        }

        /// <summary>
        /// 停止位
        /// </summary>
        private System.IO.Ports.StopBits stopBits = System.IO.Ports.StopBits.One;
        /// <summary>
        /// 停止位
        /// </summary>
        public System.IO.Ports.StopBits StopBits
        {
            get
            {
                return stopBits;
            }
            set
            {
                stopBits = value;
            }
        }

        /// <summary>
        /// 打印机初始化命令
        /// </summary>
        private byte[] _printer_initArray;
        /// <summary>
        /// 打印机初始化命令 byte[]
        /// </summary>
        public byte[] printer_initArray
        {
            // Filled only by the printer_init setter; null until a valid command string is set,
            // and null again after a parse failure.
            get
            {
                return _printer_initArray;
            }
        }

        /// <summary>
        /// 打印机初始化命令 以逗号分隔
        /// </summary>
        private string _printer_init = string.Empty;
        /// <summary>
        /// 打印机初始化命令 以逗号分隔
        /// </summary>
        public string printer_init
        {
            get
            {
                return _printer_init;
            }
            set
            {
                try
                {
                    // Null is ignored and leaves both the text and the array unchanged.
                    if (value != null)
                    {
                        // " 1,2,3 " becomes {1, 2, 3}; an empty string splits into one empty item,
                        // which fails to parse and lands in the catch.
                        string[] array = value.Trim().Split(new char[] { ',' });    //去掉两端的空白符然后进行转换
                        byte[] b = new byte[array.Length];

                        //返回的int型的值
                        for (int i = 0; i < array.Length; i++)
                        {
                            // Each item goes through Int16 and then Byte, so it must be an integer
                            // from 0 to 255; "300" or "-1" throws OverflowException and resets
                            // both fields.
                            b[i] = Convert.ToByte(Convert.ToInt16(array[i]));
                        }

                        _printer_initArray = b;

                        // The trimmed text is stored only after every item has parsed, which keeps
                        // printer_init and printer_initArray in step.
                        _printer_init = value.Trim();
                    }
                }
                catch
                {
                    _printer_initArray = null;
                    _printer_init = string.Empty;
                }
            }
        }

        /// <summary>
        /// 打印机加粗放大命令
        /// </summary>
        private string _printer_big = string.Empty;
        /// <summary>
        /// 打印机加粗放大命令
        /// </summary>
        public string printer_big
        {
            get
            {
                return _printer_big;
            }
            set
            {
                // Stored as given, without the parsing that printer_init and printer_cut apply.
                _printer_big = value;
            }
        }

        /// <summary>
        /// 打印机切纸命令 byte[]
        /// </summary>
        private byte[] _printer_cutArray;
        /// <summary>
        /// 打印机切纸命令 byte[]
        /// </summary>
        public byte[] printer_cutArray
        {
            get
            {
                return _printer_cutArray;
            }
        }

        /// <summary>
        /// 打印机 切纸命令 以逗号分隔
        /// </summary>
        private string _printer_cut = string.Empty;
        /// <summary>
        /// 打印机 切纸命令 以逗号分隔
        /// </summary>
        public string printer_cut
        {
            get
            {
                return _printer_cut;
            }
            set
            {
                try
                {
                    if (value != null)
                    {
                        // Parsed exactly like printer_init; LptPrinter.CutPaper sends the
                        // resulting bytes, and a parse failure leaves printer_cutArray null, so
                        // cutting returns false.
                        string[] array = value.Trim().Split(new char[] { ',' });    //去掉两端的空白符然后进行转换
                        byte[] b = new byte[array.Length];

                        //返回的int型的值
                        for (int i = 0; i < array.Length; i++)
                        {
                            b[i] = Convert.ToByte(Convert.ToInt16(array[i]));
                        }

                        _printer_cutArray = b;

                        _printer_cut = value.Trim();
                    }
                }
                catch
                {
                    _printer_cutArray = null;
                    _printer_cut = string.Empty;
                }
            }
        }

        /// <summary>
        /// 并口打印机驱动
        /// </summary>
        private int _dev_std = 2;
        /// <summary>
        /// 并口打印机驱动
        /// 0表示must mode打印机驱动
        /// 1表示text mode打印机驱动
        /// 2表示retry mode打印机驱动
        /// </summary>
        public int dev_std
        {
            get
            {
                return _dev_std;
            }
            set
            {
                // Negatives revert to 2; values above 2 are kept as given.
                if (value < 0)
                {
                    _dev_std = 2;
                }
                else
                {
                    _dev_std = value;
                }
            }
        }

        /// <summary>
        /// 串口打印机DTR标志
        /// </summary>
        private int _flag_dtr = 0;
        /// <summary>
        /// 串口打印机DTR标志
        /// 取值：0或1,0表示不用,1表示启用
        /// </summary>
        public int flag_dtr
        {
            get
            {
                return _flag_dtr;
            }
            set
            {
                // Negatives become 0; there is no upper bound, so values other than 0 and 1 are
                // stored as given.
                if (value < 0)
                {
                    _flag_dtr = 0;
                }
                else
                {
                    _flag_dtr = value;
                }
            }

        }

        /// <summary>
        /// 串口打印机RTS标志
        /// </summary>
        private int _flag_rts = 1;
        /// <summary>
        /// 串口打印机RTS标志
        /// 取值：0或1,0表示不用,1表示启用
        /// </summary>
        public int flag_rts
        {
            get
            {
                return _flag_rts;
            }
            set
            {
                // Negatives revert to 1, this flag's default, not to 0.
                if (value < 0)
                {
                    _flag_rts = 1;
                }
                else
                {
                    _flag_rts = value;
                }
            }
        }

        /// <summary>
        /// 串口打印机延时
        /// </summary>
        private int _printer_delay = 0;
        /// <summary>
        /// 串口打印机延时
        /// </summary>
        public int printer_delay
        {
            get
            {
                return _printer_delay;
            }
            set
            {
                if (value > 0)
                {
                    _printer_delay = value;
                }
                else
                {
                    _printer_delay = 0;
                }
            }
        }
    }
	#endregion
	#endregion

	#region 打印机
	#region WinPrinter
	/// <summary>
	/// Prints through the Windows print system: Open only confirms that the named printer is
	/// installed, and PrintOut renders the lines as a single page in pdoc_PrintPage.
	/// </summary>
	public class WinPrinter : PrinterBase
    {
        #region 构造函数
        public WinPrinter(PrinterParam printerParam)
        {
            _printerParam = printerParam;
        }
        #endregion

        #region 接口方法
        /// <summary>
        /// 打开打印机
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool Open()
        {
            // Starting from isOpened lets a repeated Open return true without scanning the
            // installed printers again.
            bool result = isOpened;
            try
            {
                if (!isOpened && PrinterParam != null && PrinterParam.Name != "NONE")
                {
                    var printerList = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
                    foreach (var name in printerList)
                    {
						// Exact, case-sensitive match against installed printer names; no match
						// leaves the printer closed and returns false.
						if ((string)name == PrinterParam.Name)
						{
                            result = true;
                            isOpened = true;
                            break;
						}
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("[WinPrinter.Open]  出错", ex));
            }
            return result;
        }

        /// <summary>
        /// 关闭打印机
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool Close()
        {
            // Nothing is held between prints, so closing always succeeds.
            return true;
        }

        /// <summary>
        /// 打印数据
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>是否成功</returns>
        public override bool PrintOut(List<string> data)
        {
            bool isSuccess = false;
            try
            {
                // A null or empty list prints nothing and returns false.
                if (data != null && data.Count > 0)
                {
                    lock (lockFlag)
                    {
                        busy = true;
                    }
					// _data refers to the caller's list itself, so the marker lines that
					// pdoc_PrintPage removes also disappear from the caller's list.
					_data = data;
                    // Zero margins; StandardPrintController prints without showing a progress
                    // dialog.
                    System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument()
                      {
                          DocumentName = "POS小票",
                          PrinterSettings = { PrinterName = PrinterParam.Name },
                          DefaultPageSettings = { Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0) },
                          PrintController = new System.Drawing.Printing.StandardPrintController()
                      };

					// The handler never sets HasMorePages, so all lines go on one page, and lines
					// past the page bottom are not carried over.
					pdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pdoc_PrintPage);

					// Print raises PrintPage before it returns, so the page has been drawn by the
					// time isSuccess is set.
					pdoc.Print();
					isSuccess = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("[WinPrinter.PrintOut]  出错", ex));
            }
            finally
            {
                // Cleared here as well as in the handler, so a failure to start printing does not
                // leave busy set.
                busy = false;
            }
            // isSuccess is true only when Print() returned without throwing.
            return isSuccess;
        }

        /// <summary>
        /// 切纸
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool CutPaper()
        {
            // No cut command is sent here; the call only reports success.
            return true;
        }
		
		/// <summary>
		/// Lines for pdoc_PrintPage, set by PrintOut just before Print.
		/// </summary>
		List<string> _data;
        /// <summary>
        /// 打印页
        /// </summary>
        private void pdoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Drawing errors are caught inside this lock and only logged, so they never reach
            // Print.
            lock (lockFlag)
            {
                try
                {
                    busy = true;
                    if (PrinterParam != null)
                    {
                        string lineFeed = PrinterParam.LineFeed;
                        if (string.IsNullOrEmpty(lineFeed))
                        {
                            lineFeed = "\r\n";
                        }

                        float fontSize = PrinterParam.FontSize;   //字体大小
                        float linesPerPage = 0;                                      ////开始打印的初始Y 坐标等于页边距bounds.top

                        //这里调用的是e.Graphics.DrawString();e是打印事件参数,DrawString是内置的系统方法                    
                        System.Drawing.Rectangle bounds = e.MarginBounds;
                        // The y cursor starts at the top of the margin bounds and grows by one
                        // font height per drawn line.
                        linesPerPage = bounds.Y;

						string code = "";
						// lenth is read from the 打印长度: marker line; while it stays 0, neither logo
						// is drawn.
						int lenth = 0;
						//条码、打印获取 条码税号、打印长度
						string logoPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "head_logo.png");
						// Logo files are looked up in the application's base directory and skipped
						// silently when absent.
						string logoPathBottom = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "foot_logo.png");
						string guangzhou = "关注公众号 获取更多信息";
						string msgCn = "SCAN WECHAT QR CODE";
						string msg = "GET MORE INFOEMATION";
						// Marker lines look like "条形码税号:<code>" and "打印长度:<number>"; the text
						// after the first ':' is taken, and the length line is looked for only
						// when some line contains 条形码税号.
						if (_data.Exists(p=>p.Contains("条形码税号")))
						{
							foreach (var line in _data)
							{
								if (line.Contains("条形码税号:"))
								{
									code = line.Split(new char[] { ':' })[1];
									// Removing from the list being enumerated would make foreach's
									// next step throw, so the loop breaks right after the removal.
									_data.Remove(line);
									break;
								}
							}
							foreach (var line in _data)
							{
								if (line.Contains("打印长度:"))
								{
									// "打印长度:32" gives 32; a non-numeric value throws, which ends
									// the page drawing through the catch below.
									lenth = Convert.ToInt32(line.Split(new char[] { ':' })[1]);
									_data.Remove(line);
									break;
								}
							}
						}
						
						if (lenth > 0 && System.IO.File.Exists(logoPath))
						{
								//logo居中打印
								System.Drawing.Image imgLogo = System.Drawing.Image.FromFile(logoPath);
								// Centering estimates the width as (lenth + 2) * 6.15; for lenth
								// 30 that is 196.8, so a 120-wide logo starts at (196.8 - 120) / 2
								// = 38.4.
								float logoX = (Convert.ToSingle((lenth + 2) * 6.15) - imgLogo.Width) / 2f;
								e.Graphics.DrawImage(imgLogo, logoX, linesPerPage, imgLogo.Width, imgLogo.Height);
								// The cursor is set, not advanced: text starts at the logo height
								// plus 4.
								linesPerPage = imgLogo.Height + 4;
						}
						
						
                        // One 宋体 font at FontSize is used for all text on the page and is disposed
                        // when drawing ends.
                        using (System.Drawing.Font font = new System.Drawing.Font("宋体", fontSize, System.Drawing.FontStyle.Regular))
                        {
                            if (this.PrinterParam.HeaderSpaceLine > 0)
                            {
                                // The loop runs HeaderSpaceLine + 1 times, so a setting of 2 draws
                                // three blank lines.
                                for (int i = 0; i <= this.PrinterParam.HeaderSpaceLine; i++)
                                {
                                    e.Graphics.DrawString(lineFeed, font, System.Drawing.Brushes.Black, bounds.X, linesPerPage);
                                    linesPerPage += font.GetHeight(e.Graphics);
                                }
                            }

							// Each remaining item is drawn as one line at the left margin;
							// DrawString at a point does not wrap long lines.
							foreach (var item in _data)
							{
								e.Graphics.DrawString(item, font, System.Drawing.Brushes.Black, bounds.X, linesPerPage);
								linesPerPage += font.GetHeight(e.Graphics);
							}

							if (code != "")
							{
								// ZXing renders the code as a 120 by 50 Code 93 image with a
								// margin of 1; PureBarcode leaves out the text, which is drawn
								// separately below.
								var op = new ZXing.Common.EncodingOptions();
								op.Width = 120;
								op.Height = 50;
								op.Margin = 1;
								op.PureBarcode = true;
								var barcodeWriter = new ZXing.BarcodeWriter();
								barcodeWriter.Options = op;
								barcodeWriter.Format = ZXing.BarcodeFormat.CODE_93;
								System.Drawing.Image img = barcodeWriter.Write(code);
								if (img != null)
								{
									float barcodeX = (Convert.ToSingle((lenth + 2) * 6.15) - img.Width) / 2f;
									// A cursor still at 0 is moved down 4 before the bars are
									// drawn.
									if (linesPerPage == 0)
									{
										linesPerPage += 4;
									}
									e.Graphics.DrawImage(img, barcodeX, linesPerPage, img.Width, img.Height);
									linesPerPage = linesPerPage + img.Height + 4;
								}

								// Text is centered by GB2312 byte count, so a Chinese character
								// counts twice; for lenth 32 and a 12-character ASCII code, x =
								// (32 - 12) * 6.15 / 2 = 61.5.
								e.Graphics.DrawString(code, font, System.Drawing.Brushes.Black, ((lenth - System.Text.Encoding.GetEncoding("GB2312").GetBytes(code).Length) * 6.15f / 2), linesPerPage);
								linesPerPage += font.GetHeight(e.Graphics);
								e.Graphics.DrawString(guangzhou, font, System.Drawing.Brushes.Black, ((lenth - System.Text.Encoding.GetEncoding("GB2312").GetBytes(guangzhou).Length) * 6.15f / 2), linesPerPage);
								linesPerPage += font.GetHeight(e.Graphics);
								e.Graphics.DrawString(msgCn, font, System.Drawing.Brushes.Black, ((lenth - System.Text.Encoding.GetEncoding("GB2312").GetBytes(msgCn).Length) * 6.15f / 2), linesPerPage);
								linesPerPage += font.GetHeight(e.Graphics);
								e.Graphics.DrawString(msg, font, System.Drawing.Brushes.Black, ((lenth - System.Text.Encoding.GetEncoding("GB2312").GetBytes(msg).Length) * 6.15f / 2), linesPerPage);
								linesPerPage += font.GetHeight(e.Graphics);
							}
							
							if (lenth > 0 && System.IO.File.Exists(logoPathBottom))
							{     // 底部打印logo
								System.Drawing.Image imgLogoB = System.Drawing.Image.FromFile(logoPathBottom);
								float logoXB = (Convert.ToSingle((lenth + 2) * 6.15) - imgLogoB.Width) / 2f;
								e.Graphics.DrawImage(imgLogoB, logoXB, linesPerPage, imgLogoB.Width, imgLogoB.Height);
								// As with the top logo, the cursor is set to the logo height plus
								// 4 rather than advanced.
								linesPerPage = imgLogoB.Height + 4;
							}

							if (this.PrinterParam.BottomSpaceLine > 0)
                            {
                                // Runs BottomSpaceLine + 1 times, like the header loop.
                                for (int i = 0; i <= this.PrinterParam.BottomSpaceLine; i++)
                                {
                                    e.Graphics.DrawString(lineFeed, font, System.Drawing.Brushes.Black, bounds.X, linesPerPage);
                                    linesPerPage += font.GetHeight(e.Graphics);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(LogWriter.ComposErrLog("[WinPrinter.pdoc_PrintPage]  出错", ex));
                }
                // busy is cleared after every page, including one whose drawing failed.
                busy = false;
            }
        }
        #endregion
    }
	#endregion

	#region LptPrinter
	/// <summary>
	/// Prints raw text to a parallel port through PortLpt; Open must succeed before PrintOut or
	/// CutPaper writes anything, and Close refuses while a print is in progress.
	/// </summary>
	public class LptPrinter : PrinterBase
    {
        #region 构造函数
        public LptPrinter(PrinterParam printerParam)
        {
            _printerParam = printerParam;
        }
        #endregion

		#region 接口方法
		/// <summary>
		/// Created by Open and kept for Close; null until the first open attempt.
		/// </summary>
		private PortLpt lpt;
		/// <summary>
		/// 打开打印机
		/// </summary>
		/// <returns>是否成功</returns>
		public override bool Open()
		{
			bool result = isOpened;
			try
			{
				// Needs both a Name and a Port other than "NONE"; a repeated call on an opened
				// printer returns true without reopening.
				if (!isOpened && PrinterParam != null && PrinterParam.Name != "NONE" && PrinterParam.Port != "NONE")
				{
					lpt = new PortLpt();
					if (lpt.Open(PrinterParam.Port))
					{
						result = true;
						isOpened = lpt.IsOpen();
					}
					// A port that opened but does not report itself open is closed again, and
					// errors from that close are ignored.
					if (!isOpened)
					{
						try
						{
							//关闭端口
							lpt.Close();
						}
						catch { }
					}
				}
			}
			catch (Exception ex)
			{
				// On an exception the port is closed and isOpened cleared, so a later Open starts
				// over.
				LogWriter.WriteLog(LogWriter.ComposErrLog("[ComPrinter.Open]  出错", ex));
				if (lpt != null)
				{
					try
					{
						//关闭端口
						lpt.Close();
					}
					catch { }
				}
				isOpened = false;
			}
			return result;
		}

		/// <summary>
		/// 关闭打印机
		/// </summary>
		/// <returns>是否成功</returns>
		public override bool Close()
		{
			bool result = true;
			// A printer that was never opened has nothing to close and reports success.
			if (lpt != null)
			{
				try
				{
					// While a print holds busy, the port stays open and false is returned, so the
					// caller has to call Close again later.
					if (!busy)
					{
						//关闭端口
						lpt.Close();
						isOpened = false;
					}
					else
					{
						result = false;
					}
				}
				catch
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// 打印数据
		/// </summary>
		/// <param name="data">数据</param>
		/// <returns>是否成功</returns>
		public override bool PrintOut(List<string> data)
		{
			bool isSuccess = false;
			// A closed printer, or a null or empty list, returns false before the lock is taken.
			if (data != null && data.Count > 0 && isOpened)
			{
				// The lock serializes prints; busy lets Close, which does not take the lock, see
				// that a print is running.
				lock (lockFlag)
				{
					try
					{
						busy = true;
						if (PrinterParam != null)
						{
							string lineFeed = PrinterParam.LineFeed;   //获取换行符
							if (string.IsNullOrEmpty(lineFeed))
							{
								lineFeed = "\r\n";
							}
							if (PrinterParam.HeaderSpaceLine > 0)
							{
								// The header loop runs HeaderSpaceLine + 1 times, as in
								// WinPrinter.
								for (int i = 0; i <= PrinterParam.HeaderSpaceLine; i++)
								{
									PrintOut(System.Text.Encoding.Default.GetBytes(lineFeed));//打印换行符
								}
							}
							foreach (var item in data)
							{
								if (data != null)
								{
									// Each line is sent with the line feed appended and encoded
									// with Encoding.Default, so the bytes depend on the runtime's
									// default encoding.
									PrintOut(System.Text.Encoding.Default.GetBytes(item + lineFeed));
								}
							}
							if (PrinterParam.BottomSpaceLine > 0)
							{
								for (int i = 0; i <= PrinterParam.BottomSpaceLine; i++)
								{
									PrintOut(System.Text.Encoding.Default.GetBytes(lineFeed));//打印换行符
								}
							}
						}
						// Set only if every write returned; a write that throws partway leaves the
						// earlier lines printed and returns false.
						isSuccess = true;
					}
					catch (Exception ex)
					{
						LogWriter.WriteLog(LogWriter.ComposErrLog("[ComPrinter.PrintOut]  出错", ex));
					}
					// Cleared after errors too, since the catch does not rethrow.
					busy = false;
				}
			}
			return isSuccess;
		}

		/// <summary>
		/// Writes raw bytes with no open check; callers test isOpened first.
		/// </summary>
		private void PrintOut(byte[] data)
		{
			lpt.Write(data);
		}

		/// <summary>
		/// 切纸
		/// </summary>
		/// <returns>是否成功</returns>
		public override bool CutPaper()
		{
			bool isSuccess = false;
			try
			{
				// Cutting needs an open port and a parsed cut command; with printer_cutArray null
				// it returns false without writing.
				if (isOpened && PrinterParam != null && PrinterParam.printer_cutArray != null)
				{
					PrintOut(PrinterParam.printer_cutArray);
					isSuccess = true;
				}
			}
			catch (Exception ex)
			{
				LogWriter.WriteLog(LogWriter.ComposErrLog("[ComPrinter.CutPaper]  出错", ex));
			}
			return isSuccess;
		}
		#endregion
	}
	#endregion
	
	#endregion
}
