namespace Enterprise.Configuration
{
    /// <summary>
    /// A subset that carries the login of the user who changed it.
    /// </summary>
    public interface IAuditDataHolder : ISubsetBase
    {
        string AuditDataUserLogin { get; set; }
    }
}
