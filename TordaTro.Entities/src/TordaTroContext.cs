/*
 * Exposes one DbSet per entity and adjusts model building so that table names and database setup
 * follow the existing schema.
 */
namespace TordaTro.Entities
{
  using TordaTro.Entities.Models;
  using System.Data.Entity;
  using System.Data.Entity.ModelConfiguration.Conventions;

  /// <summary>
  /// Entity Framework 6 context over the store, part, manufacturer, postal-code and availability
  /// tables, bound to the connection string named "TordaTro".
  /// </summary>
  public class TordaTroContext : DbContext
  {
    public TordaTroContext()
        : base("TordaTro")
    {
    }

    public DbSet<ApiClient> ApiClients { get; set; }
    public DbSet<Manufacturer> Manufacturers { get; set; }
    public DbSet<PartData> PartData { get; set; }
    public DbSet<Part> Parts { get; set; }
    public DbSet<PostalCode> PostalCodes { get; set; }
    public DbSet<SeoFitment> SeoFitments { get; set; }
    public DbSet<Store> Stores { get; set; }
    public DbSet<StorePart> StoreParts { get; set; }
    public DbSet<ps_parts_availability> ps_parts_availability { get; set; }


    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
      // Without this, EF would map the Store entity to a Stores table. Now each table name equals
      // its entity class name, such as ps_parts_availability, unless an entity is mapped
      // otherwise.
      modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
      // A null initializer stops EF from creating, migrating or checking the database, so the
      // tables must already exist.
      Database.SetInitializer<TordaTroContext>(null);
    }
  }
}
