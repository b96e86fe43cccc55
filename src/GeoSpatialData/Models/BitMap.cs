/*
 * Entity row type read under the key "bit". Its Geom is a single Point that PointConverter writes
 * as WKT, such as POINT (1 2), and it holds a BetMap reference.
 */
using System;

namespace GeoSpatialData.Models
{
public class BitMap
{
    public string BitTmlId { get; set; }

    public string BitBetId { get; set; }

    public string BitBitId { get; set; }

    public NetTopologySuite.Geometries.Point Geom { get; set; }

    public string BitCreUi { get; set; }

    public DateTime BitCreDa { get; set; }

    public string BitUpdUi { get; set; }

    public DateTime BitUpdDa { get; set; }

    public string BitBitDs { get; set; }

    public char BitBitTy { get; set; }

    public virtual BetMap BetMap { get; set; }
}
}
