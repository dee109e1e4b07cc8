/*
 * Entity Framework migration that widens the Part table's ShopifyId column to a long on Up and
 * narrows it back to int on Down.
 */
namespace TordaTro.Entities.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class ShopifyIdNullableLong : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.Part", "ShopifyId", c => c.Long());
        }
        
        public override void Down()
        {
            // Stored values outside the int range cannot convert when narrowing.
            AlterColumn("dbo.Part", "ShopifyId", c => c.Int());
        }
    }
}
