using torneTec.DomainClasses.Autosar.V4xx;
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using IObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Reference to an RPT execution context: the kind of target is held in Dest, and
	/// BlueprintValue travels as an optional attribute beside it.
	/// </summary>
	public class RptExecutionContextObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IRptExecutionContextObjectRef, IAutosarObject
	{
		private RptExecutionContextSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Class RptExecutionContextObjectRef default constructor
		/// </summary>
		public RptExecutionContextObjectRef()
		{
		}
		/// <summary>
		/// Class RptExecutionContextObjectRef constructor
		/// </summary>
		/// <param name="parent">The parent of this object instance</param>
		public RptExecutionContextObjectRef(IAutosarObjectBase parent) : 
			base(parent)
		{
		}
		/// <summary>This represents the AutosarClassBridge&apos;s Dest Property.</summary>
		public RptExecutionContextSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}
		/// <summary>This represents the AutosarClassBridge&apos;s BlueprintValue Property.</summary>
		public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}
		/// <summary>Indirect association;Specifies an RPT Execution Context description using a reference to RPT Execution Context; This association does not specify, whether this object contains the actual RPT Execution Context or only a reference to an RPT Execution Context.</summary>
		public IRptExecutionContext Target
		{
			get
			{
				// Target resolves only while Dest names an execution context; with any other Dest
				// value the getter returns null even when TargetAsReferrable is set.
				if (Dest == RptExecutionContextSubtypesEnum.RPT_EXECUTION_CONTEXT)
				{
					return this.TargetAsReferrable as IRptExecutionContext;
				}
				return null;
			}
			set
			{
				// The value is cast, not tested with "as", so assigning an object that is not a
				// referrable object throws an InvalidCastException instead of storing null.
				TargetAsReferrable = (IAutosarReferrableObject) value;
				// Setting Target also fixes Dest, so a later Target read returns the same object
				// without Dest being set separately.
				Dest = RptExecutionContextSubtypesEnum.RPT_EXECUTION_CONTEXT;
			}
		}
		/// <summary>
		/// Accepts a visitor for traversing the object tree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is skipped, and the visitor never sees it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		static public new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and cached in a static field; two
				// threads reaching this at once may each build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RptExecutionContextObjectRef));	
					_typeDescriptor.XsdName = "RptExecutionContextObjectRef";
					_typeDescriptor.QualifiedName = "RptExecutionContextObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRptExecutionContextObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Dest and BlueprintValue are listed by name, so these strings must match the
					// property names in the helper descriptors or the indexer lookup fails.
					_typeDescriptor.PropertyDescriptors.Add(IRptExecutionContextObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor for this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Specifies the name of the property.</param>
		/// <param name="found">Set to true of propertyName specifies a valid property of this object.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// try base class
			object returnObject = base.GetPropertyValue(propertyName, ref found);
			// Base-class properties take precedence, so a base property with the same name hides
			// Dest or BlueprintValue here.
			if (found)
				return returnObject;
			// this.Dest
			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}
			// this.BlueprintValue
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			// this.Dest
			if (propertyName == "Dest")
			{
				// A direct cast, so a null value or a value of another type throws rather than
				// being ignored.
				this.Dest = (RptExecutionContextSubtypesEnum) value;
				return true;
			}
			// this.BlueprintValue
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string is stored as null, and the call still reports
				// success.
				this.BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		#region IXmlFormat implementation

		/// <summary>
		/// Writes attributes of this element to the given XML writer.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum member names use underscores and XML values use hyphens, so
			// RPT_EXECUTION_CONTEXT is written as RPT-EXECUTION-CONTEXT. DEST is always written,
			// even when Dest still has its default value.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null BlueprintValue leaves the attribute out entirely, so null and empty stay
			// distinct after a round trip.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads attributes of this element from the given xmlReader.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			// Called once per attribute. The base class handles its own attributes first, and each
			// name check below returns early once it has matched.
			base.ReadAttributesFromXml(xmlReader);
			// DEST
			if (xmlReader.LocalName == "DEST")
			{
				// Hyphens become underscores again to match enum member names. When parsing fails,
				// Dest keeps its previous value; the failure handling is left to TryParseEnum.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out RptExecutionContextSubtypesEnum value, this, "Dest"))
				{
					this.Dest = value;
				}
				return;
			}
			// BLUEPRINT-VALUE
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

		#endregion

	}

}
