/*
 * Extends IDeploymentInformation with an Exchange version and three independent role flags, edge,
 * hub and mailbox, so several can be true at once.
 */
using System;
using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange
{
    public interface IKseDeploymentInformation : IDeploymentInformation
    {
        MicrosoftExchangeVersion ExchangeVersion { get; set; }
        Boolean IsEdge { get; set; }
        Boolean IsHub { get; set; }
        Boolean IsMailbox { get; set; }
    }
}
