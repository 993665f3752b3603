using System;
using System.Collections.Generic;
using System.IO.Ports;
using FaceRecognition.Model;

namespace FaceRecognition
{
    /// <summary>
    /// Ejeton 明眸刷脸设备（串口，端口取配置 ComPort，其余串口参数取 PortData 默认值）。
    /// 指令与 Frog 设备相同，每条 JSON 占一行，设备以一行 JSON 应答。
    /// </summary>
    public class FaceManagerEjeton : FaceManagerFrog
    {
        private SerialPort _port;

        public override string FaceDeviceName
        {
            get { return ModelTypeNew.Ejeton.ToString(); }
        }

        protected override string SendCmd(string json)
        {
            // Serialises the whole write-then-read exchange, so concurrent commands cannot read
            // each other's reply lines.
            lock (this)
            {
                // The port is opened lazily on the first command and reopened after Close cleared
                // it.
                if (_port == null || !_port.IsOpen)
                {
                    string portName = SettingData == null ? null : SettingData.ComPort;
                    if (string.IsNullOrWhiteSpace(portName))
                    {
                        throw new InvalidOperationException("未设置设备串口");
                    }
                    PortData data = new PortData { PortName = portName.Trim() };
                    _port = new SerialPort(data.PortName, data.BaudRate, data.Parity, data.DataBits, data.StopBits);
                    _port.NewLine = "\n";
                    _port.ReadTimeout = 60000;
                    _port.WriteTimeout = 30000;
                    _port.Open();
                }
                // Drops stale input so ReadLine returns the reply to this command, not a line left
                // over from earlier.
                _port.DiscardInBuffer();
                _port.WriteLine(json);
                // ReadLine blocks up to 60 s and then throws; the inherited Call catches that and
                // returns a failed result.
                return _port.ReadLine().Trim();
            }
        }

        public override void Close()
        {
            try
            {
                if (_port != null && _port.IsOpen)
                {
                    // Only an open port gets the close command, so closing never opens the port
                    // just to send it.
                    base.Close();
                }
            }
            finally
            {
                // Runs even if the close command throws. The port is always released and cleared,
                // so the next SendCmd opens a fresh one.
                if (_port != null)
                {
                    _port.Close();
                    _port = null;
                }
            }
        }
    }

    /// <summary>
    /// Ejeton 设备（PowerBuilder 调用）：配置取 PB 的参数集
    /// </summary>
    public class FaceManagerEjetonForPB : FaceManagerEjeton
    {
        protected override List<string> InitParamNames()
        {
            return FaceInitInfoForPB.GetFrogParamName();
        }

        protected override void LoadSettings()
        {
            SettingData = FaceInitInfoForPB.DicToSettingData(LoadSetting(FaceInitInfoForPB.GetSettingParamName()));
            InitData = LoadSetting(InitParamNames());
        }
    }
}
