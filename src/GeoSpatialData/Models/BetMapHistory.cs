/*
 * Copies the columns of BetMap, adds an int BetHisId and has no navigation properties;
 * GeoSpatialService's table map has no key for it, so GetMapsAsync cannot return these rows.
 */
using System;

namespace GeoSpatialData.Models
{
public class BetMapHistory
{
    public int BetHisId { get; set; }

    public string BetTmlId { get; set; }

    public string BetBetId { get; set; }

    public NetTopologySuite.Geometries.MultiLineString Geom { get; set; }

    public decimal BetBetSt { get; set; }

    public decimal BetBetEn { get; set; }

    public string BetCreUi { get; set; }

    public DateTime BetCreDa { get; set; }

    public string BetUpdUi { get; set; }

    public DateTime BetUpdDa { get; set; }

    public string BetBetDs { get; set; }

    public double BetBetLe { get; set; }

    public decimal? BetBetAn { get; set; }

    public string BetAprId { get; set; }
}
}
