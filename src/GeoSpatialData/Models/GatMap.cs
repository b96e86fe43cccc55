/*
 * Entity row type read under the key "gat", with an int GatHtlId and an HtlMap reference instead
 * of a TmlMap one. Its MultiPolygon Geom reaches JSON as WKT through MultiPolygonConverter.
 */
using System;

namespace GeoSpatialData.Models
{
    /// <summary>
    /// The map of the gate for a facility.
    /// </summary>
    public class GatMap
    {
        public string GatTmlId { get; set; }

        public int GatHtlId { get; set; }

        public int GatGatId { get; set; }

        public NetTopologySuite.Geometries.MultiPolygon Geom { get; set; }

        public char GatGatTy { get; set; }

        public decimal GatGatLc { get; set; }

        public string GatCreUi { get; set; }

        public DateTime GatCreDa { get; set; }

        public string GatUpdUi { get; set; }

        public DateTime GatUpdDa { get; set; }

        public string GatGatDs { get; set; }

        public double GatGatAr { get; set; }

        public virtual HtlMap HtlMap { get; set; }
    }
}
