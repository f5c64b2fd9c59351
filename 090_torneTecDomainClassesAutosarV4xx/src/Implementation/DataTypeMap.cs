/*
 * Links an application data type to the abstract implementation data type that implements it, as a
 * model element with two references. The element can be compared, visited, read by property name
 * and serialised to or from XML. Both references are created lazily on first access and are
 * read-only through SetPropertyValue. The XML writer and reader must agree on element names and on
 * the order of the application reference first, then the implementation reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DataTypeMap : AutosarObject, IDataTypeMap
	{
		/// <summary>
		/// Returns 1 for null and defers to the base class for objects that are not data type maps.
		/// Otherwise it compares the application references, then the implementation references,
		/// and falls back to the base comparison only when both are equal.
		/// </summary>
		public override int CompareTo(System.Object obj)
		{
			IDataTypeMap objCast = obj as IDataTypeMap;
			if (objCast == null)
			{
				if (obj == null)
				{
					return 1;
				}
				return base.CompareTo(obj);
			}
			int result = ((IComparable)ApplicationDataTypeRef).CompareTo(objCast.ApplicationDataTypeRef);
			if (result != 0)
			{
				return result;
			}
			result = ((IComparable)ImplementationDataTypeRef).CompareTo(objCast.ImplementationDataTypeRef);
			if (result != 0)
			{
				return result;
			}
			return base.CompareTo(obj);
		}
		
		public DataTypeMap()
		{
		}
		
		public DataTypeMap(IAutosarObjectBase parent) :
			base(parent)
		{
		}
		
		/// <summary>
		/// Filled by the getter on first access. Reading the property, even just to check it in the
		/// visitor or the writer, creates an empty reference owned by this map.
		/// </summary>
		private IApplicationDataTypeObjectRef _applicationDataTypeRef;
		public IApplicationDataTypeObjectRef ApplicationDataTypeRef
		{
			get
			{
				if (_applicationDataTypeRef == null)
				{
					_applicationDataTypeRef = new ApplicationDataTypeObjectRef(this);
				}
				return _applicationDataTypeRef;
			}
		}
		
		private IAbstractImplementationDataTypeObjectRef _implementationDataTypeRef;
		public IAbstractImplementationDataTypeObjectRef ImplementationDataTypeRef
		{
			get
			{
				if (_implementationDataTypeRef == null)
				{
					_implementationDataTypeRef = new AbstractImplementationDataTypeObjectRef(this);
				}
				return _implementationDataTypeRef;
			}
		}
		
		/// <summary>
		/// Nothing is visited once the map is deleted. The depth counter is incremented around the
		/// child visits and restored afterwards. If the counter already equals MaxLevel on entry,
		/// the map is visited but its references are not.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ApplicationDataTypeRef != null))
			{
				((IAutosarObjectBase)ApplicationDataTypeRef).AcceptVisitor(visitor, "ApplicationDataTypeRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ImplementationDataTypeRef != null))
			{
				((IAutosarObjectBase)ImplementationDataTypeRef).AcceptVisitor(visitor, "ImplementationDataTypeRef");
			}
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Lazily assembled static metadata, shared by every instance. Its property entries are
		/// looked up by name in the interface helper's descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (ReferenceEquals(DataTypeMap._typeDescriptor, null))
				{
					DataTypeMap._typeDescriptor = new TypeDescriptor(typeof(DataTypeMap));
					DataTypeMap._typeDescriptor.XsdName = "DATA-TYPE-MAP";
					DataTypeMap._typeDescriptor.QualifiedName = "DataTypeMap";
					DataTypeMap._typeDescriptor.Description = "This class represents the relationship between ApplicationDataType and its implementing AbstractImplementationDataType.";
					DataTypeMap._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					DataTypeMap._typeDescriptor.LifeCycleStatus = "valid";
					DataTypeMap._typeDescriptor.RealizedInterfaceDescriptors.Add(IDataTypeMapHelper.TypeDescriptor);
					DataTypeMap._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					DataTypeMap._typeDescriptor.PropertyDescriptors.Add(IDataTypeMapHelper.TypeDescriptor.PropertyDescriptors["ApplicationDataTypeRef"]);
					DataTypeMap._typeDescriptor.PropertyDescriptors.Add(IDataTypeMapHelper.TypeDescriptor.PropertyDescriptors["ImplementationDataTypeRef"]);
				}
				return DataTypeMap._typeDescriptor;
			}
			
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// The base lookup runs first and wins on a match. After that only the two reference names
		/// are recognised, and anything else returns null with found set to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			
			if (propertyName == "ApplicationDataTypeRef")
			{
				found = true;
				return ApplicationDataTypeRef;
			}
			
			if (propertyName == "ImplementationDataTypeRef")
			{
				found = true;
				return ImplementationDataTypeRef;
			}
			
			found = false;
			return null;
		}
		
		/// <summary>
		/// Base properties are settable as the base class allows. The two references throw because
		/// they can only be changed through their own objects, and unknown names return false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "ApplicationDataTypeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DataTypeMap.ApplicationDataTypeRef' is readonly.");
			}
			
			if (propertyName == "ImplementationDataTypeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DataTypeMap.ImplementationDataTypeRef' is readonly.");
			}
			
			return false;
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Skips any reference with a null or empty target path, so an unset reference writes
			// nothing.
			if ((ApplicationDataTypeRef != null) && (!String.IsNullOrEmpty(ApplicationDataTypeRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("APPLICATION-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ApplicationDataTypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((ImplementationDataTypeRef != null) && (!String.IsNullOrEmpty(ImplementationDataTypeRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ImplementationDataTypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Runs after the base class has consumed its own elements. Each reference element is
		/// optional but is recognised only in the order application first, then implementation.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-DATA-TYPE-REF"))
			{
				((IXmlFormat)ApplicationDataTypeRef).ReadFromXml(xmlReader);
				// Advances past the reference element so that the implementation check, or the
				// caller, starts at the next node.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-REF"))
			{
				((IXmlFormat)ImplementationDataTypeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
