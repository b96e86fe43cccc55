/*
 * Entity row type read under the key "cam" and declared with nullable annotations. CamCamDn and
 * Geom are the only members without one, so CamTmlId and its CamTml link may both be null.
 */
using System.Text.Json.Serialization;

namespace GeoSpatialData.Models;

public class CamMap
{
    public int? CamCamSn { get; set; }

    public string CamCamDn { get; set; }

    public string? CamCamNm { get; set; }

    public string? CamCamMd { get; set; }

    public string? CamCamRs { get; set; }

    public string? CamCamFl { get; set; }

    public string? CamCamPn { get; set; }

    public string? CamCamTl { get; set; }

    public string? CamCamAr { get; set; }

    public string? CamCamLc { get; set; }

    public string? CamCamHt { get; set; }

    public string? CamCamIo { get; set; }

    public string? CamCamAu { get; set; }

    public string? CamCamIp { get; set; }

    public string? CamCamNc { get; set; }

    /// <summary>
    /// A single Point, which PointConverter writes to JSON as a WKT string.
    /// </summary>
    public NetTopologySuite.Geometries.Point Geom { get; set; }

    public string? CamCamRl { get; set; }

    public string? CamTmlId { get; set; }

    public virtual TmlMap? CamTml { get; set; }
}
