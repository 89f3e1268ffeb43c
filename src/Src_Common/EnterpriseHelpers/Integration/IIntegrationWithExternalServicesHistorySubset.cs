/*
 * Four history flags: license install, statistics and status requests by Ksc, and Scom use;
 * Boolean is bool.
 */
using System;

namespace Enterprise.Configuration.Subsets.Integration
{
    public interface IIntegrationWithExternalServicesHistorySubset : IAuditDataHolder
    {
        Boolean IsLicenseInstalledViaKsc { get; set; }
        Boolean IsProductStatisticsRequestedByKsc { get; set; }
        Boolean IsProductStatusRequestedByKsc { get; set; }
        Boolean IsScomUsed { get; set; }
    }
}
