/*
 * Lists the delivery platforms, with integer codes running from one to six.
 */
namespace Jalvino.eShop.TaskOutLib.Dto
{
    public enum PlatformType
    {
        美团外卖 =1,
        饿了么外卖 =2,
        美团闪购 =3,
        饿了吗零售=4,
        抖音外卖=5,
        京东到家=6
    }
}
