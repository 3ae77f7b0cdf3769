/*
 * Defines two entity classes and an Entity Framework Core context that exposes them as PostgreSQL
 * tables; callers create the context with new.
 */
using Microsoft.EntityFrameworkCore;

namespace WebApplication1.Models.Entity
{
    public class yetenekler
    {
        /// <summary>
        /// By Entity Framework Core convention, a property named id becomes the primary key.
        /// </summary>
        public int id { get; set; }
        public string yetenek { get; set; }
        public int oran { get; set; }
    }
    public class sosyalMedya
    {
        public int id { get; set; }
        public string ad { get; set; }
        public string link { get; set; }
        public string icon { get; set; }
        public bool durum { get; set; }
    }
    public class Context : DbContext
    {
        public DbSet<yetenekler> yetenekler { get; set; }
        public DbSet<sosyalMedya> sosyalMedya { get; set; }
        /// <summary>
        /// Each context configures its own connection, so the constructor needs no options.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder o) => o.UseNpgsql("Host=localhost;Database=WebApplication1;Username=postgres;Password=postgres");
    }
}
