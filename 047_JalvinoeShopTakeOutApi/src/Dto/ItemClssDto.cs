/*
 * Carries an item class number and name as two string properties.
 */
namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ItemClssDto
    {
        public string item_clsno { set; get; }

        public string item_clsname { set; get; }
    }
}
