// Namespaces named by `using` lines whose code is not part of this program.
namespace fendeVel.Infrastructure.Command { }
namespace fendeVel.Infrastructure.Repositories { }
namespace fendeVel.Infrastructure.Log { }
namespace fendeVel.Infrastructure.IOCore { }
namespace fendeVel.Infrastructure.Attr { }
namespace fendeVel.Window.Forms { }
namespace fendeVel.Windows.Forms { }
namespace fendeVel.Report { }
namespace fendeVel.Prints { }
namespace fendeVel.extendbiz.front { }
namespace CaldeTro { }
namespace fendeVel.EPricePrint.Bll { }
namespace fendeVel.EPricePrint.Enum { }
namespace fendeVel.EPricePrint.HttpServices { }
namespace fendeVel.EPricePrint.PrintInterface { }
namespace fendeVel.EPricePrint.PrinterInterface { }
