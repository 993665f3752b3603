/*
 * Two enums of backend kinds with fixed numbers; both reserve 0 for NONE, and ModelTypeNew numbers
 * its members separately from ModelType.
 */
namespace FaceRecognition.Model
{
    public enum ModelType
    {
        NONE = 0,
        ReadSense = 1,
        Reconova = 2,
        DeepGlint = 3,
        FormData = 4,
        WeiXin = 5
    }

    /// <summary>
    /// ini配置文件所用的新的枚举 主要用于解决DeepG(即微摄是第二个出现的服务器) 2019.1.25 创建
    /// </summary>
    public enum ModelTypeNew
    {
        NONE = 0,
        WXFrog = 1,
        AliDragonfly = 2,
        Ejeton = 3,
        AliDragonflyBluetooth = 4//用于两台机器 1:1的情况
    }
}
