/*
 * Mirrors every scalar and geometry column of BayMap, adds an int BayHisId and drops the BkMap
 * navigation, so a row of this type stands alone without any linked entity.
 */
using System;

namespace GeoSpatialData.Models
{
public class BayMapHistory
{
    /// <summary>
    /// The only member BayMap lacks; no entry in GeoSpatialService's table map points at this type,
    /// so GetMapsAsync cannot return it.
    /// </summary>
    public int BayHisId { get; set; }

    public string BayTmlId { get; set; }

    public string BayBkId { get; set; }

    public string BayBayId { get; set; }

    public NetTopologySuite.Geometries.MultiPolygon Geom { get; set; }

    public string BayBayCo { get; set; }

    public decimal BayBayRs { get; set; }

    public decimal BayBayTm { get; set; }

    public decimal BayBayTd { get; set; }

    public char? BayBayRl { get; set; }

    public string BayCreUi { get; set; }

    public DateTime BayCreDa { get; set; }

    public string BayUpdUi { get; set; }

    public DateTime BayUpdDa { get; set; }

    public string BayBayDs { get; set; }

    public double BayBayAr { get; set; }

    public decimal BayBayRe { get; set; }

    public int BayYrdId { get; set; }

    public string BayBayNm { get; set; }

    public string BayBaySn { get; set; }

    public string BayBayEn { get; set; }
}
}
