/*
 * Flat copy of every scalar and geometry column of BkMap with an extra int BkHisId. It drops the
 * YrdMap and BayMaps links, and GeoSpatialService has no table key that returns this type.
 */
using System;

namespace GeoSpatialData.Models
{
public class BkMapHistory
{
    /// <summary>
    /// The sole column absent from BkMap; as an int, it reads 0 on an instance built without
    /// setting it.
    /// </summary>
    public int BkHisId { get; set; }

    public string BkTmlId { get; set; }

    public int BkYrdId { get; set; }

    public string BkBkId { get; set; }

    public NetTopologySuite.Geometries.MultiPolygon Geom { get; set; }

    public char BkBkTy { get; set; }

    public char BkBkPv { get; set; }

    public char BkBkCo { get; set; }

    public decimal BkBkBs { get; set; }

    public decimal BkBkBe { get; set; }

    public decimal BkBkRw { get; set; }

    public decimal BkBkTm { get; set; }

    public decimal BkBkTd { get; set; }

    public string BkBkBsd { get; set; }

    public string BkBkRsd { get; set; }

    public string BkItvDre { get; set; }

    public string BkItvDrr { get; set; }

    public char BkItvDrl { get; set; }

    public string BkItvBkd { get; set; }

    public string BkOtrDre { get; set; }

    public string BkOtrDrr { get; set; }

    public char BkOtrDrl { get; set; }

    public string BkOtrBkd { get; set; }

    public string BkBkRowd { get; set; }

    public char BkBkBmod { get; set; }

    /// <summary>
    /// Nullable like BkMap.BkBkPos, so a null there can be kept here as is.
    /// </summary>
    public decimal? BkBkPos { get; set; }

    public string BkBkSvan { get; set; }

    public string BkBkAno { get; set; }

    public string BkCreUi { get; set; }

    public DateTime BkCreDa { get; set; }

    public string BkUpdUi { get; set; }

    public DateTime BkUpdDa { get; set; }

    public string BkBkDs { get; set; }

    public double BkBkAr { get; set; }

    public string BkBkNm { get; set; }
}
}
