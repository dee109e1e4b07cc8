/*
 * Adds a required integer ShopifyId column to the Part table; Down drops it, discarding any stored
 * values.
 */
namespace TordaTro.Entities.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddShopifyId : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Part", "ShopifyId", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Part", "ShopifyId");
        }
    }
}
