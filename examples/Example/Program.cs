/*
 * Creates three subsets and gives each one console action through SetActionOnModify, so that later
 * changes to their properties can be reported, including changes to the nested FileMasks object.
 * It then tries to set a cloned antispam timeout to 0 and prints the message of any
 * ArgumentException. Next it compares a cloned rule with the original before and after renaming
 * the copy, and finally prints each subset.
 */
using System;
using Configuration.SecurityForExchange.Antispam.BusinessRules;
using Configuration.SecurityForExchange.AttachmentFiltering;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets.Updates;

// Configures three subsets as the product would, and shows what the library does with them.
AntispamPerformanceSettings3 antispam = new AntispamPerformanceSettings3();
UpdaterTaskSettings updater = new UpdaterTaskSettings();
AttachmentFilteringRule2 rule = new AttachmentFilteringRule2();
ISubsetBase[] subsets = { antispam, updater, rule };

foreach (ISubsetBase subset in subsets)
{
    // Declared inside the loop body, so each lambda captures its own subset's type name rather
    // than the last one assigned.
    string name = subset.GetType().Name;
    CodeGenerationHelper.SetActionOnModify(subset, () => Console.WriteLine("changed: " + name));
}

antispam.TimeoutInSeconds = 30;
updater.UpdateSource = UpdateSourceUsagePolicy.UserSpecific;
updater.UserSpecifiedSource = "https://updates.example.com/";
rule.RuleName = "Block executables";
rule.FileMasks.Enabled = true;
rule.FileMasks.List = new[] { "*.exe" };

AntispamPerformanceSettings3 draft = (AntispamPerformanceSettings3)antispam.Clone();
try
{
    draft.TimeoutInSeconds = 0;
}
catch (ArgumentException refusal)
{
    Console.WriteLine("refused: " + refusal.Message);
}

AttachmentFilteringRule2 copy = (AttachmentFilteringRule2)rule.Clone();
Console.WriteLine("copy equals rule: " + copy.Compare(rule));
copy.RuleName = "Block scripts";
Console.WriteLine("changed copy equals rule: " + copy.Compare(rule));

foreach (ISubsetBase subset in subsets)
{
    Console.WriteLine(subset);
}
