/*
 * Holds the set of specification documents that a scope covers: SpecificationScope owns one lazily
 * created SpecificationDocumentScopeCollection, and that collection sets each item's ParentElement
 * to itself when the item is added or inserted. On SpecificationScope, lookup by short name,
 * visitor traversal, child deletion, named property access and XML reading and writing all go
 * through that one collection. XML output wraps each item in a SPECIFICATION-DOCUMENT-SCOPE
 * element inside a SPECIFICATION-DOCUMENT-SCOPES element. The reader walks the same structure and
 * creates each item with AddNew before that item parses its own content.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region SpecificationDocumentScopeCollection
	/// <summary>
	/// A typed collection whose adding methods keep each item's ParentElement pointing at the
	/// collection, with short-name access and sorting through ISortableCollection.
	/// </summary>
	public class SpecificationDocumentScopeCollection : AutosarObjectCollection<ISpecificationDocumentScope>, ISpecificationDocumentScopeCollection, ISortableCollection
	{
		public SpecificationDocumentScopeCollection()
		{
		}

		public SpecificationDocumentScopeCollection(IAutosarObjectBase parent)
			:
				base(parent)
		{
		}

        /// <summary>
        /// Linear search: with duplicate short names the first match wins; with no match the getter
        /// returns null.
        /// </summary>
        public ISpecificationDocumentScope this[string shortName]
        {
            get
            {
                foreach (ISpecificationDocumentScope item in this)
                {
                    if (item.ShortName == shortName) return item;
                }
                return  null;
             }
            // Works on the first item with the given name. For example, with items A and B,
            // setting ["A"] to null removes A, setting ["A"] to X puts X at index 0, and setting
            // ["C"] to X appends X. Setting an unknown name to null does nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value == null)
                        {
                            RemoveAt(i);
                            // Leaves the loop after the removal; because value is null, the append
                            // below is skipped.
                            break;
                        }
                        else
                        {
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

		/// <summary>
		/// Calls the base Add, then assigns this collection as the item's parent.
		/// </summary>
		public void Add(ISpecificationDocumentScope item)
		{
		    base.Add(item);
			item.ParentElement = this;
		}

        /// <summary>
        /// The factory is given no parent; Add then makes this collection the parent. The short
        /// name is set only when one is passed, and only after the item is in the collection.
        /// </summary>
        public ISpecificationDocumentScope AddNew(string shortName = null)
        {
	        ISpecificationDocumentScope x = V4xxMain.Factory.CreateSpecificationDocumentScope(null);
	        Add(x);
            if (shortName != null) x.ShortName = shortName;
	        return x;
        }

		public void Insert(int index, ISpecificationDocumentScope item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The explicit interface member forwards to the collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
	}
	#endregion

	#region SpecificationScope
	public class SpecificationScope : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, ISpecificationScope
	{
		/// <summary>
		/// Null until the SpecificationDocumentScopes getter first runs, which creates it with this
		/// object as parent.
		/// </summary>
		private ISpecificationDocumentScopeCollection _specificationDocumentScopes;

		public SpecificationScope()
		{
		}

		public SpecificationScope(IAutosarObjectBase parent)
			:
				base(parent)
		{
		}

		public ISpecificationDocumentScopeCollection SpecificationDocumentScopes
		{
            get
            {
                if (_specificationDocumentScopes == null)
                {
                    _specificationDocumentScopes = new SpecificationDocumentScopeCollection(this);
                }
                return _specificationDocumentScopes;
            }
		}

        public override IAutosarReferrableObject this[string shortName]
        {
			get
			{
                // Only the collection is searched, so this returns null when no document scope has
                // that short name.
                return SpecificationDocumentScopes[shortName];
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
			// A deleted scope is skipped together with its whole subtree.
			if(IsDeleted) return;
            visitor.Visit(this, role);
			// The level is raised before the child check and restored afterwards, so with MaxLevel
			// equal to the starting level, only this object is visited.
			visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if( SpecificationDocumentScopes.Count > 0) SpecificationDocumentScopes.AcceptVisitor(visitor, "SpecificationDocumentScopes");
            }
			visitor.CurrentLevel--;
        }

    	private static ITypeDescriptor _typeDescriptor = null;

		public new static ITypeDescriptor TypeDescriptor
        {
			get
			{
                if (_typeDescriptor == null)
                {
					_typeDescriptor = new TypeDescriptor(typeof(SpecificationScope));
					_typeDescriptor.XsdName = "SPECIFICATION-SCOPE";
					_typeDescriptor.QualifiedName = "SpecificationScope";
					_typeDescriptor.Description = "Specification of the relevant subset of Autosar specifications.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecificationScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISpecificationScopeHelper.TypeDescriptor.PropertyDescriptors["SpecificationDocumentScopes"]);
				}
                return _typeDescriptor;
			}
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found) return obj;

			if (propertyName == "SpecificationDocumentScopes")
			{
                found = true;
				return SpecificationDocumentScopes;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the named property; true when it was set.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base-class properties are tried first and take precedence over
			// SpecificationDocumentScopes.
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "SpecificationDocumentScopes")
			{
				// Clears the collection, then adds each given item in enumeration order; every
				// added item gets this collection as its parent.
				SpecificationDocumentScopes.Clear();
				var value_ISpecificationDocumentScopes = value as System.Collections.Generic.IEnumerable<ISpecificationDocumentScope>;
				var enumerator_SpecificationDocumentScopes = value_ISpecificationDocumentScopes.GetEnumerator();
				while (enumerator_SpecificationDocumentScopes.MoveNext())
				{
					ISpecificationDocumentScope item = enumerator_SpecificationDocumentScopes.Current;
					SpecificationDocumentScopes.Add(item);
				}
				return true;
			}
			return false;
		}

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object clears its own children and is flagged as deleted before it is removed
            // from the collection.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
			// A null argument clears the whole collection and returns; a non-null object is
			// removed only when the collection holds it.
			if (objectToBeDeleted == null || SpecificationDocumentScopes.Contains(objectToBeDeleted as ISpecificationDocumentScope))
        	{
            	SpecificationDocumentScopes.DeleteChild(objectToBeDeleted);
            	return;
        	}

			// Reached only for a non-null object that is not in SpecificationDocumentScopes.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
	        base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper element at all.
            if (this.SpecificationDocumentScopes.Count > 0)
            {
                xmlWriter.WriteStartElement("SPECIFICATION-DOCUMENT-SCOPES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete SpecificationDocumentScope class; an item of
                // another implementing type makes the foreach throw InvalidCastException.
                foreach (SpecificationDocumentScope item in this.SpecificationDocumentScopes)
                {
                    xmlWriter.WriteStartElement("SPECIFICATION-DOCUMENT-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
	        base.ReadElementsFromXml(xmlReader);
            // Runs only when the reader, after the base class elements, is on the
            // SPECIFICATION-DOCUMENT-SCOPES start tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPECIFICATION-DOCUMENT-SCOPES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each child element becomes a new collection item, added before it
                        // parses; the Read after the item moves past that child.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPECIFICATION-DOCUMENT-SCOPE")
                        {
                            (this.SpecificationDocumentScopes.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SPECIFICATION-DOCUMENT-SCOPES")
                        {
                            // Leaves the reader on the closing tag; the Read after the loop moves
                            // past it.
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SPECIFICATION-DOCUMENT-SCOPES");
                        }
                    }
                }
                // Moves past the closing tag or past an empty SPECIFICATION-DOCUMENT-SCOPES
                // element.
                xmlReader.Read();
            }
        }
	}
	#endregion
}
