/*
 * Lets Part.ShopifyId hold null; Down makes it required again, which needs every row to have a
 * value by then.
 */
namespace TordaTro.Entities.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class ShopifyIdNullable : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.Part", "ShopifyId", c => c.Int());
        }
        
        public override void Down()
        {
            AlterColumn("dbo.Part", "ShopifyId", c => c.Int(nullable: false));
        }
    }
}
