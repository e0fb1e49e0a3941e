/*
 * Builds pack_spec_levels from the pack spec and level pairs on pack_spec_materials and points
 * each material at its level; Down reverses both.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class MigratePackSpecsToPackSpecLevel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // One level for each pack spec and level number that the materials use.
            migrationBuilder.Sql(
                @"INSERT INTO [pack_spec_levels] ([pack_spec_id], [level_number])
SELECT DISTINCT [PackSpecId], [LevelNumber] FROM [pack_spec_materials];");

            // Must follow the insert, because the join reads the new levels: materials at (7, 1),
            // (7, 1) and (7, 2) give two levels, and both (7, 1) rows take the first id.
            migrationBuilder.Sql(
                @"UPDATE m SET [PackSpecLevelId] = l.[pack_spec_level_id]
FROM [pack_spec_materials] AS m
INNER JOIN [pack_spec_levels] AS l ON l.[pack_spec_id] = m.[PackSpecId] AND l.[level_number] = m.[LevelNumber];");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Cleared first so no material keeps the id of a level about to be deleted.
            migrationBuilder.Sql("UPDATE [pack_spec_materials] SET [PackSpecLevelId] = NULL;");

            migrationBuilder.Sql("DELETE FROM [pack_spec_levels];");
        }
    }
}
