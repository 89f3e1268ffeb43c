/*
 * Holds the SQL Server name, the database name, a failover partner and extra connection
 * parameters, all as strings.
 */
namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    public interface IBackendDatabaseConfiguration2 : IAuditDataHolder
    {
        string AdditionalConnectionParametes { get; set; }
        string DatabaseName { get; set; }
        string FailoverPartner { get; set; }
        string SqlServerName { get; set; }
    }
}
