/*
 * EF Core context holding the production tables that every app service in the module queries and
 * saves through.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Orders;
using Zalvotia.Ics.Production.Plans;
using Zalvotia.Ics.Production.SteelBars;

namespace Zalvotia.Ics.Production.EntityFrameworkCore;

public class ProductionDbContext : DbContext
{
    public ProductionDbContext(DbContextOptions<ProductionDbContext> options)
        : base(options)
    {
    }

    public DbSet<ProductionOrder> ProductionOrders { get; set; }
    public DbSet<ProductionLinePlan> ProductionLinePlans { get; set; }
    public DbSet<ProductionComponent> ProductionComponents { get; set; }
    public DbSet<ProductionComponentType> ProductionComponentTypes { get; set; }
    public DbSet<ProductionSteelBarRecord> ProductionSteelBarRecords { get; set; }
    public DbSet<ProductionSteelBarRecordDetail> ProductionSteelBarRecordDetails { get; set; }

    /// <summary>
    /// Only the record-detail link is configured here. Each detail's RecordId points at its record,
    /// the record's Details collection holds the details, and a detail has no navigation back to
    /// its record. The other entities follow EF Core conventions.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ProductionSteelBarRecord>()
            .HasMany(x => x.Details)
            .WithOne()
            .HasForeignKey(x => x.RecordId);
    }
}
