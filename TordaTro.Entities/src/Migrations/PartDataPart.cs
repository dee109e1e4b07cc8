/*
 * An Entity Framework 6 code-first migration whose Up creates a PartData table keyed by SKU and
 * linked to Part, creates a standalone SeoFitment table, and changes Part.Sku to a required
 * integer, while Down reverses those steps. The migration's Id and target model snapshot come from
 * the designer half of this partial class.
 */
namespace TordaTro.Entities.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PartDataPart : DbMigration
    {
        public override void Up()
        {
            // SKU is the primary key, so it is required. PartId is a nullable foreign key with
            // cascade delete, so deleting a Part deletes its PartData rows, and rows with a null
            // PartId stay unlinked. LineCode, PartNumber, ComparePrice and Price are stored under
            // spaced column names, and Price lands in "Your Price".
            CreateTable(
                "dbo.PartData",
                c => new
                    {
                        SKU = c.String(nullable: false, maxLength: 255),
                        PartId = c.Int(),
                        UPC = c.String(maxLength: 255),
                        Description = c.String(maxLength: 255),
                        ImageUrl = c.String(maxLength: 255),
                        ManufacturerName = c.String(maxLength: 255),
                        BrandName = c.String(maxLength: 255),
                        FamilyCode = c.String(maxLength: 255),
                        FamilyName = c.String(maxLength: 255),
                        CategoryName = c.String(maxLength: 255),
                        Position = c.String(maxLength: 255),
                        PartNumberSearch = c.String(maxLength: 255),
                        ICoreSearch = c.String(maxLength: 255),
                        PartDescriptionSearch = c.String(maxLength: 255),
                        CoreWeight = c.String(maxLength: 255),
                        GrossWeight = c.String(maxLength: 255),
                        InstallSheetFullURL = c.String(maxLength: 255),
                        Title = c.String(maxLength: 255),
                        Vendor = c.String(maxLength: 255),
                        ProductType = c.String(maxLength: 255),
                        Tags = c.String(maxLength: 255),
                        Warranty = c.String(maxLength: 255),
                        Notes = c.String(maxLength: 255),
                        LineCode = c.String(maxLength: 255, name: "Line Code"),
                        PartNumber = c.String(maxLength: 255, name: "Part Number"),
                        ComparePrice = c.Decimal(name: "Compare Price", storeType: "money"),
                        Price = c.Decimal(name: "Your Price", storeType: "money"),
                        UnitsInStock = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.SKU)
                .ForeignKey("dbo.Part", t => t.PartId, cascadeDelete: true)
                .Index(t => t.PartId);
            
            // SeoFitment has an identity key and no foreign keys, so its Sku string is not tied to
            // PartData or Part by any constraint.
            CreateTable(
                "dbo.SeoFitment",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        SearchFullText = c.String(maxLength: 255),
                        SearchNoPartNumber = c.String(maxLength: 255),
                        Year = c.Int(),
                        Model = c.String(maxLength: 255),
                        ModelId = c.Int(nullable: false),
                        Style = c.Int(nullable: false),
                        Sku = c.String(maxLength: 255),
                    })
                .PrimaryKey(t => t.Id);
            
            // Existing Sku values in dbo.Part must convert to non-null integers for this change to
            // succeed.
            AlterColumn("dbo.Part", "Sku", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            // Down undoes Up in reverse order, dropping the constraint and index first, then
            // restoring Sku as a string column, then removing both tables.
            DropForeignKey("dbo.PartData", "PartId", "dbo.Part");
            DropIndex("dbo.PartData", new[] { "PartId" });
            AlterColumn("dbo.Part", "Sku", c => c.String());
            DropTable("dbo.SeoFitment");
            DropTable("dbo.PartData");
        }
    }
}
