using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Infrastructure.Repositories
{
    /// <summary>
    /// The back office database (SQL Server) through Entity Framework 6.
    /// </summary>
    public class EvmetorRepository : DbContext
    {
        private static string _connectionString;

        /// <summary>
        /// Connection string of the back office database: connectionStrings["EvmetorRepository"] of the program's
        /// config unless set by the host.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (string.IsNullOrEmpty(_connectionString))
                {
                    var cs = ConfigurationManager.ConnectionStrings["EvmetorRepository"];
                    _connectionString = cs != null && !string.IsNullOrEmpty(cs.ConnectionString)
                        ? cs.ConnectionString
                        : "Data Source=127.0.0.1;Initial Catalog=eshop;Integrated Security=false;User ID=sa;Connect Timeout=3";
                }
                return _connectionString;
            }
            set { _connectionString = value; }
        }

        static EvmetorRepository()
        {
            // the schema is the store's own; never create or migrate it
            Database.SetInitializer<EvmetorRepository>(null);
        }

        public EvmetorRepository()
            : base(new SqlConnection(ConnectionString), true)
        {
        }

        public DbSet<t_sys_system> t_sys_system { get; set; }
        public DbSet<t_sys_grid_column_setting> t_sys_grid_column_setting { get; set; }
        public DbSet<t_bd_branch_info> t_bd_branch_info { get; set; }
        public DbSet<t_sys_sheet_referinfooperset> t_sys_sheet_referinfooperset { get; set; }
        public DbSet<t_sys_sheet_referinfomenuset> t_sys_sheet_referinfomenuset { get; set; }
        public DbSet<t_sys_sheet_referinfolist> t_sys_sheet_referinfolist { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<t_sys_system>().HasKey(p => p.sys_var_id);
            modelBuilder.Entity<t_sys_grid_column_setting>().HasKey(p => new { p.flag, p.field, p.operId });
            modelBuilder.Entity<t_bd_branch_info>().HasKey(p => p.branch_no);
            modelBuilder.Entity<t_sys_sheet_referinfooperset>().HasKey(p => new { p.menu_id, p.oper_id, p.refer_no });
            modelBuilder.Entity<t_sys_sheet_referinfomenuset>().HasKey(p => new { p.menu_id, p.refer_no });
            modelBuilder.Entity<t_sys_sheet_referinfolist>().HasKey(p => p.refer_no);
            base.OnModelCreating(modelBuilder);
        }

        public void Add<T>(IEnumerable<T> entities) where T : class
        {
            Set<T>().AddRange(entities);
        }

        private void UpdateOne<T>(T entity) where T : class
        {
            var entry = Entry(entity);
            if (entry.State == EntityState.Detached)
            {
                Set<T>().Attach(entity);
            }
            entry.State = EntityState.Modified;
        }

        public void Update<T>(IEnumerable<T> entities) where T : class
        {
            foreach (var e in entities)
            {
                UpdateOne(e);
            }
        }

        public void Remove<T>(IEnumerable<T> entities) where T : class
        {
            Set<T>().RemoveRange(entities);
        }

        public int Save()
        {
            return SaveChanges();
        }

        /// <summary>
        /// Rows of T matching where, ordered by orderBy.
        /// </summary>
        public List<T> Query<T, TKey>(Expression<Func<T, bool>> where, Expression<Func<T, TKey>> orderBy, bool asc = true)
            where T : class
        {
            IQueryable<T> q = Set<T>();
            if (where != null)
            {
                q = q.Where(where);
            }
            if (orderBy != null)
            {
                q = asc ? q.OrderBy(orderBy) : q.OrderByDescending(orderBy);
            }
            return q.ToList();
        }
    }
}
