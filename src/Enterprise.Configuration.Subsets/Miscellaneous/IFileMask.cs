/*
 * An audited subset holding one file mask in its Item string.
 */
namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    public interface IFileMask : IAuditDataHolder
    {
        string Item { get; set; }
    }
}
