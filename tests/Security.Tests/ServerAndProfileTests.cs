/*
 * Tests profile lists, proxy settings and backup settings: change notification and deep cloning
 * through profiles and their member lists, and range checks on setters.
 */
using System;
using Configuration.SecurityForExchange.Backup;
using Configuration.SecurityForExchange.Profiles;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets.Miscellaneous;
using Xunit;

namespace Security.Tests
{
    public class ServerAndProfileTests
    {
        /// <summary>
        /// Builds a profile with the given name and a single member bound to the given server
        /// identity.
        /// </summary>
        private static ProfileSettings Profile(string name, string server)
        {
            ProfileSettings profile = new ProfileSettings();
            profile.Name = name;
            ProfileMember member = new ProfileMember();
            member.ServerIdentity = server;
            profile.Members = new[] { member };
            return profile;
        }

        [Fact]
        public void Profiles_TrackTheirMembersAndCloneApart()
        {
            IProfilesListSubset profiles = new ProfilesListSubset();
            ((ProfilesListSubset)profiles).Profiles = new[] { Profile("Hubs", "HUB01"), Profile("Mailboxes", "MBX01") };

            int heard = 0;
            // The hook, set after the profiles are assigned, still hears an insertion into the
            // member list of the second profile, giving 1.
            CodeGenerationHelper.SetActionOnModify(profiles, () => heard++);
            ProfileMember added = new ProfileMember();
            added.ServerIdentity = "MBX02";
            profiles.Profiles[1].Members.Add(added);
            Assert.Equal(1, heard);

            // After the copy changes its first profile, the original keeps its default empty
            // DisplayName and its one member, so profiles and member lists are copied, not shared.
            IProfilesListSubset copy = (IProfilesListSubset)profiles.Clone();
            Assert.True(copy.Compare(profiles));
            copy.Profiles[0].DisplayName = "Transport";
            copy.Profiles[0].Members.Clear();
            Assert.Equal("", profiles.Profiles[0].DisplayName);
            Assert.Single(profiles.Profiles[0].Members);
            Assert.False(copy.Compare(profiles));
        }

        [Fact]
        public void ProxySettings_RefuseABadAddressAndPortZero()
        {
            ProxySettings2 proxy = new ProxySettings2();
            proxy.ProxyAddress = "proxy.example.com";
            proxy.ProxyPort = 3128;
            // An address with a space and port 0 are refused, while a host name and port 3128 are
            // accepted.
            Assert.Throws<ArgumentException>(() => proxy.ProxyAddress = "proxy example");
            Assert.Throws<ArgumentException>(() => proxy.ProxyPort = 0);
        }

        [Fact]
        public void BackupConfiguration_RefusesAValueOutOfRange()
        {
            BackupConfigurationSubset2 backup = new BackupConfigurationSubset2();
            // 365 days is accepted and 366 refused, so the limit lies at 365.
            backup.MaxDaysSpentInStorage = 365;
            Assert.Throws<ArgumentException>(() => backup.MaxDaysSpentInStorage = 366);
        }
    }
}
