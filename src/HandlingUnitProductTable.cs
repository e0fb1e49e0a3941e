/*
 * Creates handling_unit_products, pairing a handling unit id with a product id and a quantity;
 * Down drops the table and every row in it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class HandlingUnitProductTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // decimal(18,8) keeps 8 digits after the point and 10 before it, so
            // 9999999999.99999999 is the largest quantity it stores.
            migrationBuilder.CreateTable(
                name: "handling_unit_products",
                columns: table => new
                {
                    handling_unit_product_id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    handling_unit_id = table.Column<long>(type: "bigint", nullable: false),
                    product_id = table.Column<long>(type: "bigint", nullable: false),
                    quantity = table.Column<decimal>(type: "decimal(18,8)", nullable: false)
                },
                constraints: table =>
                {
                    // Only the identity id is a key, so the same unit and product pair may appear
                    // on several rows.
                    table.PrimaryKey("pk_handling_unit_products", x => x.handling_unit_product_id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "handling_unit_products");
        }
    }
}
