/*
 * Fetches recent captured faces from the DeepGlint platform and turns them into at most six
 * FaceData entries for the caller. Func makes sure a sign-in token is on the shared settings and
 * posts a time window that ends now to the face-list endpoint. It then drops entries without a
 * person ID or image URL, removes repeated person IDs and copies the rest, downloading each
 * picture if asked. The result starts as Fail and becomes Success only if no exception escapes.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.DeepGlint;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.DeepGlint
{

    /// <summary>
    /// 从平台获取人脸数据调用
    /// </summary>
    class Dg_FaceDataFunc:Dg_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(VipAndSetData param)
        {
            FuncResult<List<FaceData>> _result = new FuncResult<List<FaceData>>();
            _result.Status = FuncResultStatus.Fail;
            try
            {
                // SignIn stores its token on param.FaceSettingData, so later calls with the same
                // settings skip this step; the three key values added below are read from that
                // object.
                if (param.FaceSettingData.DgSignData == null)
                {
                    FuncResult<bool> signRet = SignIn(param);
                    if (!signRet.Data) 
                    { _result.Msg = signRet.Msg; return _result; }
                }
                DgPostFaceList postData = new DgPostFaceList();
                DateTime nms = DateTime.Now;
                nms = nms.AddSeconds(-param.FaceSettingData.TimeSpace);
                // Formatting to whole seconds and parsing back drops the fraction. For example,
                // with TimeSpace 60 and now 10:15:30.742, the start becomes 10:14:30.
                DateTime nowDT = DateTime.Parse(nms.ToString("yyyy-MM-dd HH:mm:ss"));
                // DateTime.Now is read again, so the end bound can be a moment later than the time
                // the start was taken from.
                nms = DateTime.Now;
                DateTime nowDT2 = DateTime.Parse(nms.ToString("yyyy-MM-dd HH:mm:ss"));
                postData.StartTime = HttpClient.DateTimeToUNIX(nowDT, HttpClient.UNIXPrecision_Ex);
                postData.EndTime = HttpClient.DateTimeToUNIX(nowDT2, HttpClient.UNIXPrecision_Ex);
                string strPost = HttpClient.SerializeObject(postData);

                StringBuilder sb = new StringBuilder();
                sb.Append(param.FaceSettingData.Url + "data/face/list");
                
                // These three values go to SendData together with the URL and the serialized time
                // window.
                Dictionary<string, string> dicPost = new Dictionary<string, string>();
                dicPost.Add("access_key", param.FaceSettingData.DgSignData.access_key);
                dicPost.Add("secret_key", param.FaceSettingData.DgSignData.secret_key);
                dicPost.Add("authkey", param.FaceSettingData.DgSignData.authkey);

                DgMainGet<Dg_CaptureFaces<List<DgGetFaceList>>> faces = HttpClient.DeserializeObject<DgMainGet<Dg_CaptureFaces<List<DgGetFaceList>>>>(HttpClient.SendData(ModelType.DeepGlint, sb.ToString(), strPost, dicPost, true));

                if (faces != null && faces.Data.CaptureFaces != null)
                {
                    // After a removal the next item shifts into index i, so i is stepped back to
                    // test that item instead of skipping it.
                    for (int i = 0; i < faces.Data.CaptureFaces.Count; i++)
                    {
                        //判断 PersonID和ImageUrl是否为空，为空则不要
                        if (string.IsNullOrEmpty(faces.Data.CaptureFaces[i].PersonID) 
                            || string.IsNullOrEmpty(faces.Data.CaptureFaces[i].ImageUrl))
                        {
                            faces.Data.CaptureFaces.Remove(faces.Data.CaptureFaces[i]);
                            i--;
                        }
                    }
                    //echo记录同一个客户 连续访问10次，如果设备为保障准确率，监测时间过短，导致该客户有10次检测机会，优化该问题
                    if (faces.Data.CaptureFaces.Count > 1)
                    { 
                        string strId;
                        // Keeps the first occurrence of each PersonID and removes later ones, so
                        // A, B, A, C, B becomes A, B, C. m is stepped back after each removal for
                        // the same index-shift reason.
                        for (int i = 0; i < faces.Data.CaptureFaces.Count; i++)
                        {
                            strId = faces.Data.CaptureFaces[i].PersonID;
                            for (int m = i + 1; m < faces.Data.CaptureFaces.Count; m++)
                            {
                                if (faces.Data.CaptureFaces[m].PersonID == strId)
                                { 
                                    faces.Data.CaptureFaces.RemoveAt(m);
                                    m--;
                                }
                            }
                        }
                    }
                    List<FaceData> faceDataList = new List<FaceData>();
                    FaceData faceData;
                    // Stops at six entries; with IsGetOne set, only the first remaining face is
                    // returned.
                    for (int i = 0; i < 6 && i < faces.Data.CaptureFaces.Count; i++)
                    {
                        faceData = new FaceData();
                        faceData.FaceID = faces.Data.CaptureFaces[i].PersonID;
                        faceData.PicUrl = faces.Data.CaptureFaces[i].ImageUrl;
                        faceData.Age = faces.Data.CaptureFaces[i].Age;
                        if (param.IsDownLoadPic)
                        {
                            // A failed download is ignored, and the entry is still added with Pic
                            // unset.
                            try
                            { faceData.Pic = HttpClient.DownloadPic(faceData.PicUrl); }
                            catch { }
                        }
                        faceDataList.Add(faceData);
                        if (param.IsGetOne)
                        { break; }
                    }
                    _result.Data = faceDataList;
                    _result.Msg = "成功！";
                }
                // Reached whenever no exception occurs, so a missing face list still gives Success
                // with Data left null.
                _result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // Status stays Fail here, as set at the start, and the exception text becomes the
                // message.
                _result.Msg = ex.Message;
                LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }
            return _result;
        }
    }
}
