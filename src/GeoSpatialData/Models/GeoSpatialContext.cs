using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace GeoSpatialData.Models;

public partial class GeoSpatialContext : DbContext
{

    public GeoSpatialContext()
    {
    }
    public GeoSpatialContext(DbContextOptions<GeoSpatialContext> options)
        : base(options)
    {

    }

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

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
    }
}
