/*
 * Wraps an arbitrary collection object so a property-grid view can list, add and remove its items
 * and build columns from the items' browsable properties. Collection members delegate to the
 * wrapped Instance and fall back to defaults when it is not an IList or ICollection. When the
 * instance implements INotifyCollectionChanged, the constructor forwards its events through
 * CollectionChanged until Dispose unhooks them; otherwise Remove raises the event itself. Adding
 * creates items by reflection on the list's single generic argument, and column names are ordered
 * by ComparePropertyDescriptors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;


namespace torneTec.Visualization.PropertyGrid
{
    public class CollectionDescriptor : IEnumerable, ICollection, INotifyCollectionChanged, IDisposable
    {
        /// <summary>
        /// Treats descriptors with the same ordinal name as equal, so PropertyNames keeps one
        /// column per name even when several item types expose it.
        /// </summary>
        private static readonly PropertyDescriptorNameEqualityComparer PDescriptorNameEqualityComparer = new PropertyDescriptorNameEqualityComparer();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Raised only through OnCollectionItemChanged; nothing in this class calls that method.
        /// </summary>
        public event EventHandler<NotifyCollectionItemChangedEventArgs> CollectionItemChanged;

        /// <summary>
        /// A null or non-observable instance is accepted; the flag then stays false and Remove
        /// raises change notifications itself.
        /// </summary>
        public CollectionDescriptor(object instance)
        {
            Instance = instance;

            INotifyCollectionChanged observableCollection = instance as INotifyCollectionChanged;
            if (observableCollection != null)
            {
                observableCollection.CollectionChanged += HandleNotifyCollectionChanged;
                InstanceSupportsNotifyCollectionChanged = true;
            }
        }

        public object Instance { get; }

        /// <summary>
        /// True only for a growable, writable IList whose runtime type has exactly one generic
        /// argument with a public parameterless constructor; arrays fail on IsFixedSize and
        /// List&lt;string&gt; fails because string has no such constructor.
        /// </summary>
        public virtual bool IsAddingSupported => GetGenericDataType() != null;

        public virtual bool IsCollectionElementDescriptionVisible => true;

        public virtual bool IsMovingSupported => false;

        public virtual bool IsRemovingSupported
        {
            get
            {
                IList oCollectionAsIList = Instance as IList;
                return oCollectionAsIList != null && !oCollectionAsIList.IsFixedSize &&
                       !oCollectionAsIList.IsReadOnly;
            }
        }

        /// <summary>
        /// Sorting is offered only while moving is not, so overriding IsMovingSupported to true
        /// also turns sorting off.
        /// </summary>
        public virtual bool IsViewSortable => !IsMovingSupported;

        public object this[int index] => GetItem(index);

        public virtual string[] PropertyNames
        {
            get
            {
                if (Instance == null)
                    return new string[] { };

                // Builds the union of browsable properties across all items, asking each item's
                // TypeConverter first and falling back to TypeDescriptor; Distinct keeps the first
                // descriptor seen for each name.
                IEnumerable<PropertyDescriptor> properties = null;
                foreach (object item in this)
                {
                    var converter = TypeDescriptor.GetConverter(item);
                    var itemProperties =
                        (converter.GetPropertiesSupported()
                            ? converter.GetProperties(item)
                            : TypeDescriptor.GetProperties(item))
                        .OfType<PropertyDescriptor>()
                        .Where(p => p.IsBrowsable);
                    if (properties == null)
                        properties = itemProperties;
                    else
                        properties =
                            properties.Concat(itemProperties).Distinct(PDescriptorNameEqualityComparer);
                }

                // Covers the empty collection, where the loop never assigned properties, so the
                // result is an empty array.
                properties ??= new List<PropertyDescriptor>();
                var comparableProperties = properties.ToList();
                // The chain stays lazy until ToList, then sorts in place with
                // ComparePropertyDescriptors before only the names are returned.
                comparableProperties.Sort(ComparePropertyDescriptors);
                return comparableProperties.Select(p => p.Name).ToArray();
            }
        }

        /// <summary>
        /// Set by the constructor and cleared by Dispose; while true, change events come from the
        /// instance and Remove does not raise its own.
        /// </summary>
        protected bool InstanceSupportsNotifyCollectionChanged { get; private set; }

        public virtual void Add()
        {
            if (!IsAddingSupported)
                return;
            object oCollection = Instance;
            Type oDataType = GetGenericDataType();
            if (oCollection != null && oDataType != null)
            {
                // Looks up a public Add overload taking exactly the element type. No event is
                // raised here, so only an observable instance reports the new item.
                var oAddMethod = oCollection.GetType().GetMethod("Add", new Type[] { oDataType });
                if (oAddMethod != null)
                {
                    object oItem = Activator.CreateInstance(oDataType);
                    if (oItem != null)
                        oAddMethod.Invoke(oCollection, new object[] { oItem });
                }
            }
        }

        /// <summary>
        /// A null descriptor sorts after a non-null one. With a SortOrder attribute, Order above 0
        /// sorts before unattributed descriptors and Order 0 or below after them; between two
        /// attributed ones the higher Order comes first, e.g. 5 before 1. Equal Order values return
        /// 0 without consulting names; names are compared ordinally only when neither has the
        /// attribute.
        /// </summary>
        public static int ComparePropertyDescriptors(PropertyDescriptor propertyContainer1,
            PropertyDescriptor propertyContainer2)
        {
            if (propertyContainer2 == null)
                return -1;
            if (propertyContainer1 == null)
                return 1;
            // #1, according to Order attribute value.
            var p1Order = propertyContainer2.Attributes[typeof(SortOrder)] as SortOrder;
            var p2Order = propertyContainer1.Attributes[typeof(SortOrder)] as SortOrder;
            // p1Order holds the second argument's attribute and p2Order the first's, so returning
            // 1 when p1Order.Order is larger places the first argument after the second.
            if (p1Order != null)
            {
                if (p2Order != null)
                {
                    if (p1Order.Order > p2Order.Order)
                        return 1;
                    if (p1Order.Order == p2Order.Order)
                        return 0;
                    return -1;
                }

                // Only the second argument is ordered: Order 3 returns 1, putting the unordered
                // first argument after it.
                if (p1Order.Order > 0)
                    return 1;
                return -1;
            }

            if (p2Order != null)
            {
                if (p2Order.Order > 0)
                    return -1;
                return 1;
            }

            // #2 Else sort by name.
            return string.CompareOrdinal(propertyContainer1.Name, propertyContainer2.Name);
        }

        /// <summary>
        /// Relies on IndexOf, so an instance that is not an IList always reports false.
        /// </summary>
        public virtual bool Contains(object value) => IndexOf(value) != -1;

        public virtual int GetColumnWidth(string propertyName) => -1;

        public virtual object GetItem(int index)
        {
            // IList instances are indexed directly, so their own bounds checks apply.
            if (Instance is IList oCollectionAsIList)
                return oCollectionAsIList[index];
            if (Instance is IEnumerable oCollectionAsIEnumerable)
            {
                // Other enumerables are copied to a new list on every call; OfType<object> drops
                // null elements, so indices there count only non-null items.
                var oCollectionAsList = oCollectionAsIEnumerable.OfType<object>();
                if (oCollectionAsList != null)
                    return oCollectionAsList.ToList()[index];
            }

            // Null and non-enumerable instances yield null.
            return null;
        }

        public virtual int IndexOf(object item) => (Instance as IList)?.IndexOf(item) ?? -1;

        /// <summary>
        /// The base implementation ignores moves, matching IsMovingSupported returning false.
        /// </summary>
        public virtual void Move(int oldIndex, int newIndex)
        {
            return;
        }


        /// <summary>
        /// Hook with no base behaviour; the indices are not used here.
        /// </summary>
        public virtual void OnSelectionChanged(int[] selectedIndices)
        {
            return;
        }

        public virtual void Remove(object item)
        {
            if (Instance is IList oCollectionAsIList)
            {
                oCollectionAsIList.Remove(item);
                // Observable instances already raise Remove through the forwarded handler, so
                // raising here as well would notify twice. The event is raised even when the item
                // was not in the list.
                if (!InstanceSupportsNotifyCollectionChanged)
                    OnCollectionChanged(
                        new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            }
        }

        public virtual void RemoveAt(int index)
        {
            // Removes by value through Remove, so a null entry at the index or a non-enumerable
            // instance leaves the collection unchanged.
            object item = GetItem(index);
            if (item != null)
                Remove(item);
        }

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        { CollectionChanged?.Invoke(this, e); }

        protected virtual void OnCollectionItemChanged(NotifyCollectionItemChangedEventArgs e)
        { CollectionItemChanged?.Invoke(this, e); }

        private Type GetGenericDataType()
        {
            object oCollection = Instance;
            if (oCollection != null)
            {
                if (oCollection is IList collectionAsList)
                {
                    if (!collectionAsList.IsFixedSize && !collectionAsList.IsReadOnly)
                    {
                        var oCollectionType = oCollection.GetType();
                        if (oCollectionType.IsGenericType)
                        {
                            Type[] oGenericArguments = oCollectionType.GetGenericArguments();
                            if (oGenericArguments != null && oGenericArguments.Length == 1)
                            {
                                var oDataType = oGenericArguments[0];
                                if (oDataType != null && oDataType.GetConstructor(Type.EmptyTypes) != null)
                                {
                                    return oDataType;
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        private void HandleNotifyCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Re-raises the wrapped collection's event with this descriptor as sender and the
            // arguments unchanged.
            OnCollectionChanged(e);
        }

        #region Implementation of ICollection

        public virtual void CopyTo(Array array, int index)
        {
            (Instance as ICollection)?.CopyTo(array, index);
        }

        /// <summary>
        /// A plain IEnumerable that is not an ICollection reports 0 here even when it yields items.
        /// </summary>
        public virtual int Count => (Instance as ICollection)?.Count ?? 0;

        public virtual bool IsSynchronized => (Instance as ICollection)?.IsSynchronized ?? false;

        /// <summary>
        /// Without an ICollection instance each call returns a fresh object.
        /// </summary>
        public virtual object SyncRoot => (Instance as ICollection)?.SyncRoot ?? new object();

        #endregion Implementation of ICollection

        #region Implementation of IDisposable

        public virtual void Dispose()
        {
            if (Instance is INotifyCollectionChanged oObservableCollection)
            {
                // After this, Remove on an observable instance raises its own event because the
                // flag is false.
                oObservableCollection.CollectionChanged -= HandleNotifyCollectionChanged;
                InstanceSupportsNotifyCollectionChanged = false;
            }
        }

        #endregion Implementation of IDisposable

        #region Implementation of IEnumerable

        public virtual IEnumerator GetEnumerator()
        {
            // Returns null when the instance is not IEnumerable.
            return (Instance as IEnumerable)?.GetEnumerator();
        }
        #endregion Implementation of IEnumerable

        private class PropertyDescriptorNameEqualityComparer : EqualityComparer<PropertyDescriptor>
        {
            public override bool Equals(PropertyDescriptor x, PropertyDescriptor y)
            {
                if (x != null && y != null)
                {
                    return string.CompareOrdinal(x.Name, y.Name) == 0;
                }

                // Reached when at least one side is null: true only when both are null.
                return ((x != null) || (y == null)) && ((x == null) || (y != null));
            }

            public override int GetHashCode(PropertyDescriptor obj)
            {
                // Null descriptors hash to this comparer's own hash code, so every null hashes
                // alike, in line with null equalling only null.
                if (obj == null)
                    return GetHashCode();
                // string.GetHashCode is ordinal, matching the ordinal comparison in Equals.
                return obj.Name.GetHashCode();
            }
        }
    }
}
