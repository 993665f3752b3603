/*
 * Picks a face-device manager by building one candidate per ModelTypeNew value and keeping the
 * first whose FaceDeviceName equals a wanted device name, then sets logging from a
 * FacePaySetting.xml file next to the assembly. GetFaceManager gets that name from settings
 * returned by the static FaceManagerBase.LoadSettingHandler, while GetFaceManagerForPB takes it as
 * an argument. Both hand construction to GetFaceDevice, whose isPbCalling flag chooses between two
 * classes for each device type. After selection, both read the XML file, or create it when absent,
 * and the shared FacePayGvar.Writelog is set to false only when that file asks for it. PortData
 * holds serial port settings for XML serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FaceRecognition.Model;

namespace FaceRecognition
{
    /// <summary>
    /// Each property maps to its own XML element under the PortData root. A new instance starts
    /// with port name "NONE", 9600 baud, 8 data bits and one stop bit.
    /// </summary>
    [Serializable]
    [XmlRoot("PortData")]
    public class PortData
    {
        private string portName = "NONE";
        private int baudRate = 9600;
        /// <summary>
        /// There is no initializer, so parity starts at the enum's default value, Parity.None.
        /// </summary>
        private Parity parity;
        private int dataBits = 8;
        private StopBits stopBits = StopBits.One;
        [XmlElement("PortName")]
        public string PortName
        {
            get { return this.portName; }
            set
            {
                this.portName = value;
            }
        }
        [XmlElement("BaudRate")]
        public int BaudRate
        {
            get { return this.baudRate; }
            set
            {
                this.baudRate = value;
            }
        }
        [XmlElement("Parity")]
        public Parity Parity
        {
            get { return parity; }
            set { parity = value; }
        }
        [XmlElement("DataBits")]
        public int DataBits
        {
            get { return dataBits; }
            set { dataBits = value; }
        }
        [XmlElement("StopBits")]
        public StopBits StopBits
        {
            get { return stopBits; }
            set { stopBits = value; }
        }
    }

    public class FaceManagerFactory
    {
        /// <summary>
        /// The device type from FaceInitInfo.GetDeviceType is passed to the settings handler. Any
        /// exception inside the method is swallowed, and then whatever faceMan holds at that point
        /// is returned.
        /// </summary>
        public static FaceManagerBase GetFaceManager(bool isPbCalling = false)
        {
            FaceManagerBase faceMan = null;
            try
            {
                // With no handler registered the method returns null at once, so the XML logging
                // step below does not run on this path.
                if (FaceManagerBase.LoadSettingHandler == null)
                {
                    return faceMan;
                }

                var dicSetting = FaceManagerBase.LoadSettingHandler.Invoke(FaceInitInfo.GetDeviceType());
                SettingDataNew settingData = null;
                if (dicSetting != null)
                {
                    // Copying pair by pair keeps only the first value for any key that appears
                    // more than once. For example, two DeviceType entries leave only the first
                    // one, and it is the one DicToSettingData sees.
                    var newDic = new Dictionary<string, string>();
                    foreach (var kvp in dicSetting)
                    {
                        if (!newDic.ContainsKey(kvp.Key))
                        {
                            newDic.Add(kvp.Key, kvp.Value);
                        }
                    }
                    settingData = FaceInitInfo.DicToSettingData(newDic);
                }

                // Every enum value is tried in declaration order and a new instance is built for
                // each one. The loop stops at the first instance whose FaceDeviceName equals the
                // configured DeviceType. Values that GetFaceDevice does not handle yield null and
                // are passed over.
                foreach (ModelTypeNew t in Enum.GetValues(typeof(ModelTypeNew)))
                {
                    faceMan = GetFaceDevice(t, isPbCalling);
                    if (faceMan != null && faceMan.FaceDeviceName == settingData.DeviceType)
                    {
                        break;
                    }
                    // Clearing the candidate means that when no device matches, null is returned
                    // rather than the last instance built.
                    faceMan = null;
                }

                //是否关闭 Log 记录
                try
                {
                    // The file is looked for in the directory of the executing assembly's module,
                    // not in the current working directory.
                    string xmlFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName) + "\\FacePaySetting.xml";
                    if (File.Exists(xmlFile))
                    {
                        var xmlDoc = new XmlDocument();
                        // With the resolver set to null, no external DTDs or entities are fetched
                        // while the file loads.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(xmlFile);
                        // Only the last settings element and its last writelog descendant are
                        // read. After lower-casing and trimming, the text must equal "false"
                        // exactly; for example, " FALSE " turns logging off, while "no" or a
                        // missing node leaves Writelog as it was.
                        var tmpNodeList = xmlDoc.SelectNodes("descendant::settings");
                        if (tmpNodeList != null && tmpNodeList.Count > 0)
                        {
                            var tmpNodeList2 = tmpNodeList[tmpNodeList.Count - 1].SelectNodes("descendant::writelog");

                            if (tmpNodeList2 != null && tmpNodeList2.Count > 0
                                && tmpNodeList2[tmpNodeList2.Count - 1].InnerXml.ToLower().Trim() == "false")    //为false才设置，如果为true不写文件
                            {
                                FacePayGvar.Writelog = false;
                            }
                        }
                    }
                    else
                    {
                        // When the file is missing, a default one is written with writelog set to
                        // True, so later calls find the file and logging stays on.
                        var xmlDoc = new XmlDocument();
                        const string nodeXml = "settings";
                        var tmpRoot = xmlDoc.CreateElement(nodeXml);
                        xmlDoc.AppendChild(tmpRoot);

                        const string nodeWirteLog = "writelog";
                        var writLogXml = xmlDoc.CreateElement(nodeWirteLog);
                        writLogXml.InnerText = "True";
                        tmpRoot.AppendChild(writLogXml);
                        xmlDoc.Save(xmlFile);
                    }
                }
                catch (Exception)
                {

                }
            }
            catch
            {
            }
            return faceMan;
        }

        /// <summary>
        /// 根据扫脸设备的类型，返回扫脸设备实例
        /// </summary>
        public FaceManagerBase GetFaceManagerForPB(string FaceType)
        {
            // This is an instance method, not static, and it needs no settings handler. FaceType
            // is compared with FaceDeviceName directly, so the match is exact and case-sensitive.
            FaceManagerBase faceMan = null;
            try
            {
                foreach (ModelTypeNew t in Enum.GetValues(typeof(ModelTypeNew)))
                {
                    // The flag is always true here, so only the second class of each pair is
                    // built.
                    faceMan = GetFaceDevice(t, true);
                    if (faceMan != null && faceMan.FaceDeviceName == FaceType)
                    {
                        break;
                    }
                    faceMan = null;
                }

                try
                {
                    // This logging step is the same as the one in GetFaceManager, so calling
                    // either method applies the file's writelog value.
                    string xmlFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName) + "\\FacePaySetting.xml";
                    if (File.Exists(xmlFile))
                    {
                        var xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(xmlFile);
                        var tmpNodeList = xmlDoc.SelectNodes("descendant::settings");
                        if (tmpNodeList != null && tmpNodeList.Count > 0)
                        {
                            var tmpNodeList2 = tmpNodeList[tmpNodeList.Count - 1].SelectNodes("descendant::writelog");

                            if (tmpNodeList2 != null && tmpNodeList2.Count > 0
                                && tmpNodeList2[tmpNodeList2.Count - 1].InnerXml.ToLower().Trim() == "false")    //为false才设置，如果为true不写文件
                            {
                                FacePayGvar.Writelog = false;
                            }
                        }
                    }
                    else
                    {
                        var xmlDoc = new XmlDocument();
                        const string nodeXml = "settings";
                        var tmpRoot = xmlDoc.CreateElement(nodeXml);
                        xmlDoc.AppendChild(tmpRoot);

                        const string nodeWirteLog = "writelog";
                        var writLogXml = xmlDoc.CreateElement(nodeWirteLog);
                        writLogXml.InnerText = "True";
                        tmpRoot.AppendChild(writLogXml);
                        xmlDoc.Save(xmlFile);
                    }
                }
                catch (Exception)
                {

                }
            }
            catch
            {
            }
            return faceMan;
        }

        /// <summary>
        /// 根据设备类型，创建设备对象
        /// </summary>
        /// <param name="isPbCalling">是否PowerBuilder调用</param>
        private static FaceManagerBase GetFaceDevice(ModelTypeNew deviceType, bool isPbCalling)
        {
            // Each call builds a new instance, and an enum value with no case here returns null.
            // For each device type, isPbCalling decides which of its two classes is built.
            FaceManagerBase faceManager = null;
            switch (deviceType)
            {
                case ModelTypeNew.WXFrog://使用eID_99 SDK操作 Frog系列明眸设备
                    if (!isPbCalling)
                    {
                        faceManager = new FaceManagerFrog();
                    }
                    else
                    {
                        faceManager = new FaceManagerForgForPB();
                    }
                    break;
                case ModelTypeNew.Ejeton:    //Ejeton 名眸
                    if (!isPbCalling)
                    {
                        faceManager = new FaceManagerEjeton();
                    }
                    else
                    {
                        faceManager = new FaceManagerEjetonForPB();
                    }
                    break;
                case ModelTypeNew.AliDragonfly:    //得实DS-I120D /FACERE-D
                    if (!isPbCalling)
                    {
                        faceManager = new FaceManagerDragonfly();
                    }
                    else
                    {
                        faceManager = new FaceManagerDragonflyForPB();
                    }
                    break;
            }
            return faceManager;
        }

        /// <summary>
        /// Returns a new, empty list on every call.
        /// </summary>
        private static List<string> GetListName()
        {
            return new List<string>();
        }
    }
}
