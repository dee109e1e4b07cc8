namespace TordaTro.Entities.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class NewInitial : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.ApiClient",
                c => new
                    {
                        Key = c.String(nullable: false, maxLength: 128),
                        Name = c.String(),
                        Password = c.String(),
                        IsLocked = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Key);
            
            CreateTable(
                "dbo.Manufacturer",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.Part",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ManufacturerId = c.Int(nullable: false),
                        PartNumber = c.String(),
                        PartDescription = c.String(),
                        SupersessionNumber = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Manufacturer", t => t.ManufacturerId, cascadeDelete: true)
                .Index(t => t.ManufacturerId);
            
            CreateTable(
                "dbo.PostalCode",
                c => new
                    {
                        ForwardDeliveryArea = c.String(nullable: false, maxLength: 3),
                        PrimaryStoreNumber = c.String(nullable: false),
                        SecondaryStoreNumber = c.String(nullable: false),
                        GeographicCoordinate = c.Geography(nullable: false),
                    })
                .PrimaryKey(t => t.ForwardDeliveryArea);
            
            CreateTable(
                "dbo.StorePart",
                c => new
                    {
                        StoreNumber = c.Int(nullable: false),
                        PartNumber = c.Int(nullable: false),
                        Quantity = c.Int(nullable: false),
                        Price = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Part_Id = c.Int(),
                    })
                .PrimaryKey(t => new { t.StoreNumber, t.PartNumber })
                .ForeignKey("dbo.Part", t => t.Part_Id)
                .ForeignKey("dbo.Store", t => t.StoreNumber, cascadeDelete: true)
                .Index(t => t.StoreNumber)
                .Index(t => t.Part_Id);
            
            CreateTable(
                "dbo.Store",
                c => new
                    {
                        StoreNumber = c.Int(nullable: false, identity: true),
                        StoreAddress = c.String(),
                        StoreName = c.String(),
                        StoreDescription = c.String(),
                    })
                .PrimaryKey(t => t.StoreNumber);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.StorePart", "StoreNumber", "dbo.Store");
            DropForeignKey("dbo.StorePart", "Part_Id", "dbo.Part");
            DropForeignKey("dbo.Part", "ManufacturerId", "dbo.Manufacturer");
            DropIndex("dbo.StorePart", new[] { "Part_Id" });
            DropIndex("dbo.StorePart", new[] { "StoreNumber" });
            DropIndex("dbo.Part", new[] { "ManufacturerId" });
            DropTable("dbo.Store");
            DropTable("dbo.StorePart");
            DropTable("dbo.PostalCode");
            DropTable("dbo.Part");
            DropTable("dbo.Manufacturer");
            DropTable("dbo.ApiClient");
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201806161523085_NewInitial"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(NewInitial));
    }
}
