/*
 * Holds an ordered list of dependency-on-artifact elements that can be looked up or replaced by
 * short name. Add and Insert set each item's ParentElement to the collection itself. AddNew and
 * the short-name setter also end by pointing their item at the collection. Sorting is exposed
 * through ISortableCollection by delegating to the base Sort.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class DependencyOnArtifactCollection : AutosarObjectCollection<IDependencyOnArtifact>, IDependencyOnArtifactCollection, IAutosarObjectCollection<IDependencyOnArtifact>, System.Collections.Generic.IList<IDependencyOnArtifact>, System.Collections.Generic.ICollection<IDependencyOnArtifact>, System.Collections.Generic.IEnumerable<IDependencyOnArtifact>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection {
        public DependencyOnArtifactCollection() {
        }

        public DependencyOnArtifactCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// Linear search that returns the first element whose ShortName equals the key, or null; if
        /// names repeat, later duplicates are unreachable here. The setter replaces the first
        /// match, removes it when given null, and appends a non-null value when nothing matches.
        /// For example, setting an unused name to null changes nothing.
        /// </summary>
        public IDependencyOnArtifact this[string shortName] {
            get {
                foreach (IDependencyOnArtifact element in this) {
                    if ((element.ShortName == shortName)) {
                        return element;
                    }
                }
                return null;
            }
            set {
                for (int i = 0; (i < this.Count); i++) {
                    if ((this[i].ShortName == shortName)) {
                        if ((value != null)) {
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        this.RemoveAt(i);
                        return;
                    }
                }
                if ((value != null)) {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Hides the base Add so that every item added through this type is parented to the
        /// collection.
        /// </summary>
        public void Add(IDependencyOnArtifact item) {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The element is added before its short name is set, so it already has its parent when
        /// ShortName is assigned; a null name leaves the factory's default.
        /// </summary>
        public IDependencyOnArtifact AddNew(string shortName = null) {
            IDependencyOnArtifact item = V4xxMain.Factory.CreateDependencyOnArtifact();
            this.Add(item);
            if ((shortName != null)) {
                item.ShortName = shortName;
            }
            return item;
        }

        public void Insert(int index, IDependencyOnArtifact item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort() {
            this.Sort();
        }
    }
}
