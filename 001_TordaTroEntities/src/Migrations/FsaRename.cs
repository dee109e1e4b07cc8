namespace TordaTro.Entities.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FsaRename : DbMigration
    {
        public override void Up()
        {
            // The old key must be dropped before the key column changes; a table can hold only one
            // primary key.
            DropPrimaryKey("dbo.PostalCode");
            AddColumn("dbo.PostalCode", "ForwardSortationArea", c => c.String(nullable: false, maxLength: 3));
            AddPrimaryKey("dbo.PostalCode", "ForwardSortationArea");
            // Existing area codes are not copied across, so the new key column starts without the
            // old values.
            DropColumn("dbo.PostalCode", "ForwardDeliveryArea");
        }
        
        public override void Down()
        {
            AddColumn("dbo.PostalCode", "ForwardDeliveryArea", c => c.String(nullable: false, maxLength: 3));
            DropPrimaryKey("dbo.PostalCode");
            DropColumn("dbo.PostalCode", "ForwardSortationArea");
            AddPrimaryKey("dbo.PostalCode", "ForwardDeliveryArea");
        }
    }
}
