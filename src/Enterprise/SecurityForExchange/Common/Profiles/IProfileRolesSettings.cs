/*
 * Role settings for one profile: three roles, each a Sid string with its own enable flag, plus the
 * profile name and a ChangeTrackingValue Guid.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Profiles
{
    public interface IProfileRolesSettings : IAuditDataHolder
    {
        string AvOperatorSid { get; set; }
        string AvSecurityOfficerSid { get; set; }
        Guid ChangeTrackingValue { get; set; }
        bool IsAvOperatorEnabled { get; set; }
        bool IsAvSecurityOfficerEnabled { get; set; }
        bool IsProductAdministratorEnabled { get; set; }
        string ProductAdministratorSid { get; set; }
        string ProfileName { get; set; }
    }
}
