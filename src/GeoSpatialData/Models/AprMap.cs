/*
 * Entity row type that GeoSpatialService reads under the key "apr"; its MultiPolygon Geom goes to
 * JSON as WKT through the converters that AddGeoSpatialServices registers.
 */
using System;
using System.Collections.Generic;

namespace GeoSpatialData.Models
{

public class AprMap
{
    public string AprTmlId { get; set; }

    public string AprAprId { get; set; }

    public NetTopologySuite.Geometries.MultiPolygon Geom { get; set; }

    public char AprAprPv { get; set; }

    public string AprCreUi { get; set; }

    public DateTime AprCreDa { get; set; }

    public string AprUpdUi { get; set; }

    public DateTime AprUpdDa { get; set; }

    public string AprAprDs { get; set; }

    public double AprAprAr { get; set; }

    public virtual TmlMap AprTml { get; set; }

    /// <summary>
    /// Starts as an empty list, so a new AprMap can be enumerated without a null check.
    /// </summary>
    public virtual ICollection<BetMap> BetMaps { get; set; } = new List<BetMap>();
}
}
