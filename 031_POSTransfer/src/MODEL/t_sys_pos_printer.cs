using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// POS打印机 数据表模型
    /// </summary>
    public class t_sys_pos_printer
    {
        public string dev_name { get; set; }
        public short dev_std { get; set; }
        public string port_type { get; set; }
        /// <summary>
        /// Unlike t_sys_pos_display, the baud rate and serial bit settings here are not nullable,
        /// so unset values read as 0.
        /// </summary>
        public int baudrate { get; set; }
        public char parity { get; set; }
        public short databit { get; set; }
        public short stopbit { get; set; }
        public short flag_dtr { get; set; }
        public short flag_rts { get; set; }
        public char printer_hz { get; set; }
        /// <summary>
        /// Only printer_type and printer_delay are nullable in this model.
        /// </summary>
        public int? printer_type { get; set; }
        public int? printer_delay { get; set; }
        public string printer_init { get; set; }
        public string printer_big { get; set; }
        public string printer_cut { get; set; }
    }
}
