/*
 * Exercises the generated configuration subsets with xUnit facts: range validation on setters and
 * on assigned parts and lists, change notification set by CodeGenerationHelper.SetActionOnModify,
 * Clone, Compare, ToString and the typed list wrappers. Each fact builds fresh subsets, so no
 * state passes between tests. Several facts write through the class and read through the
 * interface, or the reverse, so both views of one object are checked.
 */
using System;
using System.Collections.Generic;
using Configuration.SecurityForExchange.Updates;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets.TestSubsets;
using Xunit;

namespace Security.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Returns a part on which a write of 11 has just been refused; the caller expects
        /// assigning this part to a subset to throw as well.
        /// </summary>
        private static ValidationSubsetPart InvalidPart()
        {
            ValidationSubsetPart part = new ValidationSubsetPart();
            Assert.Throws<ArgumentException>(() => part.IntValue = 11);
            return part;
        }

        [Fact]
        public void Validation_RefusesValuesOutOfRangeHereAndBelow()
        {
            ValidationTestSubset subset = new ValidationTestSubset();
            // 0 and 5 are accepted in this fact, while 11 and -1 are refused.
            subset.IntValue = 0;
            Assert.Equal(0, subset.IntValue);
            ArgumentException error = Assert.Throws<ArgumentException>(() => subset.IntValue = 11);
            // The message carries the class name, the property name and the refused value, so a
            // failed write can be traced from its text alone.
            Assert.Contains("ValidationTestSubset", error.Message);
            Assert.Contains("IntValue", error.Message);
            Assert.Contains("11", error.Message);
            Assert.Throws<ArgumentException>(() => subset.IntValue = -1);

            // Validation also runs when a whole part or a list of subsets is assigned, not only on
            // single values.
            Assert.Throws<ArgumentException>(() => subset.SubsetPart = InvalidPart());
            ValidationTestSubset tree = new ValidationTestSubset();
            Assert.Throws<ArgumentException>(() => tree.IntValue = 11);
            IValidationTestSubset root = new ValidationTestSubset();
            IList<IValidationTestSubset> items = new InterfacesObservableList<ValidationTestSubset, IValidationTestSubset> { tree };
            Assert.Throws<ArgumentException>(() => root.TreeSubsets = items);

            // A value in range passes, and reading it back through the subset yields 5.
            ValidationSubsetPart valid = new ValidationSubsetPart();
            valid.IntValue = 5;
            subset.SubsetPart = valid;
            Assert.Equal(5, subset.SubsetPart.IntValue);
        }

        [Fact]
        public void SetActionOnModify_HearsChangesBelowTheRoot()
        {
            // The tree child is added before the hook is set, so this fact shows SetActionOnModify
            // reaches children already present.
            IValidationTestSubset root = new ValidationTestSubset();
            root.TreeSubsets.Add(new ValidationTestSubset());
            int heard = 0;
            // Each change below root, whether a value, a nested part, a list insertion or an item
            // inside a list, must raise the action once; heard counts the calls.
            CodeGenerationHelper.SetActionOnModify(root, () => heard++);

            root.StringValue = "changed";
            Assert.Equal(1, heard);
            root.SubsetPart.IntValue = 3;
            Assert.Equal(2, heard);
            root.SubsetPartsList.Add(new ValidationSubsetPart());
            Assert.Equal(3, heard);
            root.TreeSubsets[0].SubsetPart.IntValue = 4;
            Assert.Equal(4, heard);
            root.SubsetPartsList[0].IntValue = 2;
            Assert.Equal(5, heard);

            // Replacing SubsetPart counts as one change (6), and the new part is hooked up on
            // assignment, so its own write counts again (7).
            ValidationSubsetPart assigned = new ValidationSubsetPart();
            ((ValidationTestSubset)root).SubsetPart = assigned;
            assigned.IntValue = 1;
            Assert.Equal(7, heard);
        }

        [Fact]
        public void Clone_GivesAnEqualCopyThatChangesAlone()
        {
            IValidationTestSubset original = new ValidationTestSubset();
            original.DoubleList.Add(1.5);
            original.SubsetPartsList.Add(new ValidationSubsetPart());

            // Clone returns an object that must be cast back, and the copy must compare equal
            // before any change.
            IValidationTestSubset copy = (IValidationTestSubset)original.Clone();
            Assert.True(copy.Compare(original));

            // Every write goes to the copy; the original keeps [1.5] and the default IntValue of
            // 10, so lists and nested parts are copied, not shared.
            copy.DoubleList.Add(2.5);
            copy.SubsetPartsList[0].IntValue = 1;
            copy.SubsetPart.IntValue = 2;
            Assert.Equal(new[] { 1.5 }, ((ValidationTestSubset)original).DoubleList);
            Assert.Equal(10, original.SubsetPartsList[0].IntValue);
            Assert.Equal(10, original.SubsetPart.IntValue);
            Assert.False(copy.Compare(original));
        }

        [Fact]
        public void Compare_TellsEqualFromDifferentSubsets()
        {
            ValidationTestSubset first = new ValidationTestSubset();
            ValidationTestSubset second = new ValidationTestSubset();
            Assert.True(first.Compare(second));
            Assert.False(first.Compare(new TreeSubset()));

            second.StringValue = "other";
            Assert.False(first.Compare(second));
            // A null StringValue differs from the default one, and the check is made from the
            // other side to show Compare fails in that direction too.
            second.StringValue = null;
            Assert.False(second.Compare(first));
            second.StringValue = first.StringValue;

            // Arrays can be assigned to list properties; equal contents compare equal, so Compare
            // looks at items, not list identity.
            second.DoubleList = new[] { 1.0 };
            Assert.False(first.Compare(second));
            first.DoubleList = new[] { 1.0 };
            Assert.True(first.Compare(second));

            second.SubsetPartsList = new[] { new ValidationSubsetPart() };
            Assert.False(first.Compare(second));
            first.SubsetPartsList = new[] { new ValidationSubsetPart() };
            Assert.True(first.Compare(second));
            // A changed value inside a list item is enough to make the subsets unequal, so Compare
            // descends into nested parts.
            second.SubsetPartsList[0].IntValue = 1;
            Assert.False(first.Compare(second));
        }

        [Fact]
        public void ToString_NamesTheClassAndItsValues()
        {
            // The text is the class name, then each property as Name=value followed by a comma,
            // the last one included, all inside parentheses; an empty AuditDataUserLogin shows as
            // nothing after the equals sign.
            StringListSubset subset = new StringListSubset();
            subset.MyList = new[] { "a", "b" };
            Assert.Equal("StringListSubset(AuditDataUserLogin=,MyList=[a,b],)", subset.ToString());

            ValidationTestSubset validation = new ValidationTestSubset();
            validation.SubsetPartsList = new[] { new ValidationSubsetPart() };
            // List items are rendered with their own ToString, so nesting shows in the text.
            Assert.Contains("SubsetPartsList=[ValidationSubsetPart(AuditDataUserLogin=,IntValue=10,)]", validation.ToString());

            BasesDistributionProxyAuthenticationPasswordSubset password = new BasesDistributionProxyAuthenticationPasswordSubset();
            password.Value = "secret";
            // The password value is masked as *** rather than written out.
            Assert.Equal("BasesDistributionProxyAuthenticationPasswordSubset(AuditDataUserLogin=,Value=***,)", password.ToString());
        }

        [Fact]
        public void Lists_ShowTheSameItemsAndRefuseOtherTypes()
        {
            TreeSubset tree = new TreeSubset();
            // tree and view are one object, so the class list and the interface list show the same
            // items whichever side writes.
            ITreeSubset view = tree;
            TreeSubset child = new TreeSubset();
            view.List.Add(child);
            Assert.Same(child, Assert.Single(tree.List));
            tree.List = new[] { new TreeSubset(), new TreeSubset() };
            Assert.Equal(2, view.List.Count);
            Assert.Same(tree.List[1], view.List[1]);
            // Assigning null leaves an empty list rather than a null one.
            tree.List = null;
            Assert.Empty(view.List);

            // The wrapper stores SubsetPart1 items behind IAuditDataHolder and refuses another
            // implementation with ArgumentException, adding nothing.
            IList<IAuditDataHolder> parts = new InterfacesObservableList<SubsetPart1, IAuditDataHolder>();
            Assert.Throws<ArgumentException>(() => parts.Add(new SubsetPart2()));
            Assert.Empty(parts);

            IStringListSubset strings = new StringListSubset();
            // MyList refuses null and a plain List<string>; an ObjectList<string> is taken and
            // kept as the same instance.
            Assert.Throws<ArgumentException>(() => strings.MyList = null);
            Assert.Throws<ArgumentException>(() => strings.MyList = new List<string>());
            ObjectList<string> accepted = new ObjectList<string> { "x" };
            strings.MyList = accepted;
            Assert.Same(accepted, strings.MyList);
        }
    }
}
