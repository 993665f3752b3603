// Namespaces named by `using` lines that no code provides.
namespace FaceRecognition.Logic { }
namespace HZH_Controls.Forms { }
namespace Aop.Api.Domain { }
