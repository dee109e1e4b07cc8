/*
 * Reshapes StorePart so its link to Part is a required PartId column keyed together with
 * StoreNumber, replacing the PartNumber key; Down rebuilds the nullable Part_Id link and the old
 * key.
 */
namespace TordaTro.Entities.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class PartIdRename : DbMigration
    {
        public override void Up()
        {
            // The foreign key and index on Part_Id come off first because that column is renamed
            // and altered below.
            DropForeignKey("dbo.StorePart", "Part_Id", "dbo.Part");
            DropIndex("dbo.StorePart", new[] { "Part_Id" });
            RenameColumn(table: "dbo.StorePart", name: "Part_Id", newName: "PartId");
            DropPrimaryKey("dbo.StorePart");
            // A primary key column cannot be nullable, so PartId is made required before the new
            // key is added.
            AlterColumn("dbo.StorePart", "PartId", c => c.Int(nullable: false));
            AddPrimaryKey("dbo.StorePart", new[] { "StoreNumber", "PartId" });
            CreateIndex("dbo.StorePart", "PartId");
            AddForeignKey("dbo.StorePart", "PartId", "dbo.Part", "Id", cascadeDelete: true);
            DropColumn("dbo.StorePart", "PartNumber");
        }
        
        public override void Down()
        {
            // PartNumber is re-added first because the restored key uses it.
            AddColumn("dbo.StorePart", "PartNumber", c => c.Int(nullable: false));
            DropForeignKey("dbo.StorePart", "PartId", "dbo.Part");
            DropIndex("dbo.StorePart", new[] { "PartId" });
            DropPrimaryKey("dbo.StorePart");
            AlterColumn("dbo.StorePart", "PartId", c => c.Int());
            AddPrimaryKey("dbo.StorePart", new[] { "StoreNumber", "PartNumber" });
            RenameColumn(table: "dbo.StorePart", name: "PartId", newName: "Part_Id");
            CreateIndex("dbo.StorePart", "Part_Id");
            AddForeignKey("dbo.StorePart", "Part_Id", "dbo.Part", "Id");
        }
    }
}
