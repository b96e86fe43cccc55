using System;
using System.Collections.Generic;

namespace GeoSpatialData.Models
{

/// <summary>
/// Table to identify the names of the groups of calibration code
/// </summary>
public class CogGrp
{
    /// <summary>
    /// Its string key is what CovVal.CovGrpId refers to.
    /// </summary>
    public string CogGrpId { get; set; }

    public string CogGrpDe { get; set; }

    public string CogCreUi { get; set; }

    public DateTime CogCreDa { get; set; }

    public string CogUpdUi { get; set; }

    public DateTime CogUpdDa { get; set; }

    /// <summary>
    /// Starts empty, so adding to it needs no null check.
    /// </summary>
    public virtual ICollection<CovVal> CovVals { get; set; } = new List<CovVal>();
}
}
