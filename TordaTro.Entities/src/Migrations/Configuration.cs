namespace TordaTro.Entities.Migrations {
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<TordaTroContext> {
        public Configuration() {
            // With automatic migrations off, every schema change needs an explicit migration class
            // before the database can be updated.
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(TordaTroContext context) {
            //  This method will be called after migrating to the latest version.

            //  You can use the DbSet<T>.AddOrUpdate() helper extension method 
            //  to avoid creating duplicate seed data.
        }
    }
}
