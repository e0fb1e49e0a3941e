/*
 * Adds a pack_spec_levels table holding pack spec and level number pairs, and a nullable
 * PackSpecLevelId column on pack_spec_materials for linking to it; Down drops both in reverse
 * order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class AddPackSpecLevel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identity 1, 1 numbers new rows 1, 2, 3 and so on.
            migrationBuilder.CreateTable(
                name: "pack_spec_levels",
                columns: table => new
                {
                    pack_spec_level_id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    pack_spec_id = table.Column<long>(type: "bigint", nullable: false),
                    level_number = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_pack_spec_levels", x => x.pack_spec_level_id);
                });

            // Left nullable so existing material rows can take the new column without a default
            // value.
            migrationBuilder.AddColumn<long>(
                name: "PackSpecLevelId",
                table: "pack_spec_materials",
                type: "bigint",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes every material's level link before the table goes.
            migrationBuilder.DropColumn(
                name: "PackSpecLevelId",
                table: "pack_spec_materials");

            migrationBuilder.DropTable(
                name: "pack_spec_levels");
        }
    }
}
