/*
 * Plain data classes describe records that each carry a nullable NetTopologySuite geometry
 * (MultiPolygon, MultiLineString or Point) beside scalar columns. Most classes hold a string
 * ...TmlId next to a TmlMap navigation property, and TmlMap holds one collection per such class,
 * so these records can be reached from either side. Each ...History class repeats the columns of
 * its same-named class, adds an int ...HisId, and has no navigation property, so history rows
 * stand apart from the TmlMap object graph. Every class is partial, so members can be added in
 * another declaration without editing these.
 */
using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;

namespace GeoSpatialData.Models;

public partial class GfcCalibrationMap
{
    /// <summary>
    /// GfcCalibrationMap shares most columns with GfcMap but adds GfcGfcTp and GfcGfcSt, lacks the
    /// GcoTbls collection and has no history class, so copying code written for GfcMap and
    /// GfcMapHistory does not carry over unchanged. The null! initializer only silences nullable
    /// warnings: the property stays null until assigned, despite its non-nullable type.
    /// </summary>
    public string GfcTmlId { get; set; } = null!;

    public int GfcGfcId { get; set; }

    /// <summary>
    /// Nullable, so a record may exist without a shape; spatial operations on Geom need a null
    /// check first.
    /// </summary>
    public MultiPolygon? Geom { get; set; }

    public string GfcGfcNm { get; set; } = null!;

    public string GfcGfcTp { get; set; } = null!;

    public string GfcGfcSt { get; set; } = null!;

    public string GfcCreUi { get; set; } = null!;

    /// <summary>
    /// Non-nullable DateTime: an unassigned value is DateTime.MinValue, not null, so a missing
    /// timestamp cannot be caught by a null check.
    /// </summary>
    public DateTime GfcCreDa { get; set; }

    public string GfcUpdUi { get; set; } = null!;

    public DateTime GfcUpdDa { get; set; }

    public string? GfcGfcDs { get; set; }

    public double GfcGfcAr { get; set; }

    /// <summary>
    /// GfcTmlId and this navigation are independent auto-properties, so assigning one does not
    /// update the other. The object also appears in TmlMap.GfcCalibrationMaps only if it is added
    /// there.
    /// </summary>
    public virtual TmlMap GfcTml { get; set; } = null!;
}

public partial class GfcMap
{
    /// <summary>
    /// Apart from GcoTbls and the GfcTml navigation, the columns match GfcMapHistory minus its
    /// GfcHisId, so a row can be copied field by field.
    /// </summary>
    public string GfcTmlId { get; set; } = null!;

    public int GfcGfcId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public string GfcGfcNm { get; set; } = null!;

    public string GfcCreUi { get; set; } = null!;

    public DateTime GfcCreDa { get; set; }

    public string GfcUpdUi { get; set; } = null!;

    public DateTime GfcUpdDa { get; set; }

    public string? GfcGfcDs { get; set; }

    public double GfcGfcAr { get; set; }

    public virtual TmlMap GfcTml { get; set; } = null!;

    /// <summary>
    /// The collection expression gives a new empty List for this ICollection target, so callers can
    /// Add without a null check.
    /// </summary>
    public virtual ICollection<GcoTbl> GcoTbls { get; set; } = [];
}

public partial class GfcMapHistory
{
    /// <summary>
    /// With no navigation property, a history row keeps only the GfcTmlId string and holds no
    /// TmlMap reference.
    /// </summary>
    public int GfcHisId { get; set; }

    public string GfcTmlId { get; set; } = null!;

    public int GfcGfcId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public string GfcGfcNm { get; set; } = null!;

    public string GfcCreUi { get; set; } = null!;

    public DateTime GfcCreDa { get; set; }

    public string GfcUpdUi { get; set; } = null!;

    public DateTime GfcUpdDa { get; set; }

    public string? GfcGfcDs { get; set; }

    public double GfcGfcAr { get; set; }
}

public partial class HtlMap
{
    public string HtlTmlId { get; set; } = null!;

    public int HtlHtlId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public string HtlCreUi { get; set; } = null!;

    public DateTime HtlCreDa { get; set; }

    public string HtlUpdUi { get; set; } = null!;

    public DateTime HtlUpdDa { get; set; }

    /// <summary>
    /// Non-nullable here but nullable in HtlMapHistory. A value copied back from a history row may
    /// be null and then needs a substitute before assignment.
    /// </summary>
    public string HtlHtlDs { get; set; } = null!;

    public double HtlHtlAr { get; set; }

    public virtual TmlMap HtlTml { get; set; } = null!;

    /// <summary>
    /// Starts empty. HtlMapHistory has no counterpart, so these links are not kept by a copy to
    /// history.
    /// </summary>
    public virtual ICollection<GatMap> GatMaps { get; set; } = [];
}

public partial class HtlMapHistory
{
    public int HtlHisId { get; set; }

    public string HtlTmlId { get; set; } = null!;

    public int HtlHtlId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public string HtlCreUi { get; set; } = null!;

    public DateTime HtlCreDa { get; set; }

    public string HtlUpdUi { get; set; } = null!;

    public DateTime HtlUpdDa { get; set; }

    public string? HtlHtlDs { get; set; }

    public double HtlHtlAr { get; set; }
}

public partial class LegMap
{
    public string LegTmlId { get; set; } = null!;

    public int LegLegId { get; set; }

    /// <summary>
    /// A line geometry (MultiLineString), as in RalMap and RclMap, where the area classes use
    /// MultiPolygon.
    /// </summary>
    public MultiLineString? Geom { get; set; }

    public int? LegLegFd { get; set; }

    public int? LegLegTd { get; set; }

    public string? LegLegTg { get; set; }

    public string? LegLegIl { get; set; }

    public string? LegLegOl { get; set; }

    public string LegCreUi { get; set; } = null!;

    public DateTime LegCreDa { get; set; }

    public string LegUpdUi { get; set; } = null!;

    public DateTime LegUpdDa { get; set; }

    public string LegLegDs { get; set; } = null!;

    public double LegLegLe { get; set; }

    /// <summary>
    /// Single char column: an unassigned instance holds '\0' (default(char)), not a readable code.
    /// </summary>
    public char LegLegLc { get; set; }

    /// <summary>
    /// Typed double? here, while RalMap's RalRalWt is a non-nullable decimal. Moving values between
    /// them needs a conversion and a rule for the null case.
    /// </summary>
    public double? LegLegWt { get; set; }

    public string? LegLegNm { get; set; }

    public virtual TmlMap LegTml { get; set; } = null!;
}

public partial class LegMapHistory
{
    /// <summary>
    /// LegMapHistory declares Geom before LegLegId, unlike LegMap, but has the same properties plus
    /// LegHisId. Declaration order does not matter when assigning by name.
    /// </summary>
    public int LegHisId { get; set; }

    public string LegTmlId { get; set; } = null!;

    public MultiLineString? Geom { get; set; }

    public int LegLegId { get; set; }

    public int? LegLegFd { get; set; }

    public int? LegLegTd { get; set; }

    public string? LegLegTg { get; set; }

    public string? LegLegIl { get; set; }

    public string? LegLegOl { get; set; }

    public string LegCreUi { get; set; } = null!;

    public DateTime LegCreDa { get; set; }

    public string LegUpdUi { get; set; } = null!;

    public DateTime LegUpdDa { get; set; }

    public string LegLegDs { get; set; } = null!;

    public double LegLegLe { get; set; }

    public char LegLegLc { get; set; }

    public double? LegLegWt { get; set; }

    public string? LegLegNm { get; set; }
}

public partial class LegMapVerticesPgr
{
    /// <summary>
    /// LegMapVerticesPgr has the same shape as RclMapVerticesPgr: a long Id, four nullable ints and
    /// a nullable Point. Neither has a ...TmlId or navigation, so these classes do not tie their
    /// rows to a TmlMap.
    /// </summary>
    public long Id { get; set; }

    public int? Cnt { get; set; }

    public int? Chk { get; set; }

    public int? Ein { get; set; }

    public int? Eout { get; set; }

    public Point? TheGeom { get; set; }
}

public partial class LtpMap
{
    public string LtpTmlId { get; set; } = null!;

    public int LtpLtpId { get; set; }

    public Point? Geom { get; set; }

    public string LtpCreUi { get; set; } = null!;

    public DateTime LtpCreDa { get; set; }

    public string LtpUpdUi { get; set; } = null!;

    public DateTime LtpUpdDa { get; set; }

    /// <summary>
    /// Non-nullable here but nullable in LtpMapHistory. Restoring from history must handle a null
    /// description.
    /// </summary>
    public string LtpLtpDs { get; set; } = null!;

    public char LtpLtpTy { get; set; }

    /// <summary>
    /// Typed decimal rather than double, so arithmetic that mixes these values with the double
    /// ...Ar and ...Le columns needs an explicit conversion.
    /// </summary>
    public decimal LtpLtpAn { get; set; }

    public decimal LtpLtpHt { get; set; }

    public virtual TmlMap LtpTml { get; set; } = null!;
}

public partial class LtpMapHistory
{
    public int LtpHisId { get; set; }

    public string LtpTmlId { get; set; } = null!;

    public int LtpLtpId { get; set; }

    public Point? Geom { get; set; }

    public string LtpCreUi { get; set; } = null!;

    public DateTime LtpCreDa { get; set; }

    public string LtpUpdUi { get; set; } = null!;

    public DateTime LtpUpdDa { get; set; }

    public string? LtpLtpDs { get; set; }

    public char LtpLtpTy { get; set; }

    public decimal LtpLtpAn { get; set; }

    public decimal LtpLtpHt { get; set; }
}

public partial class PaMap
{
    /// <summary>
    /// PaMap has no int identifier property, and its TmlMap link is optional because PaTmlId and
    /// PaTml are both nullable. TmlMap has no PaMaps collection, so navigation runs only from PaMap
    /// to TmlMap.
    /// </summary>
    public Point? Geom { get; set; }

    public string PaPaSn { get; set; } = null!;

    public string PaPaAr { get; set; } = null!;

    public string? PaPaLc { get; set; }

    public string? PaPaAu { get; set; }

    public string? PaPaPs { get; set; }

    public string PaPaIo { get; set; } = null!;

    public string? PaPaRl { get; set; }

    public string? PaTmlId { get; set; }

    /// <summary>
    /// Nullable, unlike the TmlMap navigations of most classes, so code reaching through PaTml must
    /// allow for null.
    /// </summary>
    public virtual TmlMap? PaTml { get; set; }
}

public partial class PrkMap
{
    public string PrkTmlId { get; set; } = null!;

    public int PrkPrkId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public string PrkPrkNm { get; set; } = null!;

    public string PrkPrkDe { get; set; } = null!;

    public string PrkPrkTy { get; set; } = null!;

    public string PrkCreUi { get; set; } = null!;

    public DateTime PrkCreDa { get; set; }

    public string PrkUpdUi { get; set; } = null!;

    public DateTime PrkUpdDa { get; set; }

    public string? PrkPrkDs { get; set; }

    public double PrkPrkAr { get; set; }

    /// <summary>
    /// As in the other classes, this navigation is not synchronized with PrkTmlId. A consistent
    /// object needs both set.
    /// </summary>
    public virtual TmlMap PrkTml { get; set; } = null!;
}

public partial class PrkMapHistory
{
    public int PrkHisId { get; set; }

    public string PrkTmlId { get; set; } = null!;

    public int PrkPrkId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public string PrkPrkNm { get; set; } = null!;

    public string PrkPrkDe { get; set; } = null!;

    public string PrkPrkTy { get; set; } = null!;

    public string PrkCreUi { get; set; } = null!;

    public DateTime PrkCreDa { get; set; }

    public string PrkUpdUi { get; set; } = null!;

    public DateTime PrkUpdDa { get; set; }

    public string? PrkPrkDs { get; set; }

    public double PrkPrkAr { get; set; }
}

public partial class RalMap
{
    public string RalTmlId { get; set; } = null!;

    public int RalRalId { get; set; }

    public MultiLineString? Geom { get; set; }

    public char RalRalTy { get; set; }

    /// <summary>
    /// Non-nullable decimal, so an unassigned instance carries 0m rather than an absent value.
    /// </summary>
    public decimal RalRalWt { get; set; }

    public string RalCreUi { get; set; } = null!;

    public DateTime RalCreDa { get; set; }

    public string RalUpdUi { get; set; } = null!;

    public DateTime RalUpdDa { get; set; }

    public string RalRalDs { get; set; } = null!;

    public double RalRalLe { get; set; }

    public virtual TmlMap RalTml { get; set; } = null!;
}

public partial class RalMapHistory
{
    public int RalHisId { get; set; }

    public string RalTmlId { get; set; } = null!;

    public int RalRalId { get; set; }

    public MultiLineString? Geom { get; set; }

    public char RalRalTy { get; set; }

    public decimal RalRalWt { get; set; }

    public string RalCreUi { get; set; } = null!;

    public DateTime RalCreDa { get; set; }

    public string RalUpdUi { get; set; } = null!;

    public DateTime RalUpdDa { get; set; }

    public string RalRalDs { get; set; } = null!;

    public double RalRalLe { get; set; }
}

public partial class RclMap
{
    public string RclTmlId { get; set; } = null!;

    public int RclRclId { get; set; }

    public MultiLineString? Geom { get; set; }

    public string RclRclNm { get; set; } = null!;

    public string RclRclCl { get; set; } = null!;

    public double RclRclTr { get; set; }

    public double RclRclRr { get; set; }

    public int RclRclLc { get; set; }

    public string RclRclOw { get; set; } = null!;

    /// <summary>
    /// Typed long rather than int, so values can exceed int.MaxValue (2,147,483,647). A cast to int
    /// could overflow, for example 3,000,000,000 wraps to a negative number in an unchecked
    /// context.
    /// </summary>
    public long RclRclSl { get; set; }

    public int? RclRclSn { get; set; }

    public int? RclRclTn { get; set; }

    public string RclCreUi { get; set; } = null!;

    public DateTime RclCreDa { get; set; }

    public string RclUpdUi { get; set; } = null!;

    public DateTime RclUpdDa { get; set; }

    public string? RclRclDs { get; set; }

    public double RclRclLe { get; set; }

    /// <summary>
    /// A char column like RclRclLc's neighbours elsewhere. Note that RclRclLc itself is an int
    /// here, so the two must not be confused when mapping.
    /// </summary>
    public char RclRclRc { get; set; }

    public virtual TmlMap RclTml { get; set; } = null!;
}

public partial class RclMapHistory
{
    public int RclHisId { get; set; }

    public string RclTmlId { get; set; } = null!;

    public int RclRclId { get; set; }

    public MultiLineString? Geom { get; set; }

    public string RclRclNm { get; set; } = null!;

    public string RclRclCl { get; set; } = null!;

    public double RclRclTr { get; set; }

    public double RclRclRr { get; set; }

    public int RclRclLc { get; set; }

    public string RclRclOw { get; set; } = null!;

    public long RclRclSl { get; set; }

    public int? RclRclSn { get; set; }

    public int? RclRclTn { get; set; }

    public string RclCreUi { get; set; } = null!;

    public DateTime RclCreDa { get; set; }

    public string RclUpdUi { get; set; } = null!;

    public DateTime RclUpdDa { get; set; }

    public string? RclRclDs { get; set; }

    public double RclRclLe { get; set; }

    public char RclRclRc { get; set; }
}

public partial class RclMapVerticesPgr
{
    /// <summary>
    /// Same shape as LegMapVerticesPgr. A long Id leaves room beyond the int range used by the
    /// ...Id columns of the other classes.
    /// </summary>
    public long Id { get; set; }

    public int? Cnt { get; set; }

    public int? Chk { get; set; }

    public int? Ein { get; set; }

    public int? Eout { get; set; }

    public Point? TheGeom { get; set; }
}

public partial class RfiMap
{
    public string RfiTmlId { get; set; } = null!;

    public int RfiRfiId { get; set; }

    public Point? Geom { get; set; }

    public string RfiRfiNm { get; set; } = null!;

    public string RfiRfiBn { get; set; } = null!;

    /// <summary>
    /// A decimal angle-like column with no range enforced here. Any bounds must be checked by the
    /// caller.
    /// </summary>
    public decimal RfiRfiAn { get; set; }

    public char RfiRfiDu { get; set; }

    public string RfiCreUi { get; set; } = null!;

    public DateTime RfiCreDa { get; set; }

    public string RfiUpdUi { get; set; } = null!;

    public DateTime RfiUpdDa { get; set; }

    public string? RfiRfiDs { get; set; }

    public virtual TmlMap RfiTml { get; set; } = null!;
}

public partial class RfiMapHistory
{
    public int RfiHisId { get; set; }

    public string RfiTmlId { get; set; } = null!;

    public int RfiRfiId { get; set; }

    public Point? Geom { get; set; }

    public string RfiRfiNm { get; set; } = null!;

    public string RfiRfiBn { get; set; } = null!;

    public decimal RfiRfiAn { get; set; }

    public char RfiRfiDu { get; set; }

    public string RfiCreUi { get; set; } = null!;

    public DateTime RfiCreDa { get; set; }

    public string RfiUpdUi { get; set; } = null!;

    public DateTime RfiUpdDa { get; set; }

    public string? RfiRfiDs { get; set; }
}

public partial class RpgMap
{
    /// <summary>
    /// RpgMap and YrdMap have the same column layout (a char ...Pv, a MultiPolygon and a double
    /// ...Ar). YrdMap differs only by its BkMaps collection.
    /// </summary>
    public string RpgTmlId { get; set; } = null!;

    public int RpgRpgId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public char RpgRpgPv { get; set; }

    public string RpgCreUi { get; set; } = null!;

    public DateTime RpgCreDa { get; set; }

    public string RpgUpdUi { get; set; } = null!;

    public DateTime RpgUpdDa { get; set; }

    public string? RpgRpgDs { get; set; }

    public double RpgRpgAr { get; set; }

    public virtual TmlMap RpgTml { get; set; } = null!;
}

public partial class RpgMapHistory
{
    public int RpgHisId { get; set; }

    public string RpgTmlId { get; set; } = null!;

    public int RpgRpgId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public char RpgRpgPv { get; set; }

    public string RpgCreUi { get; set; } = null!;

    public DateTime RpgCreDa { get; set; }

    public string RpgUpdUi { get; set; } = null!;

    public DateTime RpgUpdDa { get; set; }

    public string? RpgRpgDs { get; set; }

    public double RpgRpgAr { get; set; }
}

public partial class StMap
{
    /// <summary>
    /// Every StMap property is nullable, including StStId, so nothing here guarantees that an
    /// instance has an identity. Like PaMap, its TmlMap link is optional and TmlMap holds no
    /// reverse collection for it.
    /// </summary>
    public int? StStId { get; set; }

    public string? StStNm { get; set; }

    public int? StStLv { get; set; }

    public int? StUlvId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public string? StTmlId { get; set; }

    public virtual TmlMap? StTml { get; set; }
}

public partial class TmlMap
{
    /// <summary>
    /// TmlMap has no parent link of its own. Fifteen child collections below connect it to the
    /// other classes.
    /// </summary>
    public string TmlTmlId { get; set; } = null!;

    public MultiPolygon? Geom { get; set; }

    public string TmlTmlNm { get; set; } = null!;

    public char TmlTmlOp { get; set; }

    public char TmlTmlTy { get; set; }

    public string TmlCreUi { get; set; } = null!;

    public DateTime TmlCreDa { get; set; }

    public string TmlUpdUi { get; set; } = null!;

    public DateTime TmlUpdDa { get; set; }

    public string? TmlTmlDs { get; set; }

    public double TmlTmlAr { get; set; }

    /// <summary>
    /// Each collection starts as a new empty List. These collections and the children's navigation
    /// properties are separate references, so adding a child here does not set its TmlMap property
    /// or its ...TmlId string.
    /// </summary>
    public virtual ICollection<AprMap> AprMaps { get; set; } = [];

    public virtual ICollection<BetMap> BetMaps { get; set; } = [];

    public virtual ICollection<BldMap> BldMaps { get; set; } = [];

    public virtual ICollection<FenMap> FenMaps { get; set; } = [];

    /// <summary>
    /// GfcCalibrationMaps and GfcMaps are separate collections, so a record listed in one does not
    /// appear in the other.
    /// </summary>
    public virtual ICollection<GfcCalibrationMap> GfcCalibrationMaps { get; set; } = [];

    public virtual ICollection<GfcMap> GfcMaps { get; set; } = [];

    public virtual ICollection<HtlMap> HtlMaps { get; set; } = [];

    public virtual ICollection<LegMap> LegMaps { get; set; } = [];

    public virtual ICollection<LtpMap> LtpMaps { get; set; } = [];

    public virtual ICollection<PrkMap> PrkMaps { get; set; } = [];

    public virtual ICollection<RalMap> RalMaps { get; set; } = [];

    public virtual ICollection<RclMap> RclMaps { get; set; } = [];

    public virtual ICollection<RfiMap> RfiMaps { get; set; } = [];

    public virtual ICollection<RpgMap> RpgMaps { get; set; } = [];

    public virtual ICollection<YrdMap> YrdMaps { get; set; } = [];
}

public partial class TmlMapHistory
{
    /// <summary>
    /// TmlMapHistory mirrors TmlMap's scalar columns plus TmlHisId and carries none of the fifteen
    /// child collections, so a copy to history keeps no child links.
    /// </summary>
    public int TmlHisId { get; set; }

    public string TmlTmlId { get; set; } = null!;

    public MultiPolygon? Geom { get; set; }

    public string TmlTmlNm { get; set; } = null!;

    public char TmlTmlOp { get; set; }

    public char TmlTmlTy { get; set; }

    public string TmlCreUi { get; set; } = null!;

    public DateTime TmlCreDa { get; set; }

    public string TmlUpdUi { get; set; } = null!;

    public DateTime TmlUpdDa { get; set; }

    public string? TmlTmlDs { get; set; }

    public double TmlTmlAr { get; set; }
}

public partial class YrdMap
{
    public string YrdTmlId { get; set; } = null!;

    public int YrdYrdId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public char YrdYrdPv { get; set; }

    public string YrdCreUi { get; set; } = null!;

    public DateTime YrdCreDa { get; set; }

    public string YrdUpdUi { get; set; } = null!;

    public DateTime YrdUpdDa { get; set; }

    public string? YrdYrdDs { get; set; }

    public double YrdYrdAr { get; set; }

    public virtual TmlMap YrdTml { get; set; } = null!;

    /// <summary>
    /// Starts empty. YrdMapHistory has no counterpart, so these links are not kept by a copy to
    /// history.
    /// </summary>
    public virtual ICollection<BkMap> BkMaps { get; set; } = [];
}

public partial class YrdMapHistory
{
    /// <summary>
    /// YrdHisId is the only property YrdMap lacks. Every other property here matches a YrdMap
    /// property of the same name and type.
    /// </summary>
    public int YrdHisId { get; set; }

    public string YrdTmlId { get; set; } = null!;

    public int YrdYrdId { get; set; }

    public MultiPolygon? Geom { get; set; }

    public char YrdYrdPv { get; set; }

    public string YrdCreUi { get; set; } = null!;

    public DateTime YrdCreDa { get; set; }

    public string YrdUpdUi { get; set; } = null!;

    public DateTime YrdUpdDa { get; set; }

    public string? YrdYrdDs { get; set; }

    public double YrdYrdAr { get; set; }
}
