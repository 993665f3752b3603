using System.ComponentModel;
using System.Configuration.Install;

namespace EVMETOR.eShop.Monitor
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
