/*
 * Entity Framework context exposing five tables; its connection and model come from the
 * Database1Entities connection string in configuration.
 */
namespace HolyQuran_WebProject.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class Database1Entities : DbContext
    {
        public Database1Entities()
            : base("name=Database1Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here blocks code-first model building, so the database-first mapping is
            // used instead.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Admin> Admins { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<FileData> FileDatas { get; set; }
        public virtual DbSet<FileType> FileTypes { get; set; }
        public virtual DbSet<Learner> Learners { get; set; }
    }
}
