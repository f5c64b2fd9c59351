/*
 * Keeps certificate-evaluation items in a list and makes the collection the ParentElement of every
 * item it adds, inserts or places through the short-name indexer. The short-name indexer does
 * lookup on get; on set it replaces, removes or appends depending on whether a match exists and
 * whether the value is null. AddNew creates an item through the V4xx factory, adds it, and only
 * then assigns its short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The collection implementation for IDiagnosticAuthTransmitCertificateEvaluation.
    /// </summary>
    public class DiagnosticAuthTransmitCertificateEvaluationCollection : AutosarObjectCollection<IDiagnosticAuthTransmitCertificateEvaluation>, IDiagnosticAuthTransmitCertificateEvaluationCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticAuthTransmitCertificateEvaluationCollection" /> class.
        /// </summary>
        public DiagnosticAuthTransmitCertificateEvaluationCollection()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticAuthTransmitCertificateEvaluationCollection" /> class.
        /// </summary>
        /// <param name="parent">The parent is the object that logically contains the collection</param>
        public DiagnosticAuthTransmitCertificateEvaluationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <inheritdoc/>
        public new IDiagnosticAuthTransmitCertificateEvaluation this[string shortName]
        {
            get
            {
                // Scans the list in order and returns the first item whose ShortName equals the
                // key, so with duplicate names the earliest one wins; null is returned when
                // nothing matches.
                var enumerator = ((List<IDiagnosticAuthTransmitCertificateEvaluation>)this).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            // Replaces the first item with a matching name and reparents the new item; a null
            // value removes that item instead; with no match, a non-null value is appended and a
            // null value does nothing. For example, setting "A" to null on [A, B] leaves [B].
            set
            {
                for (int index = 0; index < ((List<IDiagnosticAuthTransmitCertificateEvaluation>)this).Count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            ((List<IDiagnosticAuthTransmitCertificateEvaluation>)this).RemoveAt(index);
                        }

                        // Returns after the first match, so any later duplicates with the same
                        // name are left untouched.
                        return;
                    }
                }

                if (value != null)
                {
                    ((List<IDiagnosticAuthTransmitCertificateEvaluation>)this).Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #region IList<IDiagnosticAuthTransmitCertificateEvaluation> Members

        /// <inheritdoc/>
        public void Add(IDiagnosticAuthTransmitCertificateEvaluation item)
        {
            ((List<IDiagnosticAuthTransmitCertificateEvaluation>)this).Add(item);
            // Reparents the item after adding it, so ParentElement always points at this
            // collection.
            item.ParentElement = this;
        }

        /// <inheritdoc/>
        public IDiagnosticAuthTransmitCertificateEvaluation AddNew(string shortName = null)
        {
            // The item is created without a parent, and the Add call on the next line then sets
            // this collection as its parent.
            var newObj = V4xxMain.Factory.CreateDiagnosticAuthTransmitCertificateEvaluation(null);
            this.Add(newObj);
            // With no short name given, the item keeps whatever ShortName the factory gave it.
            if (shortName != null)
            {
                newObj.ShortName = shortName;
            }

            return newObj;
        }
        
        /// <inheritdoc/>
        public void Insert(int index, IDiagnosticAuthTransmitCertificateEvaluation item)
        {
            ((List<IDiagnosticAuthTransmitCertificateEvaluation>)this).Insert(index, item);
            // The same reparenting as in Add, applied at the given position.
            item.ParentElement = this;
        }
        #endregion
        #region ISortableCollection Members

        /// <summary>
        /// Uses the list's default comparer, so the order depends on how the element type compares
        /// its items.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<IDiagnosticAuthTransmitCertificateEvaluation>)this).Sort();
        }
        #endregion
    }
}
