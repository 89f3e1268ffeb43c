/*
 * Assigns an antispam action to each of five message categories: spam, probable spam, blacklisted,
 * formal and mass mail.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamActionSettings2 : IAuditDataHolder
    {
        IAntispamAction Spam { get; set; }
        IAntispamAction ProbableSpam { get; set; }
        IAntispamAction Blacklisted { get; set; }
        IAntispamAction Formal { get; set; }
        IAntispamAction MassMail { get; set; }
    }
}
