#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
#pragma warning disable IDE0079 // Remove unnecessary suppression
#pragma warning disable IDE0300 // Simplify collection initialization
#pragma warning disable IDE0305 // Simplify collection initialization
#pragma warning disable SA1117 // Parameters should be on same line or separate lines
#pragma warning disable CA1861 // Avoid constant arrays as arguments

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
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "PackSpecId",
                table: "pack_spec_materials");

            migrationBuilder.DropColumn(
                name: "LevelNumber",
                table: "pack_spec_materials");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<long>(
                name: "PackSpecId",
                table: "pack_spec_materials",
                type: "bigint",
                nullable: false,
                defaultValue: 0L);

            migrationBuilder.AddColumn<int>(
                name: "LevelNumber",
                table: "pack_spec_materials",
                type: "integer",
                nullable: false,
                defaultValue: 0);
        }
    }
}
