/*
 * Entity row type read under the key "fen", with an int FenFenId and a MultiLineString Geom that
 * MultiLineStringConverter writes as WKT. FenFenHt is a decimal, and FenFenLe is a double.
 */
using System;

namespace GeoSpatialData.Models
{
    /// <summary>
    /// The map of the fence for a facility.
    /// </summary>
    public class FenMap
    {
        public string FenTmlId { get; set; }

        public int FenFenId { get; set; }

        public NetTopologySuite.Geometries.MultiLineString Geom { get; set; }

        public string FenFenMt { get; set; }

        public decimal FenFenHt { get; set; }

        public string FenCreUi { get; set; }

        public DateTime FenCreDa { get; set; }

        public string FenUpdUi { get; set; }

        public DateTime FenUpdDa { get; set; }

        public string FenFenDs { get; set; }

        public double FenFenLe { get; set; }

        /// <summary>
        /// TmlMap reference; GetMapsAsync issues no Include, so it stays unloaded there.
        /// </summary>
        public virtual TmlMap FenTml { get; set; }
    }
}
