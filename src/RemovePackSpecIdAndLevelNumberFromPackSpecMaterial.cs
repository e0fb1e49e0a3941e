#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
#pragma warning disable IDE0079 // Remove unnecessary suppression
#pragma warning disable IDE0300 // Simplify collection initialization
#pragma warning disable IDE0305 // Simplify collection initialization
#pragma warning disable SA1117 // Parameters should be on same line or separate lines
#pragma warning disable CA1861 // Avoid constant arrays as arguments
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Migrations.SqlServer.Data.Migrator;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250612104113_RemovePackSpecIdAndLevelNumberFromPackSpecMaterial")]
    public partial class RemovePackSpecIdAndLevelNumberFromPackSpecMaterial : Migration
    {
    }
}
