/*
 * Pairs two constant specifications, one reached through an application-side reference and one
 * through an implementation-side reference, as a model element that can be compared, visited, read
 * by property name and written to or read from XML. Both references are created on first access
 * and cannot be replaced through the property setter. The XML element names and the ordering of
 * both references are shared by the writer and the reader, so a change to one must be mirrored in
 * the other.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ConstantSpecificationMapping : AutosarObject, IConstantSpecificationMapping
	{
		/// <summary>
		/// Orders a null argument before this object by returning 1, and hands any object that is
		/// not a mapping to the base comparison. Two mappings are ordered by the application
		/// reference first, then by the implementation reference, and only when both are equal by
		/// the base comparison.
		/// </summary>
		public override int CompareTo(System.Object obj)
		{
			IConstantSpecificationMapping objCast = obj as IConstantSpecificationMapping;
			if (objCast == null)
			{
				if (obj == null)
				{
					return 1;
				}
				return base.CompareTo(obj);
			}
			int result = ((IComparable)ApplConstantRef).CompareTo(objCast.ApplConstantRef);
			if (result != 0)
			{
				return result;
			}
			result = ((IComparable)ImplConstantRef).CompareTo(objCast.ImplConstantRef);
			if (result != 0)
			{
				return result;
			}
			return base.CompareTo(obj);
		}
		
		public ConstantSpecificationMapping()
		{
		}
		
		public ConstantSpecificationMapping(IAutosarObjectBase parent) :
			base(parent)
		{
		}
		
		/// <summary>
		/// Stays null until the getter first runs. Any caller that reads the property, including
		/// the visitor, the XML writer and the property lookup, therefore leaves an empty reference
		/// object in place.
		/// </summary>
		private IConstantSpecificationObjectRef _applConstantRef;
		public IConstantSpecificationObjectRef ApplConstantRef
		{
			get
			{
				if (_applConstantRef == null)
				{
					_applConstantRef = new ConstantSpecificationObjectRef(this);
				}
				return _applConstantRef;
			}
		}
		
		private IConstantSpecificationObjectRef _implConstantRef;
		public IConstantSpecificationObjectRef ImplConstantRef
		{
			get
			{
				if (_implConstantRef == null)
				{
					_implConstantRef = new ConstantSpecificationObjectRef(this);
				}
				return _implConstantRef;
			}
		}
		
		/// <summary>
		/// Deleted objects and their references are skipped entirely. The level is raised before
		/// the children are visited and lowered afterwards, so siblings see the same depth. For
		/// example, with CurrentLevel starting at 0 and MaxLevel 0, the mapping itself is visited,
		/// the level becomes 1 and both references are skipped.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ApplConstantRef != null))
			{
				((IAutosarObjectBase)ApplConstantRef).AcceptVisitor(visitor, "ApplConstantRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ImplConstantRef != null))
			{
				((IAutosarObjectBase)ImplConstantRef).AcceptVisitor(visitor, "ImplConstantRef");
			}
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Built once, on the first read of TypeDescriptor, and reused after that. The property
		/// descriptors are taken by name from the interface helper's descriptor, so those names
		/// must exist there.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (ReferenceEquals(ConstantSpecificationMapping._typeDescriptor, null))
				{
					ConstantSpecificationMapping._typeDescriptor = new TypeDescriptor(typeof(ConstantSpecificationMapping));
					ConstantSpecificationMapping._typeDescriptor.XsdName = "CONSTANT-SPECIFICATION-MAPPING";
					ConstantSpecificationMapping._typeDescriptor.QualifiedName = "ConstantSpecificationMapping";
					ConstantSpecificationMapping._typeDescriptor.Description = "This meta-class is used to create an association of two ConstantSpecifications. One ConstantSpecification is supposed to be defined in the application domain while the other should be defined in the implementation domain. Hence the ConstantSpecificationMapping needs to be used where a ConstantSpecification defined in one domain needs to be associated to a ConstantSpecification in the other domain. This information is crucial for the RTE generator.";
					ConstantSpecificationMapping._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					ConstantSpecificationMapping._typeDescriptor.LifeCycleStatus = "valid";
					ConstantSpecificationMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IConstantSpecificationMappingHelper.TypeDescriptor);
					ConstantSpecificationMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					ConstantSpecificationMapping._typeDescriptor.PropertyDescriptors.Add(IConstantSpecificationMappingHelper.TypeDescriptor.PropertyDescriptors["ApplConstantRef"]);
					ConstantSpecificationMapping._typeDescriptor.PropertyDescriptors.Add(IConstantSpecificationMappingHelper.TypeDescriptor.PropertyDescriptors["ImplConstantRef"]);
				}
				return ConstantSpecificationMapping._typeDescriptor;
			}
			
		}
		/// <summary>
		/// Returns the static descriptor through a virtual call, so code that holds only a
		/// base-typed object still gets this class's descriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// Properties known to the base class take priority. Only when the base reports them not
		/// found are the two reference names checked, and any other name yields null with found set
		/// to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			
			if (propertyName == "ApplConstantRef")
			{
				found = true;
				return ApplConstantRef;
			}
			
			if (propertyName == "ImplConstantRef")
			{
				found = true;
				return ImplConstantRef;
			}
			
			found = false;
			return null;
		}
		
		/// <summary>
		/// Base properties are tried first. Both references are read-only, so naming either one
		/// throws instead of returning false, and unknown names return false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "ApplConstantRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ConstantSpecificationMapping.ApplConstantRef' is readonly.");
			}
			
			if (propertyName == "ImplConstantRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ConstantSpecificationMapping.ImplConstantRef' is readonly.");
			}
			
			return false;
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference whose target path is null or empty is left out of the output, so an
			// unset reference produces no element.
			if ((ApplConstantRef != null) && (!String.IsNullOrEmpty(ApplConstantRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("APPL-CONSTANT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ApplConstantRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((ImplConstantRef != null) && (!String.IsNullOrEmpty(ImplConstantRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("IMPL-CONSTANT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ImplConstantRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader to be positioned on the first element after those consumed by the
		/// base class. The two references are optional but must appear in the order written above,
		/// and a later reference that comes first is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPL-CONSTANT-REF"))
			{
				((IXmlFormat)ApplConstantRef).ReadFromXml(xmlReader);
				// Moves past the end of the reference element so that the next check, or the
				// caller, sees the following node.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPL-CONSTANT-REF"))
			{
				((IXmlFormat)ImplConstantRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
