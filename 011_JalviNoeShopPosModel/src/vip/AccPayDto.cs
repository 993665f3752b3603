/*
 * Declares an internal class with no members, visible only inside this assembly.
 */
namespace JalviNo.eShop.PosModel.vip
{
    class AccPayDto
    {
    }
}
