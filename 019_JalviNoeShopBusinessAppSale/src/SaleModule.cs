/*
 * Declares the sale module type, whose constructor takes no arguments and does no work.
 */
namespace JalviNo.eShop.BusinessApp.Sale {
    public class SaleModule {
        public SaleModule() {
        }
    }
}
