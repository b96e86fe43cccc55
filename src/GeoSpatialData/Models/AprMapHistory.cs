/*
 * Carries the same columns as AprMap plus an int AprHisId, but it has no navigation properties and
 * no key in GeoSpatialService's table map, so GetMapsAsync never returns it.
 */
using System;

namespace GeoSpatialData.Models
{
public class AprMapHistory
{
    public int AprHisId { get; set; }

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
}
}
