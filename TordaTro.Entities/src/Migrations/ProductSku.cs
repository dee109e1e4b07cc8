/*
 * Adds a nullable string Sku column to Part, leaving existing rows null; Down drops the column and
 * its values.
 */
namespace TordaTro.Entities.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ProductSku : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Part", "Sku", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Part", "Sku");
        }
    }
}
