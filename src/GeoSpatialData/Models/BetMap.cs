/*
 * Entity row type read by GeoSpatialService under the key "bet". Unlike the polygon maps, its Geom
 * is a MultiLineString, which MultiLineStringConverter writes to JSON as WKT text.
 */
using System;
using System.Collections.Generic;

namespace GeoSpatialData.Models
{

public class BetMap
{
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

    public string BetAprId { get; set; }

    /// <summary>
    /// The only nullable value-type column here, so it can hold null while BetBetSt and BetBetEn
    /// always carry a decimal, 0 if never set.
    /// </summary>
    public decimal? BetBetAn { get; set; }

    public virtual AprMap AprMap { get; set; }

    public virtual TmlMap BetTml { get; set; }

    /// <summary>
    /// Initialised to an empty list, so a new BetMap never has a null BitMaps.
    /// </summary>
    public virtual ICollection<BitMap> BitMaps { get; set; } = new List<BitMap>();
}
}
