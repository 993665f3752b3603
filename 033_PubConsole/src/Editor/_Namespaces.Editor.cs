// Namespaces named by `using` lines of the editor files that no code provides.
namespace PubConsole.WebApi { }
namespace PubConsole.JSON { }
namespace ThoughtWorks.QRCode.Codec.Data { }
namespace ThoughtWorks.QRCode.Codec.Util { }
