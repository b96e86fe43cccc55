/*
 * CovGrpId sits beside a CovGrp reference to CogGrp, whose CovVals collection holds CovVal rows;
 * neither type appears in GeoSpatialService's table map.
 */
using System;

namespace GeoSpatialData.Models
{
/// <summary>
/// Table to identify the calibration code
/// </summary>
public class CovVal
{
    public string CovGrpId { get; set; }

    public int CovValId { get; set; }

    public string CovValCd { get; set; }

    public string CovValDe { get; set; }

    public string CovCreUi { get; set; }

    public DateTime CovCreDa { get; set; }

    public string CovUpdUi { get; set; }

    public DateTime CovUpdDa { get; set; }

    public virtual CogGrp CovGrp { get; set; }
}
}
