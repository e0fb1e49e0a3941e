#region

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#endregion

#nullable disable

namespace Migrations.SqlServer.Data.Migrations;

/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20250710103040_AddEggGraderProductIdToEggGraderProductMappings")]
public partial class AddEggGraderProductIdToEggGraderProductMappings : Migration
{
}
