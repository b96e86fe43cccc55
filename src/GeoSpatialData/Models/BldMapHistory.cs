/*
 * Holds the columns of BldMap plus an int BldHisId, without the BldTml link. GeoSpatialService's
 * table map has no entry for it, so GetMapsAsync cannot return these rows.
 */
using System;

namespace GeoSpatialData.Models
{
    /// <summary>
    /// The map of building used by a facility.
    /// </summary>
    public class BldMapHistory
    {
        /// <summary>
        /// The only column BldMap lacks; as an int, it reads 0 on an instance built without setting
        /// it.
        /// </summary>
        public int BldHisId { get; set; }

        public string BldTmlId { get; set; }

        public int BldBldId { get; set; }

        public NetTopologySuite.Geometries.MultiPolygon Geom { get; set; }

        public string BldBldNm { get; set; }

        public string BldBldDe { get; set; }

        public string BldBldTy { get; set; }

        public decimal BldBldFl { get; set; }

        public string BldCreUi { get; set; }

        public DateTime BldCreDa { get; set; }

        public string BldUpdUi { get; set; }

        public DateTime BldUpdDa { get; set; }

        public string BldBldDs { get; set; }

        public double BldBldAr { get; set; }
    }
}
