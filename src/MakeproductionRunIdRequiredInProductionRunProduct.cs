using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

#pragma warning disable IDE1006

namespace Migrations.SqlServer.Data.Migrations;

[DbContext(typeof(AppDbContext))]
[Migration("20250707150651_MakeproductionRunIdRequiredInProductionRunProduct")]
public partial class MakeproductionRunIdRequiredInProductionRunProduct : Migration
{
}
