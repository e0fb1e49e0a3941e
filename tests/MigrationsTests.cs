/*
 * Checks the migration set through a context from the design-time factory. One test checks the
 * exact migration ids in order. The other two check that the script from an empty database holds
 * each Up's key statement, and that the script back to an empty database holds each Down's.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.SqlServer.Data.Migrator;
using Xunit;

namespace Migrations.SqlServer.Tests
{
    /// <summary>
    /// Each test builds its own context and disposes it through using.
    /// </summary>
    public class MigrationsTests
    {
        /// <summary>
        /// Newest migration id; the rollback test starts from it, so it must change whenever a
        /// migration is added.
        /// </summary>
        private const string LastMigration = "20250711090000_AddLayDateAndInfeedTypeCodeToProductionRunSupply";

        [Fact]
        public void ListsTheElevenMigrationsInOrder()
        {
            // The factory ignores its args, so an empty array works.
            using var context = new AppDbContextFactory().CreateDbContext([]);

            // Assert.Equal compares the sequences item by item, so a new, renamed or reordered
            // migration fails the test until this list, and the count in the test name, are
            // updated.
            Assert.Equal(
                new[]
                {
                    "20250417093312_FixCodeMaxLengthInTerminal",
                    "20250421140902_AddReceivesEggsToLocation",
                    "20250429140507_HandlingUnitProductTable",
                    "20250530041017_MakeStockMovementTypeNonNullableInPackagingMaterialAllocation",
                    "20250603141220_AddPackSpecLevel",
                    "20250603141721_MigratePackSpecsToPackSpecLevel",
                    "20250612104113_RemovePackSpecIdAndLevelNumberFromPackSpecMaterial",
                    "20250707150651_MakeproductionRunIdRequiredInProductionRunProduct",
                    "20250709120309_CreateEggGraderProduct",
                    "20250710103040_AddEggGraderProductIdToEggGraderProductMappings",
                    LastMigration,
                },
                context.Database.GetMigrations());
        }

        [Fact]
        public void UpdateScriptHoldsEveryUp()
        {
            using var context = new AppDbContextFactory().CreateDbContext([]);

            // With no arguments the script runs from an empty database through every migration's
            // Up.
            var script = context.GetService<IMigrator>().GenerateScript();

            // Each entry only has to appear somewhere in the script as a substring; order is not
            // checked, so some entries hold just a fragment of a statement.
            Assert.All(
                new[]
                {
                    "ALTER TABLE [terminals] ALTER COLUMN [Code] varchar(50) NOT NULL;",
                    "ALTER TABLE [locations] ADD [ReceivesEggs] bit NOT NULL DEFAULT CAST(0 AS bit);",
                    "CREATE TABLE [handling_unit_products] (",
                    "ALTER TABLE [packaging_material_allocations] ALTER COLUMN [StockMovementType] integer NOT NULL;",
                    "CREATE TABLE [pack_spec_levels] (",
                    "ALTER TABLE [pack_spec_materials] ADD [PackSpecLevelId] bigint NULL;",
                    "INSERT INTO [pack_spec_levels] ([pack_spec_id], [level_number])",
                    "UPDATE m SET [PackSpecLevelId] = l.[pack_spec_level_id]",
                    "ALTER TABLE [pack_spec_materials] DROP COLUMN [PackSpecId];",
                    "ALTER TABLE [pack_spec_materials] DROP COLUMN [LevelNumber];",
                    "ALTER TABLE [production_run_products] ALTER COLUMN [ProductionRunId] bigint NOT NULL;",
                    "ADD [ColorCode] varchar(10) COLLATE SQL_Latin1_General_CP1_CS_AS NOT NULL DEFAULT ''",
                    "ALTER TABLE [egg_grader_results] ADD [YolkColor] integer NULL;",
                    "ADD [PlasmaSampleName] varchar(50) COLLATE SQL_Latin1_General_CP1_CS_AS NULL;",
                    "CREATE TABLE [egg_graders] (",
                    "ALTER TABLE [egg_grader_product_mappings] ADD [EggGraderProductId] bigint NULL;",
                    "ALTER TABLE [production_run_supplies] ADD [LayDate] datetime2 NULL;",
                    "ALTER TABLE [production_run_supplies] ADD [InfeedTypeCode] varchar(20) NULL;",
                },
                statement => Assert.Contains(statement, script));
        }

        [Fact]
        public void RollbackScriptHoldsEveryDown()
        {
            using var context = new AppDbContextFactory().CreateDbContext([]);

            // From LastMigration back to InitialDatabase the script runs each Down, newest first,
            // down to an empty schema.
            var script = context.GetService<IMigrator>().GenerateScript(LastMigration, Migration.InitialDatabase);

            // Listed newest first to mirror the rollback, though Contains ignores order. The pack
            // spec lines show the data migration's Down clearing links and levels before
            // AddPackSpecLevel's Down drops the column and the table.
            Assert.All(
                new[]
                {
                    "ALTER TABLE [production_run_supplies] DROP COLUMN [LayDate];",
                    "ALTER TABLE [production_run_supplies] DROP COLUMN [InfeedTypeCode];",
                    "ALTER TABLE [egg_grader_product_mappings] DROP COLUMN [EggGraderProductId];",
                    "DROP TABLE [egg_graders];",
                    "ALTER TABLE [embryo_grading_cards_print_version] DROP COLUMN [ColorCode];",
                    "ALTER TABLE [egg_grader_results] DROP COLUMN [YolkColor];",
                    "ALTER TABLE [egg_grading_plasma_tests] DROP COLUMN [PlasmaSampleName];",
                    "ALTER TABLE [production_run_products] ALTER COLUMN [ProductionRunId] bigint NULL;",
                    "ALTER TABLE [pack_spec_materials] ADD [PackSpecId] bigint NOT NULL DEFAULT CAST(0 AS bigint);",
                    "ALTER TABLE [pack_spec_materials] ADD [LevelNumber] integer NOT NULL DEFAULT 0;",
                    "UPDATE [pack_spec_materials] SET [PackSpecLevelId] = NULL;",
                    "DELETE FROM [pack_spec_levels];",
                    "ALTER TABLE [pack_spec_materials] DROP COLUMN [PackSpecLevelId];",
                    "DROP TABLE [pack_spec_levels];",
                    "ALTER TABLE [packaging_material_allocations] ALTER COLUMN [StockMovementType] integer NULL;",
                    "DROP TABLE [handling_unit_products];",
                    "ALTER TABLE [locations] DROP COLUMN [ReceivesEggs];",
                    "ALTER TABLE [terminals] ALTER COLUMN [Code] varchar(20) NOT NULL;",
                },
                statement => Assert.Contains(statement, script));
        }
    }
}
