#pragma warning disable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This class represents the collection class for the element .
    /// </summary>
    /// <remarks>
    /// <para>XML element name in model description: DIAGNOSTIC-CONNECTED-INDICATOR</para>
    /// <para>Full qualified element name in model description: /V4-2-2/Autosar/AUTOSAR/TOP-LEVEL-PACKAGES/ELEMENTS/DIAGNOSTIC-CONNECTION/DIAGNOSTIC-CONNECTED-INDICATOR</para>
    /// <para>Defining metaclass: DiagnosticConnectedIndicator</para>
    /// </remarks>
    public class DiagnosticConnectedIndicatorCollection : AutosarObjectCollection<IDiagnosticConnectedIndicator>, IDiagnosticConnectedIndicatorCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticConnectedIndicatorCollection" /> class.
        /// </summary>
        public DiagnosticConnectedIndicatorCollection()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticConnectedIndicatorCollection" /> class with the given parent.
        /// </summary>
        /// <param name="parent">The parent of the new collection.</param>
        public DiagnosticConnectedIndicatorCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// The indexed access to the list is case-sensitive.
        /// </summary>
        /// <value>The object with the given short name. Null is returned if there
        /// is no element with that short name in the collection.</value>
        public IDiagnosticConnectedIndicator this[string shortName]
        {
            // Returns the first item whose short name matches exactly; later items with the same
            // short name are never reached through this indexer.
            [return: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:DisposeObjectsBeforeLosingScope", Justification = "")]
            get
            {
                for (System.Collections.Generic.IEnumerator<IDiagnosticConnectedIndicator> e = this.GetEnumerator(); e.MoveNext();)
                {
                    IDiagnosticConnectedIndicator item = e.Current;
                    if ((item.ShortName == shortName))
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Setting replaces the first item with a matching short name, and setting null
                // removes it; with no match, a non-null value is appended and null does nothing.
                for (int i = 0; (i < this.Count); i = (i + 1))
                {
                    if ((base[i].ShortName == shortName))
                    {
                        if ((value != null))
                        {
                            base[i] = value;
                            // The replaced item keeps its old parent link; only the new value is
                            // pointed back at this collection.
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if ((value != null))
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Adds an element to the collection.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void Add(IDiagnosticConnectedIndicator item)
        {
            base.Add(item);
            // The parent link is set after the base add, so a failure in the base add leaves the
            // item's parent unchanged.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new instance of type <see cref="IDiagnosticConnectedIndicator" /> to the collection.
        /// </summary>
        /// <param name="shortName">The ShortName of the new object. This parameter is optional.</param>
        /// <returns>Returns the new element instance.</returns>
        public IDiagnosticConnectedIndicator AddNew(string shortName = null)
        {
            IDiagnosticConnectedIndicator result = V4xxMain.Factory.CreateDiagnosticConnectedIndicator(null);
            // The item is added before its short name is set, so the name is assigned while the
            // item already belongs to this collection.
            this.Add(result);
            if ((shortName != null))
            {
                result.ShortName = shortName;
            }
            return result;
        }
        
        /// <summary>
        /// Inserts the given item at the specified index.
        /// </summary>
        /// <param name="index">The index at which the item is inserted.</param>
        /// <param name="item">The item to be inserted.</param>
        public void Insert(int index, IDiagnosticConnectedIndicator item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Sorts with the list's default comparer for the element type.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((System.Collections.Generic.List<IDiagnosticConnectedIndicator>)this).Sort();
        }
    }
}
#pragma warning restore
