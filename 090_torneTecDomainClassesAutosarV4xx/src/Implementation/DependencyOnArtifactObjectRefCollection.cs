/*
 * Keeps an ordered list of dependency-on-artifact references; Add and Insert set each item's
 * ParentElement to the collection. AddNew builds a DependencyOnArtifactObjectRef directly rather
 * than through the factory. It adds the new item through Add, so it is parented like any other
 * item. ISortableCollection.Sort forwards to the base Sort.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class DependencyOnArtifactObjectRefCollection : AutosarObjectCollection<IDependencyOnArtifactObjectRef>, IDependencyOnArtifactObjectRefCollection, IAutosarObjectCollection<IDependencyOnArtifactObjectRef>, System.Collections.Generic.IList<IDependencyOnArtifactObjectRef>, System.Collections.Generic.ICollection<IDependencyOnArtifactObjectRef>, System.Collections.Generic.IEnumerable<IDependencyOnArtifactObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection {
        public DependencyOnArtifactObjectRefCollection() {
        }

        public DependencyOnArtifactObjectRefCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }

        public void Add(IDependencyOnArtifactObjectRef item) {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The returned reference has no target yet and Dest holds its default value until the
        /// caller sets them.
        /// </summary>
        public IDependencyOnArtifactObjectRef AddNew() {
            IDependencyOnArtifactObjectRef item = new DependencyOnArtifactObjectRef();
            this.Add(item);
            return item;
        }

        public void Insert(int index, IDependencyOnArtifactObjectRef item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort() {
            this.Sort();
        }
    }
}
