namespace TordaTro.Entities.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class MoveLineCode : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Manufacturer", "LineCode", c => c.String());
            // Values are not copied to Manufacturer; part line codes are lost.
            DropColumn("dbo.Part", "LineCode");
        }
        
        public override void Down()
        {
            AddColumn("dbo.Part", "LineCode", c => c.String());
            DropColumn("dbo.Manufacturer", "LineCode");
        }
    }
}
