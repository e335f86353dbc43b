/*
 * Entity Framework context for Stream rows in a SQLite file named relative to the working
 * directory; each new instance creates the database if it is missing.
 */
using Microsoft.EntityFrameworkCore;

namespace Remember_Me
{
    public class StreamContext : DbContext
    {
        public DbSet<Stream> Streams { get; set; }

        public StreamContext()
        {
            Database.EnsureCreated();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite("Data Source=Remember Me.db");
        }
    }
}
