using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
    /// <summary>
    /// List of property descriptors owned by one type descriptor, with lookups by name and a cached
    /// list of names that includes inherited ones.
    /// </summary>
    public class PropertyDescriptorCollection : List<IPropertyDescriptor>, IPropertyDescriptorCollection
    {
        #region Private Member.
        private ITypeDescriptor _parent;
        private IList<string> _allNames;
        #endregion

        public PropertyDescriptorCollection(ITypeDescriptor parent)
        {
            this. Parent = parent;
        }

        #region public Properties

        public ITypeDescriptor Parent
        {
            get
            {
                return _parent;
            }
            private set
            {
                _parent = value;
            }
        }
        /// <summary>
        /// Gets the name of the names.
        /// </summary>
        /// <value>
        /// The names as <see cref="IList{T}" />.
        /// </value>
        public IList<string> Names
        {
            get
            {
                IList<string> retList = new List<string>();
                foreach (IPropertyDescriptor prop in this)
                {
                    retList.Add(prop.Name);
                }
                return retList;
            }
        }

        /// <summary>
        /// Gets all names - including base class - as <see cref="System.Collections.Generic.ICollection&lt;string&gt;" /> object.
        /// </summary>
        public IList<string> AllNames
        {
            get
            {
                // Computed once and cached: properties or base-type properties added later do not
                // show up, so the type hierarchy must be complete before the first read.
                if (_allNames == null)
                {
                    _allNames = new List<string>();
                    // Base names come first, then this type's own; a name present in both appears
                    // twice.
                    if (Parent.BaseTypeDescriptor != null)
                    {
                        (_allNames as List<string>).AddRange(Parent.BaseTypeDescriptor.PropertyDescriptors.AllNames);
                    }
                    foreach (IPropertyDescriptor prop in this)
                    {
                        _allNames.Add(prop.Name);
                    }
                }
                return _allNames;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the item with the specified key.
        /// </summary>
        public IPropertyDescriptor this[string name]
        {
            get
            {                
                foreach (IPropertyDescriptor prop in this)
                {
                    if (prop.Name == name)
                    {
                        return prop;
                    }
                }

                return null;            
            }
        }

        /// <summary>
        /// Adds a new <see cref="IPropertyDescriptor" /> object with the given parent to this collection.
        /// </summary>
        /// <returns>
        /// A instance of a <see cref="IPropertyDescriptor"/>.
        /// </returns>
        public IPropertyDescriptor AddNew()
        {
             // The new descriptor is created with this collection as parent and appended, so its
             // Parent and its membership always agree.
             IPropertyDescriptor propertyDescriptor = FoundationMain.Factory.CreatePropertyDescriptor(this);
             this.Add(propertyDescriptor);
             return propertyDescriptor;
         }
        #endregion
    }
}
