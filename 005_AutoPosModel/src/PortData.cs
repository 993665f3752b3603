/*
 * Serial port settings that XmlSerializer writes and reads under a PortData root, one element per
 * setting. Defaults are port name "NONE", 9600 baud, 8 data bits and one stop bit; Parity has no
 * initialiser, so it starts as Parity.None, the enum's zero value.
 */
using System.IO.Ports;
using System.Xml.Serialization;

namespace AutoPosModel
{
    /// <summary>
    /// 串口参数通用类
    /// </summary>
    [XmlRoot("PortData")]
    [System.SerializableAttribute()]
    public class PortData
    {
        private string portName = "NONE";
        /// <summary>
        /// 端口号
        /// </summary>
        [XmlElement("PortName")]
        public string PortName
        {
            get { return this.portName; }
            set { this.portName = value; }
        }

        private int baudRate = 9600;

        /// <summary>
        /// 端口波特率
        /// </summary>
        [XmlElement("BaudRate")]
        public int BaudRate
        {
            get { return this.baudRate; }
            set { this.baudRate = value; }
        }
        private Parity parity;
        /// <summary>
        /// 端口校验
        /// </summary>
        [XmlElement("Parity")]
        public Parity Parity
        {
            get { return this.parity; }
            set { this.parity = value; }
        }

        private int dataBits = 8;
        /// <summary>
        /// 端口数据位
        /// </summary>
        [XmlElement("DataBits")]
        public int DataBits
        {
            get { return this.dataBits; }
            set { this.dataBits = value; }
        }

        /// <summary>
        /// XmlSerializer writes enum values by member name, such as One, so the XML must use those
        /// names to load.
        /// </summary>
        private StopBits stopBits = StopBits.One;
        /// <summary>
        /// 端口停止位
        /// </summary>
        [XmlElement("StopBits")]
        public StopBits StopBits
        {
            get { return this.stopBits; }
            set { this.stopBits = value; }
        }
    }
}
