/*
 * Holds an ordered list of binary manifest items and makes each add, insert and replace set the
 * item's ParentElement to the collection itself. Items are found and replaced by short name
 * through a linear scan.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to describe a specific handle or auxiliary field in the context of 
    /// binary manifest resource.
    /// </summary>
    /// <remarks>
    /// Package: M2::AUTOSARTemplates::BswModuleDescriptionTemplate::BasicSoftwareModuleDescription::InternalResources::BinaryManifestItem<br></br><br></br>
    /// <i>Generated type for AUTOSAR meta-class BinaryManifestItem.</i>
    /// </remarks>
    /// <threadsafety static="true" instance="false"/>
    /// <generated/>
    public class BinaryManifestItemCollection : AutosarObjectCollection<IBinaryManifestItem>, IBinaryManifestItemCollection
    {
        /// <exclude/>
        /// <generated/>
        public BinaryManifestItemCollection() : base()
        {
        }

        /// <exclude/>
        /// <generated/>
        public BinaryManifestItemCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <exclude/>
        /// <generated/>
        public new IBinaryManifestItem this[string shortName]
        {
            get
            {
                // Returns the first item whose short name equals the argument (exact string
                // equality), or null when none does; later items with the same name are
                // unreachable through this indexer.
                IEnumerator<IBinaryManifestItem> enumerator = GetEnumerator();

                while (enumerator.MoveNext())
                {
                    IBinaryManifestItem item = enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Replaces the first item with the given name in place and parents the new item; a
                // null value removes that item instead. With no match, a non-null value is
                // appended, and a null value changes nothing.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }

                        return;
                    }
                }

                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <exclude/>
        /// <generated/>
        public new void Add(IBinaryManifestItem item)
        {
            base.Add(item);
            // Parent is set after the base add, so the item is already in the list when it is
            // linked.
            item.ParentElement = this;
        }

        /// <exclude/>
        /// <generated/>
        public new IBinaryManifestItem AddNew(string shortName = null)
        {
            // The item is created without a short name and added, so it is parented, before the
            // name is assigned; a null name leaves it unnamed.
            IBinaryManifestItem result = V4xxMain.Factory.CreateBinaryManifestItem(null);
            Add(result);
            if (shortName != null)
            {
                result.ShortName = shortName;
            }

            return result;
        }

        /// <exclude/>
        /// <generated/>
        public new void Insert(int index, IBinaryManifestItem item)
        {
            // Same parent linking as Add, at the given position.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
