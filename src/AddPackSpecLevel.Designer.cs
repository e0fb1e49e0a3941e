using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#pragma warning disable 219, 612, 618
#nullable enable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250603141220_AddPackSpecLevel")]
    public partial class AddPackSpecLevel : Migration
    {
    }
}
