// Registries that the grid's core keeps while it reflects the selected objects: properties that are
// synchronised by a key, dependency bindings by master id, and properties by their identifier.
// Missing from the sources; written from PropertyContainer and Core, which call them.
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Properties that carry the same <see cref="PropertySynchronizationAttribute"/> key: a change of
    /// one is pushed to the others.
    /// </summary>
    internal class PropertySynchronizationManager
    {
        private readonly Dictionary<string, List<PropertyContainer>> properties = new Dictionary<string, List<PropertyContainer>>();

        internal void Add(string key, PropertyContainer property)
        {
            if (key == null || property == null)
            {
                return;
            }

            if (!this.properties.TryGetValue(key, out var list))
            {
                this.properties[key] = list = new List<PropertyContainer>();
            }

            if (!list.Contains(property))
            {
                list.Add(property);
            }
        }

        internal void Remove(string key, PropertyContainer property)
        {
            if (key != null && this.properties.TryGetValue(key, out var list))
            {
                list.Remove(property);
                if (list.Count == 0)
                {
                    this.properties.Remove(key);
                }
            }
        }

        /// <summary>Tells every other property of the key that the source has changed.</summary>
        internal void Synchronize(PropertyContainer source, string key)
        {
            if (key != null && this.properties.TryGetValue(key, out var list))
            {
                foreach (var property in list.ToArray())
                {
                    if (!ReferenceEquals(property, source))
                    {
                        property.OnPropertySynchronized();
                    }
                }
            }
        }

        internal void Clear() => this.properties.Clear();
    }

    /// <summary>
    /// The properties whose dependency bindings name a master: when the master changes, they are
    /// re-evaluated.
    /// </summary>
    internal class DependencyBindingCollector
    {
        private readonly Dictionary<Guid, List<PropertyContainer>> dependents = new Dictionary<Guid, List<PropertyContainer>>();

        internal void RegisterProperty(Guid masterGuid, PropertyContainer property)
        {
            if (!this.dependents.TryGetValue(masterGuid, out var list))
            {
                this.dependents[masterGuid] = list = new List<PropertyContainer>();
            }

            if (!list.Contains(property))
            {
                list.Add(property);
            }
        }

        internal void UnRegisterProperty(Guid masterGuid, PropertyContainer property)
        {
            if (this.dependents.TryGetValue(masterGuid, out var list))
            {
                list.Remove(property);
                if (list.Count == 0)
                {
                    this.dependents.Remove(masterGuid);
                }
            }
        }

        /// <summary>Refreshes the dependents of a master whose value has changed.</summary>
        internal void Update(Guid masterGuid)
        {
            if (this.dependents.TryGetValue(masterGuid, out var list))
            {
                foreach (var property in list.ToArray())
                {
                    property.OnPropertySynchronized();
                }
            }
        }
    }

    /// <summary>
    /// Properties with a <see cref="PropertyIdentifierAttribute"/>, so that spin button limits can
    /// name another property as their source once all properties are collected.
    /// </summary>
    internal class PropertyIdentifierCollector
    {
        private readonly List<PropertyContainer> properties = new List<PropertyContainer>();

        internal event EventHandler EndCollecting;

        internal void AddProperty(PropertyContainer property)
        {
            if (property != null && !this.properties.Contains(property))
            {
                this.properties.Add(property);
            }
        }

        /// <summary>The first property with the identifier.</summary>
        internal PropertyContainer GetProperty(Guid identifier) =>
            this.properties.FirstOrDefault(p => p.PropertyIdentifier == identifier);

        /// <summary>The property with the identifier that belongs to the same objects.</summary>
        internal PropertyContainer GetLocalProperty(Guid identifier, object[] reflectedObjects) =>
            this.properties.FirstOrDefault(p => p.PropertyIdentifier == identifier
                && p.ReflectedObjects != null && reflectedObjects != null
                && p.ReflectedObjects.SequenceEqual(reflectedObjects));

        /// <summary>All properties are collected: the waiting properties resolve their sources.</summary>
        internal void OnEndCollecting() => this.EndCollecting?.Invoke(this, EventArgs.Empty);

        internal void Clear()
        {
            this.properties.Clear();
            this.EndCollecting = null;
        }
    }
}
