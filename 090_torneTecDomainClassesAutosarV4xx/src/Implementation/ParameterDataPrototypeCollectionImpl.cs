using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Modeled implementation class for the Xml element type <get>ParameterDataPrototypeCollection</get>.
    /// </summary>
    public partial class ParameterDataPrototypeCollection : Foundation.Implementation.AutosarObjectCollection<IParameterDataPrototype>, IParameterDataPrototypeCollection
    {
        /// implementation of the indexer with the key <c>shortname</c>.
        public IParameterDataPrototype this[string shortName]
        {
            // Linear scan by ShortName; the first match wins if several items share a name, and
            // null is returned when none matches or the collection is empty.
            get
            {
                foreach (var item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first item with a matching ShortName is replaced or removed; later
                // duplicates stay untouched.
                for (int index = 0; index < Count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Replacing by index bypasses Add, so the parent link is set by hand
                            // on the next line.
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // remove the element from the tree
                            RemoveAt(index);
                        }
                        // Returning here keeps the append below from running once a match was
                        // handled.
                        return;
                    }
                }
                // it did not exist so append the element
                if (value != null)
                {
                    // Assigning a non-null value to an unknown name appends it; assigning null to
                    // an unknown name does nothing.
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
    
        /// <summary>
        /// Default constructor.
        /// <para></para>
        /// Do not use this constructor for user code. Always use the factory method of that object type
        /// you want to create instead!
        /// <para></para>
        /// This constructor is shared by serializing code. That's why the signature
        /// must not be changed.
        /// </summary>
        public ParameterDataPrototypeCollection()
        {
        }
        /// <summary>
        /// Parent removing constructor.
        /// <para></para>
        /// Do not use this constructor for user code. Always use the factory method of that object type
        /// you want to create instead!
        /// <para></para>
        /// This constructor is shared by serializing code and factory code. That's why the
        /// signature must not be changed.
        /// </summary>
        public ParameterDataPrototypeCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The method <see cref="IParameterDataPrototypeCollection.Add"/>.
        /// </summary>
        public void Add(IParameterDataPrototype item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The method <see cref="IParameterDataPrototypeCollection.AddNew"/>.
        /// </summary>
        public IParameterDataPrototype AddNew(string shortName = null)
        {
            // The item is created without a parent; Add below makes this collection its parent.
            IParameterDataPrototype item = V4xxMain.Factory.CreateParameterDataPrototype(null);

            Add(item);
            // A null shortName leaves the ShortName the factory gave the new item.
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }


        /// <summary>
        /// The method <see cref="IParameterDataPrototypeCollection.Insert"/>.
        /// </summary>
        public void Insert(int index, IParameterDataPrototype item)
        {
            // The index follows the base list's Insert rules; the parent link is set only after
            // the insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }


        /// <summary>
        /// The method <see cref="ISortableCollection.Sort"/>.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

    }
}
