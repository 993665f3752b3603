namespace FaceRecognition.Model
{
    /// <summary>
    /// Steps follow numeric order from Init to Finished; Exception marks a failed run.
    /// </summary>
    public enum WxFacePayInitStatus
    {
        NONE = 0,
        Init = 1, //初始化,调用接口init()
        GetAppId = 2,  //获取appid，调用接口getApiNonce
        GetRawData = 3, //获取相机rawdata
        GetAuthInfo = 4, //调用tencentFacePay.getAuthInfo，获得skSig、skNonce、"faceAppId" resToken、extendInfo
        Finished = 5, //完成
        Exception = 6  //异常
    }
}
