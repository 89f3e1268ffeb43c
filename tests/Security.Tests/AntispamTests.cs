/*
 * Tests antispam and KSN settings classes through their setters, clone, compare and attribute
 * metadata. Each test builds fresh objects, so no test shares state with another. The whitelist
 * test registers its modify callback only after the first Items assignment, so only the later Add
 * is counted.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Configuration.SecurityForExchange;
using Configuration.SecurityForExchange.Antispam.BusinessRules;
using Configuration.SecurityForExchange.Antispam.Engine;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Ksn;
using Xunit;

namespace Security.Tests
{
    public class AntispamTests
    {
        /// <summary>
        /// Sets IsSender on every item, so the items the tests build differ only in ItemValue.
        /// </summary>
        private static AntispamWhitelistItem Item(string value)
        {
            AntispamWhitelistItem item = new AntispamWhitelistItem();
            item.ItemValue = value;
            item.IsSender = true;
            return item;
        }

        [Fact]
        public void Whitelist_TracksItemsAndClonesThem()
        {
            AntispamWhitelistSettings2 whitelist = new AntispamWhitelistSettings2();
            whitelist.Items = new[] { Item("partner@example.com"), Item("example.org") };
            // Takes the live collection through the IBigListSubset view; an Add on it must show up
            // in whitelist.Items, which the length of 3 checks.
            ICollection<IAntispamWhitelistItem> items = ((IBigListSubset<IAntispamWhitelistItem>)whitelist).Items;

            int heard = 0;
            CodeGenerationHelper.SetActionOnModify(whitelist, () => heard++);
            items.Add(Item("news@example.net"));
            Assert.Equal(1, heard);
            Assert.Equal(3, whitelist.Items.Length);

            // The clone must first compare equal. Changing its first item must then leave the
            // original's item as it was and make Compare return false.
            AntispamWhitelistSettings2 copy = (AntispamWhitelistSettings2)whitelist.Clone();
            Assert.True(copy.Compare(whitelist));
            copy.Items[0].ItemValue = "other@example.com";
            Assert.Equal("partner@example.com", whitelist.Items[0].ItemValue);
            Assert.False(copy.Compare(whitelist));
            Assert.Contains("partner@example.com", whitelist.ToString());
        }

        [Fact]
        public void DnsListItem_RefusesAZoneThatIsNoDnsName()
        {
            DnsListItem item = new DnsListItem();
            item.Zone = "bl.example.org";
            // The bad zone must throw, and its exact message text is checked.
            ArgumentException error = Assert.Throws<ArgumentException>(() => item.Zone = "not a zone");
            Assert.Equal("The value is not a valid DNS zone.", error.Message);
        }

        [Fact]
        public void PerformanceSettings_RefuseATimeoutOfZero()
        {
            AntispamPerformanceSettings3 settings = new AntispamPerformanceSettings3();
            // Zero is refused with ArgumentException; 60 is accepted afterwards and read back
            // unchanged.
            Assert.Throws<ArgumentException>(() => settings.TimeoutInSeconds = 0);
            settings.TimeoutInSeconds = 60;
            Assert.Equal(60, settings.TimeoutInSeconds);
        }

        [Fact]
        public void KsnSettings_NameTheirPropertiesFromTheKsnResource()
        {
            PropertyUserFriendlyNameAttribute name = typeof(KsnSettings).GetProperty("UseCloud").GetCustomAttribute<PropertyUserFriendlyNameAttribute>();
            // Reads UserFriendlyName as the name of a public static property on ResourceType, then
            // gets that property's value with a null target.
            object text = name.ResourceType.GetProperty(name.UserFriendlyName, BindingFlags.Public | BindingFlags.Static).GetValue(null);
            Assert.Equal("Use KSN", text);
        }
    }
}
