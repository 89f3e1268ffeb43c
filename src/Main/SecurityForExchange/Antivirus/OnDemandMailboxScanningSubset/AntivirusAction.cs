/*
 * Six actions numbered 0 to 5 in declaration order; reordering renumbers them.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    public enum AntivirusAction
    {
        AttachmentProtected,
        CleanOrDelete,
        Disabled,
        Infected,
        MessageBodyProtected,
        Quarantine
    }
}
