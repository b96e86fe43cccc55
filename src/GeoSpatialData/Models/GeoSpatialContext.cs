/*
 * Maps a set of PostgreSQL tables onto Entity Framework Core entity sets, with the PostGIS
 * extension enabled, so callers can query and save them through one context. OnModelCreating gives
 * each entity its table name, its primary key and, where one exists, its link to a parent row.
 * Many of the live map tables hang off TmlMap through a leading ...TmlId column. Several form
 * deeper chains in which a child's composite key extends its parent's key by one column. Each
 * history table has its own single-column key and no configured relationship, and three tables are
 * declared keyless.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace GeoSpatialData.Models;

public partial class GeoSpatialContext : DbContext
{

    /// <summary>
    /// Builds a context with no options, and OnConfiguring below sets none either, so an instance
    /// made this way gets no provider or connection from this class.
    /// </summary>
    public GeoSpatialContext()
    {
    }
    /// <summary>
    /// The options passed here must carry the PostgreSQL provider and the connection, because this
    /// class configures neither.
    /// </summary>
    public GeoSpatialContext(DbContextOptions<GeoSpatialContext> options)
        : base(options)
    {

    }

    /// <summary>
    /// Each DbSet below is the query and insert root for one entity; its table, key and parent link
    /// are set in OnModelCreating, not taken from the property name.
    /// </summary>
    public virtual DbSet<AprMap> AprMaps { get; set; }

    public virtual DbSet<AprMapHistory> AprMapHistories { get; set; }

    public virtual DbSet<BayMap> BayMaps { get; set; }

    public virtual DbSet<BayMapHistory> BayMapHistories { get; set; }

    public virtual DbSet<BetMap> BetMaps { get; set; }

    public virtual DbSet<BetMapHistory> BetMapHistories { get; set; }

    public virtual DbSet<BitMap> BitMaps { get; set; }

    public virtual DbSet<BitMapHistory> BitMapHistories { get; set; }

    public virtual DbSet<BkMap> BkMaps { get; set; }

    public virtual DbSet<BkMapHistory> BkMapHistories { get; set; }

    public virtual DbSet<BldMap> BldMaps { get; set; }

    public virtual DbSet<BldMapHistory> BldMapHistories { get; set; }

    public virtual DbSet<CamMap> CamMaps { get; set; }

    public virtual DbSet<CogGrp> CogGrps { get; set; }

    public virtual DbSet<CovVal> CovVals { get; set; }

    public virtual DbSet<FenMap> FenMaps { get; set; }

    public virtual DbSet<FenMapHistory> FenMapHistories { get; set; }

    public virtual DbSet<GatMap> GatMaps { get; set; }

    public virtual DbSet<GatMapHistory> GatMapHistories { get; set; }

    public virtual DbSet<GcoTbl> GcoTbls { get; set; }

    public virtual DbSet<GcoTblHistory> GcoTblHistories { get; set; }

    public virtual DbSet<GfcCalibrationMap> GfcCalibrationMaps { get; set; }

    public virtual DbSet<GfcMap> GfcMaps { get; set; }

    public virtual DbSet<GfcMapHistory> GfcMapHistories { get; set; }

    public virtual DbSet<HtlMap> HtlMaps { get; set; }

    public virtual DbSet<HtlMapHistory> HtlMapHistories { get; set; }

    public virtual DbSet<LegMap> LegMaps { get; set; }

    public virtual DbSet<LegMapHistory> LegMapHistories { get; set; }

    public virtual DbSet<LegMapVerticesPgr> LegMapVerticesPgrs { get; set; }

    public virtual DbSet<LtpMap> LtpMaps { get; set; }

    public virtual DbSet<LtpMapHistory> LtpMapHistories { get; set; }

    public virtual DbSet<PaMap> PaMaps { get; set; }

    public virtual DbSet<PrkMap> PrkMaps { get; set; }

    public virtual DbSet<PrkMapHistory> PrkMapHistories { get; set; }

    public virtual DbSet<RalMap> RalMaps { get; set; }

    public virtual DbSet<RalMapHistory> RalMapHistories { get; set; }

    public virtual DbSet<RclMap> RclMaps { get; set; }

    public virtual DbSet<RclMapHistory> RclMapHistories { get; set; }

    public virtual DbSet<RclMapVerticesPgr> RclMapVerticesPgrs { get; set; }

    public virtual DbSet<RfiMap> RfiMaps { get; set; }

    public virtual DbSet<RfiMapHistory> RfiMapHistories { get; set; }

    public virtual DbSet<RpgMap> RpgMaps { get; set; }

    public virtual DbSet<RpgMapHistory> RpgMapHistories { get; set; }

    public virtual DbSet<StMap> StMaps { get; set; }

    public virtual DbSet<TmlMap> TmlMaps { get; set; }

    public virtual DbSet<TmlMapHistory> TmlMapHistories { get; set; }

    public virtual DbSet<YrdMap> YrdMaps { get; set; }

    public virtual DbSet<YrdMapHistory> YrdMapHistories { get; set; }

    /// <summary>
    /// Left empty, so all provider and connection settings come from the options given to the
    /// constructor.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Registers the postgis extension in the model, so migrations create it before any table
        // that uses PostGIS column types.
        modelBuilder.HasPostgresExtension("postgis");

        modelBuilder.Entity<AprMap>(entity =>
        {
            // The key is (AprTmlId, AprAprId), so the same AprAprId may repeat under different
            // AprTmlId values; BetMap's foreign key below targets this pair in this order.
            entity.HasKey(e => new { e.AprTmlId, e.AprAprId });

            entity.ToTable("apr_map");

            // Links each AprMap to its TmlMap through AprTmlId alone, matching TmlMap's
            // single-column key TmlTmlId.
            entity.HasOne(d => d.AprTml).WithMany(p => p.AprMaps)
                .HasForeignKey(d => d.AprTmlId);
        });

        // Each history table is keyed only by its own HisId column and has no relationship
        // configured, so EF Core neither requires nor loads a matching live map row for it.
        modelBuilder.Entity<AprMapHistory>(entity =>
        {
            entity.HasKey(e => e.AprHisId);

            entity.ToTable("apr_map_history");
        });

        modelBuilder.Entity<BayMap>(entity =>
        {
            // The four-part key extends BkMap's three-part key by BayBayId; for example, BayMap
            // row (1, 2, 3, 4) belongs to BkMap row (1, 2, 3).
            entity.HasKey(e => new { e.BayTmlId, e.BayYrdId, e.BayBkId, e.BayBayId });

            entity.ToTable("bay_map");

            // Composite foreign keys match the principal key by position, so (BayTmlId, BayYrdId,
            // BayBkId) pairs with (BkTmlId, BkYrdId, BkBkId); reordering either list or
            // mismatching a column type breaks the mapping when the model is built.
            entity.HasOne(d => d.BkMap).WithMany(p => p.BayMaps)
                .HasForeignKey(d => new { d.BayTmlId, d.BayYrdId, d.BayBkId });
        });

        modelBuilder.Entity<BayMapHistory>(entity =>
        {
            entity.HasKey(e => e.BayHisId);

            entity.ToTable("bay_map_history");
        });

        modelBuilder.Entity<BetMap>(entity =>
        {
            // BetAprId is in the foreign key below but not in this key. A BetMap row can therefore
            // be pointed at another AprMap under the same TmlId without changing its identity.
            entity.HasKey(e => new { e.BetTmlId, e.BetBetId });

            entity.ToTable("bet_map");

            // BetTmlId serves both this link and the one to TmlMap, so a BetMap can only reference
            // an AprMap that shares its TmlId.
            entity.HasOne(d => d.AprMap).WithMany(p => p.BetMaps)
                .HasForeignKey(d => new { d.BetTmlId, d.BetAprId });

            // This second, direct link to TmlMap reuses BetTmlId, so the same row appears in both
            // TmlMap.BetMaps and AprMap.BetMaps.
            entity.HasOne(d => d.BetTml).WithMany(p => p.BetMaps)
                .HasForeignKey(d => d.BetTmlId);
        });

        modelBuilder.Entity<BetMapHistory>(entity =>
        {
            entity.HasKey(e => e.BetHisId);

            entity.ToTable("bet_map_history");
        });

        modelBuilder.Entity<BitMap>(entity =>
        {
            // The key extends BetMap's (BetTmlId, BetBetId) by BitBitId, continuing the chain
            // TmlMap, AprMap, BetMap, BitMap.
            entity.HasKey(e => new { e.BitTmlId, e.BitBetId, e.BitBitId });

            entity.ToTable("bit_map");

            entity.HasOne(d => d.BetMap).WithMany(p => p.BitMaps)
                .HasForeignKey(d => new { d.BitTmlId, d.BitBetId });
        });

        modelBuilder.Entity<BitMapHistory>(entity =>
        {
            entity.HasKey(e => e.BitHisId);

            entity.ToTable("bit_map_history");
        });

        modelBuilder.Entity<BkMap>(entity =>
        {
            // BkMap sits between YrdMap and BayMap; its key extends YrdMap's (YrdTmlId, YrdYrdId)
            // by BkBkId.
            entity.HasKey(e => new { e.BkTmlId, e.BkYrdId, e.BkBkId });

            entity.ToTable("bk_map");

            entity.HasOne(d => d.YrdMap).WithMany(p => p.BkMaps)
                .HasForeignKey(d => new { d.BkTmlId, d.BkYrdId });
        });

        modelBuilder.Entity<BkMapHistory>(entity =>
        {
            entity.HasKey(e => e.BkHisId);

            entity.ToTable("bk_map_history");
        });

        modelBuilder.Entity<BldMap>(entity =>
        {
            entity.HasKey(e => new { e.BldTmlId, e.BldBldId });

            entity.ToTable("bld_map");

            entity.HasOne(d => d.BldTml).WithMany(p => p.BldMaps)
                .HasForeignKey(d => d.BldTmlId);
        });

        modelBuilder.Entity<BldMapHistory>(entity =>
        {
            entity.HasKey(e => e.BldHisId);

            entity.ToTable("bld_map_history");
        });

        modelBuilder.Entity<CamMap>(entity =>
        {
            // As a keyless entity, cam_map rows can be read but are never tracked, so they cannot
            // be inserted, updated or deleted through SaveChanges.
            entity.HasNoKey();

            entity.ToTable("cam_map");

            // WithMany() with no argument makes the link one-way: CamMap reaches its TmlMap, but
            // TmlMap gets no collection of CamMap rows.
            entity.HasOne(d => d.CamTml).WithMany()
                .HasForeignKey(d => d.CamTmlId);
        });

        modelBuilder.Entity<CogGrp>(entity =>
        {
            entity.HasKey(e => e.CogGrpId);

            entity.ToTable("cog_grp");
        });

        modelBuilder.Entity<CovVal>(entity =>
        {
            // Each CovValId may repeat across groups, because the key pairs it with CovGrpId.
            entity.HasKey(e => new { e.CovGrpId, e.CovValId });

            entity.ToTable("cov_val");

            // CovGrpId targets CogGrp's key CogGrpId despite the different prefix, so renaming
            // either side must keep the two columns aligned.
            entity.HasOne(d => d.CovGrp).WithMany(p => p.CovVals)
                .HasForeignKey(d => d.CovGrpId);
        });

        modelBuilder.Entity<FenMap>(entity =>
        {
            entity.HasKey(e => new { e.FenTmlId, e.FenFenId });

            entity.ToTable("fen_map");

            entity.HasOne(d => d.FenTml).WithMany(p => p.FenMaps)
                .HasForeignKey(d => d.FenTmlId);
        });

        modelBuilder.Entity<FenMapHistory>(entity =>
        {
            entity.HasKey(e => e.FenHisId);

            entity.ToTable("fen_map_history");
        });

        modelBuilder.Entity<GatMap>(entity =>
        {
            entity.HasKey(e => new { e.GatTmlId, e.GatHtlId, e.GatGatId });

            entity.ToTable("gat_map");

            // GatMap's (GatTmlId, GatHtlId) must match HtlMap's key (HtlTmlId, HtlHtlId) in the
            // same order.
            entity.HasOne(d => d.HtlMap).WithMany(p => p.GatMaps)
                .HasForeignKey(d => new { d.GatTmlId, d.GatHtlId });
        });

        modelBuilder.Entity<GatMapHistory>(entity =>
        {
            entity.HasKey(e => e.GatHisId);

            entity.ToTable("gat_map_history");
        });

        modelBuilder.Entity<GcoTbl>(entity =>
        {
            // Unlike the other child maps, GcoTbl is keyed by GcoGcoId alone, so that id must be
            // unique across the whole table; the composite (GcoTmlId, GcoGfcId) serves only as the
            // foreign key to GfcMap.
            entity.HasKey(e => e.GcoGcoId);

            entity.ToTable("gco_tbl");

            entity.HasOne(d => d.GfcMap).WithMany(p => p.GcoTbls)
                .HasForeignKey(d => new { d.GcoTmlId, d.GcoGfcId });
        });

        modelBuilder.Entity<GcoTblHistory>(entity =>
        {
            entity.HasKey(e => e.GcoHisId);

            entity.ToTable("gco_tbl_history");
        });

        modelBuilder.Entity<GfcCalibrationMap>(entity =>
        {
            // Same key shape as GfcMap, but a separate table with no relationship to it configured
            // here; both hang directly off TmlMap.
            entity.HasKey(e => new { e.GfcTmlId, e.GfcGfcId });

            entity.ToTable("gfc_calibration_map");

            entity.HasOne(d => d.GfcTml).WithMany(p => p.GfcCalibrationMaps)
                .HasForeignKey(d => d.GfcTmlId);
        });

        modelBuilder.Entity<GfcMap>(entity =>
        {
            entity.HasKey(e => new { e.GfcTmlId, e.GfcGfcId });

            entity.ToTable("gfc_map");

            entity.HasOne(d => d.GfcTml).WithMany(p => p.GfcMaps)
                .HasForeignKey(d => d.GfcTmlId);
        });

        modelBuilder.Entity<GfcMapHistory>(entity =>
        {
            entity.HasKey(e => e.GfcHisId);

            entity.ToTable("gfc_map_history");
        });

        modelBuilder.Entity<HtlMap>(entity =>
        {
            entity.HasKey(e => new { e.HtlTmlId, e.HtlHtlId });

            entity.ToTable("htl_map");

            entity.HasOne(d => d.HtlTml).WithMany(p => p.HtlMaps)
                .HasForeignKey(d => d.HtlTmlId);
        });

        modelBuilder.Entity<HtlMapHistory>(entity =>
        {
            entity.HasKey(e => e.HtlHisId);

            entity.ToTable("htl_map_history");
        });

        modelBuilder.Entity<LegMap>(entity =>
        {
            entity.HasKey(e => new { e.LegTmlId, e.LegLegId });

            entity.ToTable("leg_map");

            entity.HasOne(d => d.LegTml).WithMany(p => p.LegMaps)
                .HasForeignKey(d => d.LegTmlId);
        });

        modelBuilder.Entity<LegMapHistory>(entity =>
        {
            entity.HasKey(e => e.LegHisId);

            entity.ToTable("leg_map_history");
        });

        // No key is configured for leg_map_vertices_pgr, so EF Core falls back to its key naming
        // convention; no relationship ties it to LegMap.
        modelBuilder.Entity<LegMapVerticesPgr>(entity =>
        {
            entity.ToTable("leg_map_vertices_pgr");
        });

        modelBuilder.Entity<LtpMap>(entity =>
        {
            entity.HasKey(e => new { e.LtpTmlId, e.LtpLtpId });

            entity.ToTable("ltp_map");

            entity.HasOne(d => d.LtpTml).WithMany(p => p.LtpMaps)
                .HasForeignKey(d => d.LtpTmlId);
        });

        modelBuilder.Entity<LtpMapHistory>(entity =>
        {
            entity.HasKey(e => e.LtpHisId);

            entity.ToTable("ltp_map_history");
        });

        // Like cam_map, pa_map is keyless and therefore read-only here, and it links one-way to
        // TmlMap.
        modelBuilder.Entity<PaMap>(entity =>
        {
            entity.HasNoKey();

            entity.ToTable("pa_map");

            entity.HasOne(d => d.PaTml).WithMany()
                .HasForeignKey(d => d.PaTmlId);
        });

        modelBuilder.Entity<PrkMap>(entity =>
        {
            entity.HasKey(e => new { e.PrkTmlId, e.PrkPrkId });

            entity.ToTable("prk_map");

            entity.HasOne(d => d.PrkTml).WithMany(p => p.PrkMaps)
                .HasForeignKey(d => d.PrkTmlId);
        });

        modelBuilder.Entity<PrkMapHistory>(entity =>
        {
            entity.HasKey(e => e.PrkHisId);

            entity.ToTable("prk_map_history");
        });

        modelBuilder.Entity<RalMap>(entity =>
        {
            entity.HasKey(e => new { e.RalTmlId, e.RalRalId });

            entity.ToTable("ral_map");

            entity.HasOne(d => d.RalTml).WithMany(p => p.RalMaps)
                .HasForeignKey(d => d.RalTmlId);
        });

        modelBuilder.Entity<RalMapHistory>(entity =>
        {
            entity.HasKey(e => e.RalHisId);

            entity.ToTable("ral_map_history");
        });

        modelBuilder.Entity<RclMap>(entity =>
        {
            entity.HasKey(e => new { e.RclTmlId, e.RclRclId });

            entity.ToTable("rcl_map");

            entity.HasOne(d => d.RclTml).WithMany(p => p.RclMaps)
                .HasForeignKey(d => d.RclTmlId);
        });

        modelBuilder.Entity<RclMapHistory>(entity =>
        {
            entity.HasKey(e => e.RclHisId);

            entity.ToTable("rcl_map_history");
        });

        // As with leg_map_vertices_pgr, no key or relationship is configured, so the key comes
        // from EF Core's naming convention.
        modelBuilder.Entity<RclMapVerticesPgr>(entity =>
        {
            entity.ToTable("rcl_map_vertices_pgr");
        });

        modelBuilder.Entity<RfiMap>(entity =>
        {
            entity.HasKey(e => new { e.RfiTmlId, e.RfiRfiId });

            entity.ToTable("rfi_map");

            entity.HasOne(d => d.RfiTml).WithMany(p => p.RfiMaps)
                .HasForeignKey(d => d.RfiTmlId);
        });

        modelBuilder.Entity<RfiMapHistory>(entity =>
        {
            entity.HasKey(e => e.RfiHisId);

            entity.ToTable("rfi_map_history");
        });

        modelBuilder.Entity<RpgMap>(entity =>
        {
            entity.HasKey(e => new { e.RpgTmlId, e.RpgRpgId });

            entity.ToTable("rpg_map");

            entity.HasOne(d => d.RpgTml).WithMany(p => p.RpgMaps)
                .HasForeignKey(d => d.RpgTmlId);
        });

        modelBuilder.Entity<RpgMapHistory>(entity =>
        {
            entity.HasKey(e => e.RpgHisId);

            entity.ToTable("rpg_map_history");
        });

        // st_map is the third keyless table; it is read-only through this context and links
        // one-way to TmlMap.
        modelBuilder.Entity<StMap>(entity =>
        {
            entity.HasNoKey();

            entity.ToTable("st_map");

            entity.HasOne(d => d.StTml).WithMany()
                .HasForeignKey(d => d.StTmlId);
        });

        modelBuilder.Entity<TmlMap>(entity =>
        {
            // TmlMap has no parent configured, and its key is the single column TmlTmlId.
            entity.HasKey(e => e.TmlTmlId);

            entity.ToTable("tml_map");
        });

        modelBuilder.Entity<TmlMapHistory>(entity =>
        {
            entity.HasKey(e => e.TmlHisId);

            entity.ToTable("tml_map_history");
        });

        modelBuilder.Entity<YrdMap>(entity =>
        {
            entity.HasKey(e => new { e.YrdTmlId, e.YrdYrdId });

            entity.ToTable("yrd_map");

            // YrdMap heads the chain YrdMap, BkMap, BayMap; its key (YrdTmlId, YrdYrdId) is the
            // pair that BkMap's two-column foreign key must match.
            entity.HasOne(d => d.YrdTml).WithMany(p => p.YrdMaps)
                .HasForeignKey(d => d.YrdTmlId);
        });

        // Like every history mapping above, YrdMapHistory is keyed only by its HisId column and
        // stands apart from YrdMap.
        modelBuilder.Entity<YrdMapHistory>(entity =>
        {
            entity.HasKey(e => e.YrdHisId);

            entity.ToTable("yrd_map_history");
        });
    }
}
