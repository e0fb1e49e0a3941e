using Microsoft.EntityFrameworkCore;

namespace Shared.Data.DbContexts
{
    /// <summary>The application's database, which the migrations in this project change.</summary>
    public class AppDbContext : DbContext
    {
        public AppDbContext(DbContextOptions<AppDbContext> options)
            : base(options)
        {
        }
    }
}
