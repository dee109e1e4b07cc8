/*
 * Adds a nullable string LineCode column to Part, so existing parts need no value; Down drops it
 * with its contents.
 */
namespace TordaTro.Entities.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class LineCodeAddition : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Part", "LineCode", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Part", "LineCode");
        }
    }
}
