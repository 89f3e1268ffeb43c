/*
 * Auditable subset contract holding an ordered, settable IList of Servers strings.
 */
namespace Enterprise.Configuration.Subsets.Subsets
{
    public interface IRootPaneSubset : IAuditDataHolder
    {
        global::System.Collections.Generic.IList<global::System.String> Servers { get; set; }
    }
}
