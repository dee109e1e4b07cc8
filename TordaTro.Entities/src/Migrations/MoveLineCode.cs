/*
 * Moves LineCode from Part to Manufacturer along with its values; Down copies each manufacturer's
 * code back onto its parts before dropping it.
 */
namespace TordaTro.Entities.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class MoveLineCode : DbMigration
    {
        public override void Up()
        {
            // The column is nullable, so a manufacturer with no parts can take the null its
            // subquery yields.
            AddColumn("dbo.Manufacturer", "LineCode", c => c.String());
            // Each manufacturer takes the line code of its parts before the part column goes.
            Sql("UPDATE dbo.Manufacturer SET LineCode = (SELECT MAX(LineCode) FROM dbo.Part WHERE Part.ManufacturerId = Manufacturer.Id)");
            DropColumn("dbo.Part", "LineCode");
        }
        
        public override void Down()
        {
            AddColumn("dbo.Part", "LineCode", c => c.String());
            // Every part of one manufacturer gets the same code back.
            Sql("UPDATE dbo.Part SET LineCode = (SELECT LineCode FROM dbo.Manufacturer WHERE Manufacturer.Id = Part.ManufacturerId)");
            DropColumn("dbo.Manufacturer", "LineCode");
        }
    }
}
