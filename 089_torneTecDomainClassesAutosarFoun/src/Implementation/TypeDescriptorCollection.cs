using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
    /// <summary>
    ///  Collection wrapper for <see cref="ITypeDescriptor"/> with an own Item property.
    /// </summary>
    public class TypeDescriptorCollection : List<ITypeDescriptor>, ITypeDescriptorCollection
    {
        #region Private Member.

        /// <summary>
        /// Holds either a type descriptor or a property descriptor; only one of the two Parent
        /// accessors returns non-null.
        /// </summary>
        private object _parent;

        #endregion

        /// <summary>
        /// Constructor of class TypeDescriptorCollection.
        /// </summary>
        /// <param name="parent">Reference to the parent PropertyDescriptor or TypeDescriptor.</param>
        /// 
        public TypeDescriptorCollection(ITypeDescriptor parent)
        {
            this._parent = parent;
        }

        /// <summary>
        /// Constructor of class TypeDescriptorCollection.
        /// </summary>
        /// <param name="parent">Reference to the parent PropertyDescriptor or TypeDescriptor.</param>
        /// 
        public TypeDescriptorCollection(IPropertyDescriptor parent)
        {
            this._parent = parent;
        }

        /// <summary>
        /// Gets the parent object as TypeDescriptor.
        /// </summary>
        public ITypeDescriptor ParentAsTypeDescriptor
        {
            get
            {
                return _parent as ITypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the parent object as PropertyDescriptor.
        /// </summary>
        public IPropertyDescriptor ParentAsPropertyDescriptor
        {
            get
            {
                return _parent as IPropertyDescriptor;
            }
        }
        /// <summary>
        /// Gets the names of all contained items as <see cref="IList{T}" />.
        /// </summary>
        /// <value>
        /// The names as <see cref="IList{T}" />.
        /// </value>
        public IList<string> Names
        {
            get
            {
                IList<string> retList = new List<string>();
                // The loop casts each item to the concrete TypeDescriptor, so any other
                // ITypeDescriptor implementation in the list throws InvalidCastException here.
                foreach (TypeDescriptor prop in this)
                {
                    retList.Add(prop.Name);
                }
                return retList;
            }
        }

        /// <summary>
        /// Returns the item with the specified key.
        /// </summary>
        public ITypeDescriptor this[string name]
        {
            // Lookups are linear and case-sensitive; with duplicate names the earliest added entry
            // wins.
            get
            {          
                foreach (ITypeDescriptor prop in this)
                {
                    if (prop.Name == name)
                    {
                        return prop; // Return the first entry with the same name.                       
                    }
                }

                return null;  // Return null in case no item was found.               
            }
        }

        /// <summary>
        /// Returns the item with the specified fully qualified name.
        /// </summary>
        public ITypeDescriptor GetByQualifiedName(string qualifiedName)
        {
            foreach (ITypeDescriptor prop in this)
            {
                if (prop.QualifiedName == qualifiedName)
                {
                    return prop; // Return the first entry with the same qualified name.                       
                }
            }

            return null;  // Return null in case no item was found.               
        }

        /// <summary>
        /// Returns the item with the specified Xsd name.
        /// </summary>
        public ITypeDescriptor GetByXsdName(string xsdName)
        {
            foreach (ITypeDescriptor prop in this)
            {
                if (prop.XsdName == xsdName)
                {
                    return prop; // Return the first entry with the same Xsd name.                       
                }
            }

            return null;  // Return null in case no item was found.               
        }
    }
}
