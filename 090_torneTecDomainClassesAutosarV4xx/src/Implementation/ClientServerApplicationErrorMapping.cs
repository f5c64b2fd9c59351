/*
 * Holds a pair of application-error references, exposes them through a generic property-name
 * interface, and writes and reads them as AUTOSAR XML. Both references are created on first access
 * and owned by this mapping, so callers fill in a target on the returned object rather than
 * assigning a new one. The static TypeDescriptor is built once and shared by every instance
 * through GetTypeDescriptor. Visiting, property access and XML handling each run the base-class
 * step first and then handle the two references in a fixed order, first then second.
 */
#pragma warning disable 1591 // missing XML comment
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// This meta-class represents the ability to map ApplicationErrors onto each other.
	/// </summary>
	public class ClientServerApplicationErrorMapping : AutosarObject, IClientServerApplicationErrorMapping
	{
		#region Fields

		/// <summary>
		/// Both start null and are filled by the property getters, which pass this mapping as the
		/// parent of each reference.
		/// </summary>
		private IApplicationErrorObjectRef _firstApplicationErrorRef;
		private IApplicationErrorObjectRef _secondApplicationErrorRef;

		#endregion

		#region Constructors

		public ClientServerApplicationErrorMapping() { }

		public ClientServerApplicationErrorMapping(IAutosarObjectBase parent) : base(parent) { }

		#endregion

		#region Properties

		/// <summary>
		/// This role represents the ApplicationError mapped   to the ApplicationError   that is in the role secondError.
		///
		/// This is an aggregation.
		/// </summary>
		public IApplicationErrorObjectRef FirstApplicationErrorRef
		{
			// Creates the reference on first read, so this getter never returns null and repeated
			// reads return the same object.
			get
			{
				if (_firstApplicationErrorRef == null)
				{
					_firstApplicationErrorRef = new ApplicationErrorObjectRef(this);
				}
				return _firstApplicationErrorRef;
			}
		}

		/// <summary>
		/// This role represents the ApplicationError mapped   to the ApplicationError   that is in the role firstError.
		///
		/// This is an aggregation.
		/// </summary>
		public IApplicationErrorObjectRef SecondApplicationErrorRef
		{
			get
			{
				if (_secondApplicationErrorRef == null)
				{
					_secondApplicationErrorRef = new ApplicationErrorObjectRef(this);
				}
				return _secondApplicationErrorRef;
			}
		}

		#endregion

		#region AutosarOM


		/// <summary>
		/// A deleted mapping is skipped together with its children. The level is raised before the
		/// children and lowered after, and a child is visited only while CurrentLevel stays at or
		/// below MaxLevel. For example, entering at level 2 with MaxLevel 2 raises the level to 3,
		/// so neither reference is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && FirstApplicationErrorRef != null)
				((IAutosarObjectBase)FirstApplicationErrorRef).AcceptVisitor(visitor, "FirstApplicationErrorRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecondApplicationErrorRef != null)
				((IAutosarObjectBase)SecondApplicationErrorRef).AcceptVisitor(visitor, "SecondApplicationErrorRef");
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built lazily on first use and cached in a static field shared by all instances. The
		/// property descriptors are looked up by name in the interface helper's descriptor, so
		/// those keys must match the property names used here.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ClientServerApplicationErrorMapping));
					_typeDescriptor.XsdName = "CLIENT-SERVER-APPLICATION-ERROR-MAPPING";
					_typeDescriptor.QualifiedName = "ClientServerApplicationErrorMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map ApplicationErrors onto each other.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerApplicationErrorMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IClientServerApplicationErrorMappingHelper.TypeDescriptor.PropertyDescriptors["FirstApplicationErrorRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IClientServerApplicationErrorMappingHelper.TypeDescriptor.PropertyDescriptors["SecondApplicationErrorRef"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first and wins when it reports found. Otherwise the two
		/// reference names are matched exactly, and any other name sets found to false and returns
		/// null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			switch (propertyName)
			{
				case "FirstApplicationErrorRef":
					found = true;
					return FirstApplicationErrorRef;
				case "SecondApplicationErrorRef":
					found = true;
					return SecondApplicationErrorRef;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Returns true only when the base class handled the name. Both references are read-only
		/// here, so naming either one throws. Any other name returns false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "FirstApplicationErrorRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerApplicationErrorMapping.FirstApplicationErrorRef' is readonly.");
				case "SecondApplicationErrorRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerApplicationErrorMapping.SecondApplicationErrorRef' is readonly.");
			}
			return false;
		}

		/// <summary>
		/// Writes base elements first, then each reference in a fixed order. A reference whose
		/// TargetPath is null or empty produces no element, so an untouched lazily created
		/// reference leaves nothing in the output.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (FirstApplicationErrorRef != null &&
				!string.IsNullOrEmpty(FirstApplicationErrorRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FIRST-APPLICATION-ERROR-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)FirstApplicationErrorRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SecondApplicationErrorRef != null &&
				!string.IsNullOrEmpty(SecondApplicationErrorRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SECOND-APPLICATION-ERROR-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SecondApplicationErrorRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The reader must stand on the next child element when this runs. The checks run in
		/// sequence, so a SECOND element placed before FIRST is not read here. Reading fills the
		/// existing lazily created references instead of replacing them.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-APPLICATION-ERROR-REF")
			{
				((IXmlFormat)FirstApplicationErrorRef).ReadFromXml(xmlReader);
				xmlReader.Read(); // advance to next one
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-APPLICATION-ERROR-REF")
			{
				((IXmlFormat)SecondApplicationErrorRef).ReadFromXml(xmlReader);
				xmlReader.Read(); // advance to next one
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
