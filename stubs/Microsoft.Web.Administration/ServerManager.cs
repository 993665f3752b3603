// Stand-in for Microsoft.Web.Administration (IIS 7+ ServerManager): there is no IIS here, so the server's sites,
// applications and pools are kept in memory for the process; IIS's own "Default Web Site" is there from the start.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Web.Administration
{
    public enum ManagedPipelineMode { Integrated = 0, Classic = 1 }

    public enum ProcessModelIdentityType { LocalSystem = 0, LocalService = 1, NetworkService = 2, SpecificUser = 3, ApplicationPoolIdentity = 4 }

    public class ServerManager : IDisposable
    {
        static readonly SiteCollection sites = new SiteCollection { new Site("Default Web Site") };
        static readonly ApplicationPoolCollection pools = new ApplicationPoolCollection { new ApplicationPool("DefaultAppPool") };

        public SiteCollection Sites { get { return sites; } }
        public ApplicationPoolCollection ApplicationPools { get { return pools; } }

        /// <summary>Changes are made on the shared store directly, so there is nothing left to write.</summary>
        public void CommitChanges() { }

        public void Dispose() { }
    }

    public class SiteCollection : List<Site>
    {
        public Site this[string name] { get { return this.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); } }
    }

    public class Site
    {
        public Site(string name)
        {
            Name = name;
            Applications = new ApplicationCollection();
            Applications.Add("/", "");
        }
        public string Name { get; set; }
        public ApplicationCollection Applications { get; private set; }
    }

    public class ApplicationCollection : List<Application>
    {
        public Application this[string path] { get { return this.FirstOrDefault(a => string.Equals(a.Path, path, StringComparison.OrdinalIgnoreCase)); } }

        /// <summary>Like IIS, a path that is already there is refused.</summary>
        public Application Add(string path, string physicalPath)
        {
            if (this[path] != null)
                throw new ArgumentException("Cannot add duplicate collection entry of type 'application' with unique key attribute 'path' set to '" + path + "'");
            Application app = new Application { Path = path, PhysicalPath = physicalPath, ApplicationPoolName = "DefaultAppPool" };
            Add(app);
            return app;
        }
    }

    public class Application
    {
        public string Path { get; set; }
        public string PhysicalPath { get; set; }
        public string ApplicationPoolName { get; set; }
    }

    public class ApplicationPoolCollection : List<ApplicationPool>
    {
        public ApplicationPool this[string name] { get { return this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); } }

        public ApplicationPool Add(string name)
        {
            ApplicationPool pool = new ApplicationPool(name);
            Add(pool);
            return pool;
        }
    }

    public class ApplicationPool
    {
        public ApplicationPool(string name)
        {
            Name = name;
            ManagedRuntimeVersion = "v4.0";
            ProcessModel = new ApplicationPoolProcessModel();
        }
        public string Name { get; set; }
        public string ManagedRuntimeVersion { get; set; }
        public ManagedPipelineMode ManagedPipelineMode { get; set; }
        public ApplicationPoolProcessModel ProcessModel { get; private set; }
        public bool Enable32BitAppOnWin64 { get; set; }
        /// <summary>No worker process runs here, so a recycle has nothing to restart.</summary>
        public void Recycle() { }
    }

    public class ApplicationPoolProcessModel
    {
        public ProcessModelIdentityType IdentityType { get; set; }
    }
}
