/*
 * Ordered collection of computation scales whose insertion methods make the collection itself the
 * parent of each added scale. The string indexer asks each scale in turn for an object with the
 * given short name and returns the first hit.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    #region class CompuScaleCollection
    public class CompuScaleCollection : AutosarObjectCollection<ICompuScale>, ICompuScaleCollection {
		#region ctors
        public CompuScaleCollection() { }
        public CompuScaleCollection(IAutosarObjectBase parent) : base(parent) { }
		#endregion
        #region IAutosarObjectBaseCollection implementation
        /// <summary>
        /// C# indexer. Gets or sets collection items by short name.
        /// </summary>
        /// <param name="shortName">The short name of the collection item.</param>
        /// <returns>The collection item or <c>null</c> if the short name is not found.</returns>
        public IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject elem;
                // The search relies on each scale's own short-name lookup rather than comparing
                // names here; the first non-null result in collection order wins, and an empty
                // collection yields null.
                IEnumerator<ICompuScale> iterator = this.GetEnumerator() as IEnumerator<ICompuScale>;
                while (iterator.MoveNext()) {
                    elem = (iterator.Current as IAutosarObject)[shortName];
                    if (elem != null) {
                        return elem;
                    }
                }
                return null;
            }
        }
        #endregion
        #region IOrderedCollection<ICompuScale> members
        /// <summary>
        /// These members hide the base ones with new, so a call through a reference typed as the
        /// base collection class runs the base method and does not set ParentElement.
        /// </summary>
        public new void Add(ICompuScale item) {
            base.Add(item);
            // The parent is set to this collection, not to the collection's owner, and only after
            // the base add has returned.
            item.ParentElement = this;
 		}
        public new ICompuScale AddNew() {
            ICompuScale item = V4xxMain.Factory.CreateCompuScale();
            this.Add(item);
			return item;
        }
        public new void Insert(int index, ICompuScale item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
    #endregion
}
