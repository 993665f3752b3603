using System.Data.Entity;

namespace JALVINO.BACKUP.Application
{
    /// <summary>
    /// Entity Framework context used only for raw SQL (Database.SqlQuery / ExecuteSqlCommand) on the given
    /// SQL Server connection string.
    /// </summary>
    public class EvmetorDbContext : DbContext
    {
        static EvmetorDbContext()
        {
            // The databases are made by script (BackupAppService.CreateClient), never by EF.
            Database.SetInitializer<EvmetorDbContext>(null);
        }

        public EvmetorDbContext(string connectionString)
            : base(connectionString)
        {
        }
    }
}
