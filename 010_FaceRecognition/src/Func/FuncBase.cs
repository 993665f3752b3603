using FaceRecognition.Model;

namespace FaceRecognition.Func
{
    /// <summary>
    /// 人脸平台调用的基类：先取平台授权（SignIn），再执行具体调用（Func）
    /// </summary>
    /// <typeparam name="T">返回数据类型</typeparam>
    /// <typeparam name="P">参数类型</typeparam>
    internal abstract class FuncBase<T, P>
    {
        /// <summary>
        /// 获取平台授权信息；Data 为 true 表示已取得
        /// </summary>
        internal abstract FuncResult<bool> SignIn(P param);

        /// <summary>
        /// 执行调用
        /// </summary>
        internal abstract FuncResult<T> Func(P param);
    }
}
