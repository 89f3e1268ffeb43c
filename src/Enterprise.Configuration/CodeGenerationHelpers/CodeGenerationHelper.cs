/*
 * Static helpers that generated subset classes call for validation, change notification and list
 * handling. ValidateProperty finds a property by reflection and runs its ValidatorAttribute
 * checks, then the class's checks, then recurses through each subset and list reachable from the
 * value. SetActionOnModify writes one Action into every field named SubsetAction that it reaches
 * along the same walk, and ObjectList calls it again for items added later. Parts and Hierarchy
 * supply that walk: fields across the whole base-class chain, or a list's items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using Enterprise.Resources.Validation.Messages;

namespace Enterprise.Configuration.CodeGenerationHelpers
{
    /// <summary>
    /// The helpers that the generated subsets call.
    /// </summary>
    public static class CodeGenerationHelper
    {
        /// <summary>
        /// DeclaredOnly, paired with the Hierarchy walk, returns each level's own members once;
        /// private members of base classes are found only this way, since reflection on a derived
        /// type omits them.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Checks the rules of a property, the rules of the subset's class and everything that the property holds.
        /// The name is a public property's, or an explicit implementation's as "global::Ns.IFoo.Bar".
        /// </summary>
        public static void ValidateProperty(object subset, string propertyName)
        {
            // Both sides drop "global::", so "global::Ns.IFoo.Bar" matches an explicit
            // implementation that reflection names "Ns.IFoo.Bar"; the match on the most derived
            // class wins.
            string name = propertyName.Replace("global::", "");
            PropertyInfo property = Hierarchy(subset.GetType()).SelectMany(type => type.GetProperties(Members)).FirstOrDefault(found => found.Name.Replace("global::", "") == name);
            if (property == null)
            {
                throw new ArgumentException(subset.GetType().Name + " has no property " + propertyName + ".", "propertyName");
            }
            object value = property.GetValue(subset);
            // Order: the property's own validators on its value, then the class validators with
            // the whole subset as value, then the value's contents; the first failure throws and
            // the rest never run.
            Validate(subset, property.Name, value, property.GetCustomAttributes<ValidatorAttribute>(true));
            Validate(subset, property.Name, subset, subset.GetType().GetCustomAttributes<ValidatorAttribute>(true));
            ValidateContent(value);
        }

        /// <summary>
        /// Subscribes the action to a subset or a list, and to everything that they hold.
        /// </summary>
        public static void SetActionOnModify(object target, Action action)
        {
            // && binds before ||, so this returns for null, for anything that is neither a subset
            // nor enumerable, and for strings, which would otherwise be walked char by char.
            if (!(target is ISubsetBase) && !(target is IEnumerable) || target is string)
            {
                return;
            }
            foreach (Type type in Hierarchy(target.GetType()))
            {
                // Every class in the chain that declares a SubsetAction field gets the action,
                // replacing what was there, whatever the field's access.
                FieldInfo field = type.GetField("SubsetAction", Members);
                if (field != null)
                {
                    field.SetValue(target, action);
                }
            }
            // Recursion reaches nested subsets, lists and list items, so one call subscribes the
            // whole tree.
            foreach (object part in Parts(target))
            {
                SetActionOnModify(part, action);
            }
        }

        public static T[] ToArray<T>(ObjectList<T> list)
        {
            return list.ToArray();
        }

        /// <summary>
        /// Builds a list of the given list type from an array; a null array gives an empty list.
        /// </summary>
        public static ObjectList<T> ToList<T>(Type listType, T[] array, Action action)
        {
            // listType must be an ObjectList<T> with a parameterless constructor, or creation or
            // the cast throws. The new list has no action yet, so the Adds below notify nobody;
            // the SetActionOnModify call after the loop then subscribes the list and each item.
            ObjectList<T> list = (ObjectList<T>)Activator.CreateInstance(listType);
            foreach (T item in array ?? new T[0])
            {
                list.Add(item);
            }
            SetActionOnModify(list, action);
            return list;
        }

        /// <summary>
        /// Refuses a null value and a value of another type.
        /// </summary>
        public static void CheckValue(object value, Type type)
        {
            // An exact type match is required, so a derived-class value is refused, and so is a
            // boxed int where long is expected.
            if (value == null || value.GetType() != type)
            {
                throw new ArgumentException("The value " + (value == null ? "null" : value.GetType().Name) + " is not a " + type.Name + ".", "value");
            }
        }

        public static ObjectList<T> CloneList<T>(ObjectList<T> list, Action action)
        {
            // A new list of the same runtime type holding the same item references; the items are
            // not cloned.
            return ToList(list.GetType(), list.ToArray(), action);
        }

        public static InterfacesObservableList<TSubset, TInterface> CloneSubsetList<TSubset, TInterface>(InterfacesObservableList<TSubset, TInterface> list, Action action)
            where TSubset : TInterface, ISubsetBase
        {
            // Each item is cloned through its own Clone, and the cast back to TSubset throws if
            // Clone returns another type.
            TSubset[] clones = ToArray<TSubset>(list).Select(item => (TSubset)item.Clone()).ToArray();
            return (InterfacesObservableList<TSubset, TInterface>)ToList(list.GetType(), clones, action);
        }

        public static void CollectionToString<T>(StringBuilder sb, ObjectList<T> list)
        {
            sb.Append('[');
            // string.Join calls ToString on each item and writes null items as empty text; items
            // 1, 2, 3 give "[1,2,3]".
            sb.Append(string.Join(",", list));
            sb.Append(']');
        }

        public static bool SequenceOfRegularsEqual<T>(ObjectList<T> list, ObjectList<T> other)
        {
            // Uses each item's Equals, not Compare; lists of different length are unequal.
            return list.SequenceEqual(other);
        }

        public static bool SequenceOfSubsetsEqual<T>(ObjectList<T> list, ObjectList<T> other)
            where T : ISubsetBase
        {
            // Count is checked first because Zip stops at the shorter list: without that check,
            // [a] and [a, b] would compare equal.
            return list.Count == other.Count && list.Zip(other, (item, otherItem) => item.Compare(otherItem)).All(equal => equal);
        }

        private static void Validate(object subset, string propertyName, object value, IEnumerable<ValidatorAttribute> validators)
        {
            foreach (ValidatorAttribute validator in validators)
            {
                // A plain validator fails when IsValid is false and a negated one when IsValid is
                // true, which is exactly IsValid equal to Negated.
                if (validator.IsValid(subset, value) == validator.Negated)
                {
                    // Without a resource id, the message is built from the class, property and
                    // value; class Foo, property Bar and value 0 give "Foo.Bar: the value '0' is
                    // not valid."
                    throw new ArgumentException(string.IsNullOrEmpty(validator.MessageTemplateResourceId)
                        ? subset.GetType().Name + "." + propertyName + ": the value '" + value + "' is not valid."
                        : Resource.ResourceManager.GetString(validator.MessageTemplateResourceId));
                }
            }
        }

        /// <summary>
        /// For a subset, checks every property across the hierarchy that carries validators, then
        /// its class validators, which get the type name in place of a property name, then
        /// recurses; a list only passes its items on.
        /// </summary>
        private static void ValidateContent(object value)
        {
            if (value is ISubsetBase)
            {
                foreach (PropertyInfo property in Hierarchy(value.GetType()).SelectMany(type => type.GetProperties(Members)))
                {
                    ValidatorAttribute[] validators = property.GetCustomAttributes<ValidatorAttribute>(true).ToArray();
                    if (validators.Length > 0)
                    {
                        Validate(value, property.Name, property.GetValue(value), validators);
                    }
                }
                Validate(value, value.GetType().Name, value, value.GetType().GetCustomAttributes<ValidatorAttribute>(true));
            }
            foreach (object part in Parts(value))
            {
                ValidateContent(part);
            }
        }

        /// <summary>
        /// The subsets and lists that a subset holds, or the items of a list.
        /// </summary>
        private static IEnumerable<object> Parts(object target)
        {
            if (target is ISubsetBase)
            {
                // Takes the values of every field at every level and keeps them only when they are
                // subsets or non-string enumerables; null fields fail both tests and drop out.
                return Hierarchy(target.GetType()).SelectMany(type => type.GetFields(Members)).Select(field => field.GetValue(target))
                    .Where(part => part is ISubsetBase || part is IEnumerable && !(part is string));
            }
            return target is IEnumerable && !(target is string) ? ((IEnumerable)target).Cast<object>() : Enumerable.Empty<object>();
        }

        private static IEnumerable<Type> Hierarchy(Type type)
        {
            // Yields the type itself first, then each base type up to object.
            for (; type != null; type = type.BaseType)
            {
                yield return type;
            }
        }
    }
}
