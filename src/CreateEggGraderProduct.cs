/*
 * Entity Framework Core applies Up to change the AppDbContext schema and runs Down to revert it.
 * Up adds three columns to existing tables and creates the egg_graders table. Down removes the
 * same four objects, dropping the table first and then the columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250709120309_CreateEggGraderProduct")]
    public partial class CreateEggGraderProduct : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because this column is not nullable, the defaultValue fills it in for rows that
            // already exist. Under this collation, comparisons are case- and accent-sensitive.
            migrationBuilder.AddColumn<string>(
                name: "ColorCode",
                table: "embryo_grading_cards_print_version",
                type: "varchar(10)",
                unicode: false,
                maxLength: 10,
                nullable: false,
                defaultValue: "",
                collation: "SQL_Latin1_General_CP1_CS_AS");

            // The column is nullable, so existing result rows get NULL and no default is needed.
            // This differs from the non-nullable yolk_color column in egg_graders.
            migrationBuilder.AddColumn<int>(
                name: "YolkColor",
                table: "egg_grader_results",
                type: "integer",
                nullable: true);

            // The column is nullable, so existing rows get NULL. It uses the same case-sensitive
            // collation as ColorCode.
            migrationBuilder.AddColumn<string>(
                name: "PlasmaSampleName",
                table: "egg_grading_plasma_tests",
                type: "varchar(50)",
                unicode: false,
                maxLength: 50,
                nullable: true,
                collation: "SQL_Latin1_General_CP1_CS_AS");

            // The identity seed and step "1, 1" number new rows 1, 2, 3 and so on, so inserts must
            // leave egg_grader_id unset. decimal(18,8) allows 10 digits before the point and 8
            // after, so 62.5 is stored as 62.50000000. Both dates are required and have no
            // default, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "egg_graders",
                columns: table => new
                {
                    egg_grader_id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    sample_name = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: false, collation: "SQL_Latin1_General_CP1_CS_AS"),
                    pack = table.Column<int>(type: "integer", nullable: false),
                    yolk_color = table.Column<int>(type: "integer", nullable: false),
                    albumen_density = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    albumen_weight = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    albumen_water = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    albumen_solid = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    log_albuman_weight = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    log_albuman_water = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    egg_weight = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    yolk_weight = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    shell_weight = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    shell_thickness = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    blood_level = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    meat_level = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    latitude = table.Column<string>(type: "text", nullable: true),
                    longitude = table.Column<string>(type: "text", nullable: true),
                    device_code = table.Column<string>(type: "text", nullable: true),
                    updated_date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    created_date = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key sits on the identity column, so each row is addressed by its
                    // generated egg_grader_id.
                    table.PrimaryKey("pk_egg_graders", x => x.egg_grader_id);
                },
                comment: "EggGraderDatas tablosu egg grader verilerini saklar");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every egg_graders row, and reapplying Up cannot restore
            // that data.
            migrationBuilder.DropTable(
                name: "egg_graders");

            // Dropping this column discards every stored ColorCode value.
            migrationBuilder.DropColumn(
                name: "ColorCode",
                table: "embryo_grading_cards_print_version");

            // Dropping this column discards every recorded YolkColor.
            migrationBuilder.DropColumn(
                name: "YolkColor",
                table: "egg_grader_results");

            // This removes the last column Up added, which leaves all three tables with their
            // earlier columns.
            migrationBuilder.DropColumn(
                name: "PlasmaSampleName",
                table: "egg_grading_plasma_tests");
        }
    }
}
