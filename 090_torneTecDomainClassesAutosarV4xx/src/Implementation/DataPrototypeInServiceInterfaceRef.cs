/*
 * Models a reference to a data prototype within a service interface, holding two optional child
 * objects: an instance reference and an element-in-implementation-datatype reference. Both
 * children are attached through property setters that point the child's ParentElement back here.
 * The Create methods, SetPropertyValue, DeleteChild and XML reading all go through those setters.
 * A static type descriptor, built on first use, exposes the two properties by name. XML writing
 * and reading handle the children in one fixed order, instance reference first, so a document
 * written here reads back into the same slots.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//----------------------------------------------------------------------------
	//	Implementation class for DataPrototypeInServiceInterfaceRef
	//----------------------------------------------------------------------------

	public class DataPrototypeInServiceInterfaceRef : AutosarObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDataPrototypeInServiceInterfaceRef
	{
		#region Fields
		private IDataPrototypeInServiceInterfaceInstanceRef _dataPrototypeIref;
		private IPortInterfaceElementInImplementationDatatypeRef _elementInImplDatatype;
		#endregion Fields

		public DataPrototypeInServiceInterfaceRef()
		{
		}

		public DataPrototypeInServiceInterfaceRef(IAutosarObjectBase parent) : base (parent)
		{
		}

		#region Properties
		public IDataPrototypeInServiceInterfaceInstanceRef DataPrototypeIref
		{
			get { return _dataPrototypeIref; }

			// Assigning null only empties the slot; the previous child, if any, keeps whatever
			// ParentElement it had.
			set
			{
				// Overwrite the parent element
				_dataPrototypeIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IPortInterfaceElementInImplementationDatatypeRef ElementInImplDatatype
		{
			get { return _elementInImplDatatype; }

			set
			{
				// Overwrite the parent element
				_elementInImplDatatype = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Builds a fresh instance reference through the factory and stores it via the setter, so
		/// its parent is set and any existing child is replaced; returns the stored object.
		/// </summary>
		public IDataPrototypeInServiceInterfaceInstanceRef CreateDataPrototypeIref()
		{
			DataPrototypeIref = V4xxMain.Factory.CreateDataPrototypeInServiceInterfaceInstanceRef();
		return DataPrototypeIref;
		}

		public IPortInterfaceElementInImplementationDatatypeRef CreateElementInImplDatatype()
		{
			ElementInImplDatatype = V4xxMain.Factory.CreatePortInterfaceElementInImplementationDatatypeRef();
		return ElementInImplDatatype;
		}
		#endregion Methods

		#region Visitor methods
		/// <summary>
		/// Visits this node, then goes one level down for the children, each visited only while
		/// CurrentLevel stays within MaxLevel. Entering at CurrentLevel 1 with MaxLevel 1, the
		/// increment makes it 2, so neither child is visited. An object marked deleted is skipped
		/// along with everything below it.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Has it been marked as deleted?
			if (base.IsDeleted)
			{
				return;
			}

			visitor.Visit<DataPrototypeInServiceInterfaceRef>(this, role);
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeIref != null)
			{
				DataPrototypeIref.AcceptVisitor(visitor, "DataPrototypeIref");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ElementInImplDatatype != null)
			{
				ElementInImplDatatype.AcceptVisitor(visitor, "ElementInImplDatatype");
			}
			// Restores the level so nodes visited after this one see the depth this call started
			// with.
			visitor.CurrentLevel--;
		}
		#endregion Visitor methods

		#region General properties and methods
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built on first access and cached in the static field; the two property descriptors are
		/// taken by name from the interface helper's descriptor, in the same order the XML uses.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DataPrototypeInServiceInterfaceRef));
					_typeDescriptor.XsdName = "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF";
					_typeDescriptor.QualifiedName = "DataPrototypeInServiceInterfaceRef";
					_typeDescriptor.Description = "This meta-class represents the ability to refer to an AUTOSAR DataPrototype in the context of a ServiceInterface.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInServiceInterfaceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInServiceInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInServiceInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["ElementInImplDatatype"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DataPrototypeInServiceInterfaceRef.TypeDescriptor;
		}

		/// <summary>
		/// Base-class properties are tried first, so a base property of the same name wins; an
		/// unknown name returns null with found set to false.
		/// </summary>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			#region Walk through base classes
			object retValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retValue;
			}
			#endregion Walk through base classes

			if (propertyName == "DataPrototypeIref")
			{
				found = true;
				return DataPrototypeIref;
			}

			if (propertyName == "ElementInImplDatatype")
			{
				found = true;
				return ElementInImplDatatype;
			}


			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			#region Walk through base classes
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			#endregion Walk through base classes

			// The as cast turns a value of any other type into null, which clears the slot, and
			// the call still reports true.
			if (propertyName == "DataPrototypeIref")
			{
				DataPrototypeIref = value as IDataPrototypeInServiceInterfaceInstanceRef;
				return true;
			}

			if (propertyName == "ElementInImplDatatype")
			{
				ElementInImplDatatype = value as IPortInterfaceElementInImplementationDatatypeRef;
				return true;
			}


			return false;
		}
		#endregion General properties and methods

		#region IAutosarObjectBase
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first loses its own children and is marked deleted, before it is
			// matched against the two slots.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// With a null argument this block clears the first slot and falls through, so the next
			// block clears the second and returns; with a matching child it returns here.
			if (objectToBeDeleted == null || DataPrototypeIref == objectToBeDeleted)
			{
				DataPrototypeIref = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || ElementInImplDatatype == objectToBeDeleted)
			{
				ElementInImplDatatype = null;
				return;
			}

			// Reached only for a non-null object held in neither slot.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormat
		// NOTE: The following methods are specially for XML formatting of the 
		// containment relations. Other methods previously located here are
		// provided by the base class.

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its own elements
			base.WriteElementsAsXml(xmlWriter);

			// Each child gets a wrapper element in the AUTOSAR namespace; an absent child writes
			// nothing.
			if (DataPrototypeIref != null)
			{
				xmlWriter.WriteStartElement("DATA-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				DataPrototypeIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (ElementInImplDatatype != null)
			{
				xmlWriter.WriteStartElement("ELEMENT-IN-IMPL-DATATYPE", XmlFormatHelpers.ArNamespaceUrl);
				ElementInImplDatatype.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its own elements
			base.ReadElementsFromXml(xmlReader);

			// The reader must already sit on the next child element. Each element is matched at
			// most once and only in this order, so a DATA-PROTOTYPE-IREF that follows
			// ELEMENT-IN-IMPL-DATATYPE is not read here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IREF")
			{
				DataPrototypeIref = CreateDataPrototypeIref();
				((IXmlFormat)DataPrototypeIref).ReadFromXml(xmlReader);
				// Advances the reader one node so the next check tests what follows this child.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-IN-IMPL-DATATYPE")
			{
				ElementInImplDatatype = CreateElementInImplDatatype();
				((IXmlFormat)ElementInImplDatatype).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
