/*
 * Raises PropertyChanged for a property and then for every property that depends on it, directly
 * or transitively. The dependencies are declared as PropertyDependencyAttribute source/target
 * pairs on the class or its base classes. They are collected per runtime type into a read-only map
 * from each source to its dependent properties. OnPropertyChanged looks up that map.
 */
using torneTec.AutosarCompare.Core.Collections;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace torneTec.AutosarCompare.Components.Comparator.PropertyChanged
{
    internal class NotifyPropertyChanged : INotifyPropertyChanged
    {
        /// <summary>
        /// Keyed by runtime type, with CreateDependencyDict passed as the value factory.
        /// </summary>
        private static AutoDictionary<Type, IReadOnlyDictionary<string, string[]>> typeDict = new(CreateDependencyDict);

        protected bool PropertyDependenciesActive { get; set; } = true;

        public event PropertyChangedEventHandler PropertyChanged;

        private static IReadOnlyDictionary<string, string[]> CreateDependencyDict(Type type)
        {
            var attributes = type.GetCustomAttributes(typeof(PropertyDependencyAttribute), true)
                .Cast<PropertyDependencyAttribute>().ToArray();

            var result = new Dictionary<string, string[]>();
            // Each distinct source gets one entry. Distinct on its targets drops names reached by
            // more than one chain.
            foreach (var source in attributes.Select(o => o.Source).Distinct())
                result.Add(source, GetDependencies(source, attributes).Distinct().ToArray());

            return new ReadOnlyDictionary<string, string[]>(result);
        }

        /// <summary>
        /// Walks target chains depth-first. For example, A→B and B→C yield B, C for A.
        /// </summary>
        private static IEnumerable<string> GetDependencies(string property, PropertyDependencyAttribute[] attributes)
        {
            foreach (var attribute in attributes.Where(o => o.Source == property))
            {
                yield return attribute.Target;
                foreach (var dependency in GetDependencies(attribute.Target, attributes))
                    yield return dependency;
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            // The dependent events follow the property's own event. A null name or disabled
            // dependencies raise only the first event.
            if (PropertyDependenciesActive && propertyName != null &&
                typeDict[GetType()].TryGetValue(propertyName, out var dependentProperties))
            {
                foreach (var dependentProperty in dependentProperties)
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(dependentProperty));
            }
        }
    }
}
