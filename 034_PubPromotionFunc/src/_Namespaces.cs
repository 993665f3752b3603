// Namespaces named by using lines that no code provides.
namespace PubAssistance { }
namespace PubPromotionFunc.Bll { }
namespace PubPromotionFunc.AssitanceDAL { }
namespace PubPromotionFunc.Model { }
