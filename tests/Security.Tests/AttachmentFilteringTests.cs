/*
 * Tests attachment filtering and antivirus updater settings through change tracking, cloning,
 * comparison and setter validation. The rule test registers its modify callback after the masks
 * and format ids are set, so only the added sender is counted.
 */
using System;
using System.Collections.Generic;
using Configuration.SecurityForExchange.Antivirus;
using Configuration.SecurityForExchange.AttachmentFiltering;
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Updates;
using Xunit;

namespace Security.Tests
{
    public class AttachmentFilteringTests
    {
        [Fact]
        public void Rule_TracksSendersAndClonesItsMasks()
        {
            AttachmentFilteringRule2 rule = new AttachmentFilteringRule2();
            rule.RuleName = "Executables";
            rule.FileMasks.List = new[] { "*.exe", "*.scr" };
            rule.FormatIds.List = new uint[] { 7 };
            // Reaches Senders through its IEntityList view; an Add on this list must raise the
            // modify callback exactly once.
            IList<IScanExcludedItem> senders = ((IEntityList<IScanExcludedItem>)rule.Senders).List;

            int heard = 0;
            CodeGenerationHelper.SetActionOnModify(rule, () => heard++);
            ScanExcludedItem sender = new ScanExcludedItem();
            sender.RawExclusionValue = "partner@example.com";
            senders.Add(sender);
            Assert.Equal(1, heard);

            AttachmentFilteringRule2 copy = (AttachmentFilteringRule2)rule.Clone();
            Assert.True(copy.Compare(rule));
            ((IEntityList<string>)copy.FileMasks).List.Add("*.bat");
            Assert.Equal(new[] { "*.exe", "*.scr" }, rule.FileMasks.List);
            Assert.False(copy.Compare(rule));
            // ToString is expected to join the masks with a comma and no space.
            Assert.Contains("*.exe,*.scr", rule.ToString());
        }

        [Fact]
        public void Keyword_RefusesAnInvalidRegularExpression()
        {
            AttachmentFilteringKeyword keyword = new AttachmentFilteringKeyword();
            keyword.Item = "invoice[0-9]+";
            // The unclosed bracket makes the pattern invalid, so the setter throws, while the
            // earlier complete pattern was accepted.
            Assert.Throws<ArgumentException>(() => keyword.Item = "invoice[0-9");
        }

        [Fact]
        public void AntivirusUpdater_NeedsAReplicatedStorageSourceWhenItIsUsed()
        {
            AntivirusUpdaterTaskSubset2 updater = new AntivirusUpdaterTaskSubset2();
            updater.UpdateSource = UpdateSourceUsagePolicy.ReplicatedStorage;
            // With ReplicatedStorage chosen, an empty DistributedStorageSource is refused, while a
            // UNC path is stored exactly as given.
            Assert.Throws<ArgumentException>(() => updater.DistributedStorageSource = "");
            updater.DistributedStorageSource = @"\\server\updates";
            Assert.Equal(@"\\server\updates", updater.DistributedStorageSource);
        }
    }
}
