/*
 * Fetches recent face-capture events for one shop from the ReadSense platform and turns them into
 * at most six FaceData entries with downloaded pictures. It signs in first only when no token is
 * cached on the settings. It then requests events from the last TimeSpace seconds using the bearer
 * token. Events without a person id or original picture are dropped, only the first event per
 * person is kept, and the output list is built from what remains. Errors become a FuncResult
 * message instead of an exception.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Collections.Generic;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// 获取人脸数据方法
    /// </summary>
    internal class Rs_Sta_FaceDataFunc : Rs_Sta_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(VipAndSetData param)
        {
            var result = new FuncResult<List<FaceData>>();
            result.Status = FuncResultStatus.Fail;

            try
            {
                // 授权信息为空则获取
                if (param.FaceSettingData.RsSignData == null)
                {
                    // SignIn stores the token in RsSignData, which the authorization header below
                    // reads. A reply without a token leaves Data false and stops here, with Status
                    // Fail and the sign-in message.
                    var laResult = SignIn(param);

                    if (!laResult.Data)
                    {
                        result.Msg = laResult.Msg;
                        return result;
                    }
                }
                var dataUrl = new StringBuilder();
                dataUrl.Append(param.FaceSettingData.Url + "company/events?shop_id=");
                dataUrl.Append(param.FaceSettingData.ShopId);
                dataUrl.Append("&from_date=");
                // Formatting to whole seconds and parsing back drops the sub-second part. With
                // TimeSpace 60 at 10:15:30.7, the window starts at 10:14:30.
                dataUrl.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.AddSeconds(-param.FaceSettingData.TimeSpace).ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision).ToString());

                var headers = new Dictionary<string, string>();
                headers.Add("authorization", "Bearer " + param.FaceSettingData.RsSignData.auth_token);
                var sendData = HttpClient.SendData(ModelType.ReadSense, dataUrl.ToString(), string.Empty,
                    headers, false, 30000,
                    60000);
                var realTimeInfo = HttpClient.DeserializeObject<List<EventData>>(sendData);

                // A null or empty event list skips the mapping, so Data stays null while Status
                // still ends as Success.
                if (realTimeInfo != null && realTimeInfo.Count > 0)
                {
                    // 去除没有原始照片的项
                    for (int i = 0; i < realTimeInfo.Count; i++)
                    {
                        if (string.IsNullOrEmpty(realTimeInfo[i].person_id)
                            || realTimeInfo[i].original_face == null
                            || string.IsNullOrEmpty(realTimeInfo[i].original_face.url))
                        {
                            realTimeInfo.Remove(realTimeInfo[i]);
                            // Stepping the index back keeps it on the element that slid into the
                            // removed slot, so consecutive bad entries are all checked.
                            i--;
                        }
                    }

                    //去除重复的fpid,保留第一项
                    if (realTimeInfo.Count > 1)
                    {
                        // Keeps only the first event per person_id. For ids A, B, A, C the later A
                        // is removed, leaving A, B, C in their original order.
                        for (int l = 0; l < realTimeInfo.Count; l++)
                        {
                            string fpid = realTimeInfo[l].person_id;
                            for (int m = (l + 1); m < realTimeInfo.Count; m++)
                            {
                                if (realTimeInfo[m].person_id == fpid)
                                {
                                    realTimeInfo.Remove(realTimeInfo[m]);
                                    m--;
                                }
                            }
                        }
                    }
                    List<FaceData> faceData = new List<FaceData>();
                    // Caps the output at six people, taken in list order after filtering.
                    for (int l = 0; l < 6 && l < realTimeInfo.Count; l++)
                    {
                        FaceData vFaceData = new FaceData();
                        vFaceData.FaceID = realTimeInfo[l].person_id;
                        vFaceData.PicUrl = realTimeInfo[l].original_face.url;
                        vFaceData.Age = realTimeInfo[l].age;

                        // A failed picture download is ignored. The entry is still added with its
                        // URL but without Pic.
                        try
                        {
                            vFaceData.Pic = HttpClient.DownloadPic(vFaceData.PicUrl, 30000, 60000);
                        }
                        catch { }

                        faceData.Add(vFaceData);
                    }

                    result.Data = faceData;
                }

                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    result.Msg = "平台授权码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    result.Msg = "获取人脸数据失败\r\n请检查硬件编号是否正确";
                }
                else
                {
                    result.Msg = "获取人脸数据失败";
                }

                LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }

            return result;
        }
    }
}
