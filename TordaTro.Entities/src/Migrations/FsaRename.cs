/*
 * Moves the PostalCode table's three-character key from ForwardDeliveryArea to
 * ForwardSortationArea, copying every value across so existing rows keep their codes; Down runs
 * the same move in reverse.
 */
namespace TordaTro.Entities.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FsaRename : DbMigration
    {
        public override void Up()
        {
            // The key on the old column has to go before that column can be dropped at the end.
            DropPrimaryKey("dbo.PostalCode");
            AddColumn("dbo.PostalCode", "ForwardSortationArea", c => c.String(nullable: false, maxLength: 3));
            // Existing area codes are copied across before the new column becomes the key.
            Sql("UPDATE dbo.PostalCode SET ForwardSortationArea = ForwardDeliveryArea");
            // The key is added only after the copy, so it is built on filled values.
            AddPrimaryKey("dbo.PostalCode", "ForwardSortationArea");
            DropColumn("dbo.PostalCode", "ForwardDeliveryArea");
        }
        
        public override void Down()
        {
            AddColumn("dbo.PostalCode", "ForwardDeliveryArea", c => c.String(nullable: false, maxLength: 3));
            Sql("UPDATE dbo.PostalCode SET ForwardDeliveryArea = ForwardSortationArea");
            DropPrimaryKey("dbo.PostalCode");
            DropColumn("dbo.PostalCode", "ForwardSortationArea");
            AddPrimaryKey("dbo.PostalCode", "ForwardDeliveryArea");
        }
    }
}
