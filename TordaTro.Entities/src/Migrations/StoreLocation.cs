/*
 * Replaces the store's City, Province and PostalCode text columns with one geography Location
 * column; Down restores the three text columns and drops Location.
 */
using System.Data.Entity.Spatial;

namespace TordaTro.Entities.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class StoreLocation : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Store", "Location", c => c.Geography());
            DropColumn("dbo.Store", "City");
            DropColumn("dbo.Store", "Province");
            DropColumn("dbo.Store", "PostalCode");
        }
        
        public override void Down()
        {
            // The restored columns are nullable strings and come back empty, since Up kept none of
            // their values.
            AddColumn("dbo.Store", "PostalCode", c => c.String());
            AddColumn("dbo.Store", "Province", c => c.String());
            AddColumn("dbo.Store", "City", c => c.String());
            DropColumn("dbo.Store", "Location");
        }
    }
}
