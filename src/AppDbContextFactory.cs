using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrator
{
    /// <summary>
    /// Creates the AppDbContext that the dotnet-ef tool runs the migrations through. The connection
    /// string points at a SQL Server on this machine; dotnet-ef's --connection picks another.
    /// </summary>
    public class AppDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
    {
        private const string DefaultConnectionString =
            "Server=localhost;Database=App;Integrated Security=true;TrustServerCertificate=true";

        public AppDbContext CreateDbContext(string[] args)
        {
            var options = new DbContextOptionsBuilder<AppDbContext>()
                .UseSqlServer(DefaultConnectionString)
                .Options;

            return new AppDbContext(options);
        }
    }
}
