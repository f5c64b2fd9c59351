/*
 * Holds a typed reference to an IEEE 1722 TP connection. The target object is kept by the base
 * class, while Dest records which connection subtype it points to and BlueprintValue carries
 * optional text. Setting Target derives Dest from the runtime type of the value. Reading Target
 * returns the base target as the general connection interface whenever Dest holds one of the
 * listed values. The typed TargetAs properties narrow that result with a cast and send assignments
 * back through Target. Dest and BlueprintValue are also exposed through reflective property access
 * and written and read as the DEST and BLUEPRINT-VALUE XML attributes.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class Ieee1722TpConnectionObjectRef
        : AutosarObjectRef
        , IIeee1722TpConnectionObjectRef
	{
		/// <summary>
		/// Holds the enum's default value until Target, SetPropertyValue or the DEST attribute sets
		/// it.
		/// </summary>
		private Ieee1722TpConnectionSubtypesEnum _dest;

		private string _blueprintValue;
				
		public Ieee1722TpConnectionObjectRef() {}
		
		public Ieee1722TpConnectionObjectRef(IAutosarObjectBase parent) : base(parent) {}
				
		public Ieee1722TpConnectionSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}
		
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		
		/// <summary>
		/// Each listed Dest value yields the same cast of the base target, so the switch only
		/// screens out Dest values not listed. For those, or when the target does not implement the
		/// interface, the result is null.
		/// </summary>
		public IIeee1722TpConnection Target
		{
			get
			{		
				switch (Dest)
				{
					case Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_AAF_CONNECTION:
						return TargetAsReferrable as IIeee1722TpConnection;
					case Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_ACF_CONNECTION:
						return TargetAsReferrable as IIeee1722TpConnection;
					case Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_CRF_CONNECTION:
						return TargetAsReferrable as IIeee1722TpConnection;
					case Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_IIDC_CONNECTION:
						return TargetAsReferrable as IIeee1722TpConnection;
					case Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_RVF_CONNECTION:
						return TargetAsReferrable as IIeee1722TpConnection;
					case Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_AV_CONNECTION:
						return TargetAsReferrable as IIeee1722TpConnection;
					case Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_CONNECTION:
						return TargetAsReferrable as IIeee1722TpConnection;
				}
				return null;						
			}			
			// Stores the target first, then picks Dest by testing the subtype interfaces in a
			// fixed order. The first match wins, so an object implementing several of them gets
			// the earliest one. Any other non-null object falls back to the generic connection
			// value, and null leaves Dest unchanged.
			set
			{
				TargetAsReferrable = value;
				if (value is IIeee1722TpAafConnection)
				{
					Dest = Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_AAF_CONNECTION;
					return;
				}
				if (value is IIeee1722TpAcfConnection)
				{
					Dest = Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_ACF_CONNECTION;
					return;
				}
				if (value is IIeee1722TpCrfConnection)
				{
					Dest = Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_CRF_CONNECTION;
					return;
				}
				if (value is IIeee1722TpIidcConnection)
				{
					Dest = Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_IIDC_CONNECTION;
					return;
				}
				if (value is IIeee1722TpRvfConnection)
				{
					Dest = Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_RVF_CONNECTION;
					return;
				}
				if (value is IIeee1722TpAvConnection)
				{
					Dest = Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_AV_CONNECTION;
					return;
				}
				if (value != null)
				{
					Dest = Ieee1722TpConnectionSubtypesEnum.IEEE_1722_TP_CONNECTION;
					return;
				}
				// This line is reached only when value is null, which only clears the target.
				if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);			
			}			
		}
		
		/// <summary>
		/// Returns null if the target is of another subtype. Assigning goes through Target, so Dest
		/// is updated too.
		/// </summary>
		public IIeee1722TpAafConnection TargetAsIeee1722TpAafConnection
		{
			get { return Target as IIeee1722TpAafConnection; }
			set { Target = value; }
		}
		
		public IIeee1722TpAcfConnection TargetAsIeee1722TpAcfConnection
		{
			get { return Target as IIeee1722TpAcfConnection; }
			set { Target = value; }
		}
		
		public IIeee1722TpCrfConnection TargetAsIeee1722TpCrfConnection
		{
			get { return Target as IIeee1722TpCrfConnection; }
			set { Target = value; }
		}
		
		public IIeee1722TpIidcConnection TargetAsIeee1722TpIidcConnection
		{
			get { return Target as IIeee1722TpIidcConnection; }
			set { Target = value; }
		}
		
		public IIeee1722TpRvfConnection TargetAsIeee1722TpRvfConnection
		{
			get { return Target as IIeee1722TpRvfConnection; }
			set { Target = value; }
		}
		
		/// <summary>
		/// A reference has no children to traverse, so only this node is visited; deleted
		/// references are skipped.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}
		
		/// <summary>
		/// Built on the first read of TypeDescriptor and reused afterwards.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public new static ITypeDescriptor TypeDescriptor { get
		{
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(Ieee1722TpConnectionObjectRef));
				_typeDescriptor.XsdName = "Ieee1722TpConnectionObjectRef";
				_typeDescriptor.QualifiedName = "Ieee1722TpConnectionObjectRef";
				_typeDescriptor.Description = "Object reference class. Valid target types are:     Ieee1722TpAafConnection     Ieee1722TpAcfConnection     Ieee1722TpCrfConnection     Ieee1722TpIidcConnection     Ieee1722TpRvfConnection";
				_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionObjectRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
				_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
			}
			return _typeDescriptor;
		}}
		
		public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }			
		
		/// <summary>
		/// Inherited properties are resolved by the base class first; unknown names leave found
		/// false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
				case "Dest":
					found = true;
					return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
				default:
					found = false;
					return null;
			}
		}
		
		/// <summary>
		/// Dest is unboxed with a direct cast, so the value must be a boxed
		/// Ieee1722TpConnectionSubtypesEnum, and a null or differently typed value throws.
		/// BlueprintValue accepts any object but keeps only strings, and anything else becomes
		/// null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "Dest":
					Dest = (Ieee1722TpConnectionSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					BlueprintValue = value as string;
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// DEST is always written, with underscores in the enum name turned into hyphens; for
		/// example, IEEE_1722_TP_AAF_CONNECTION becomes IEEE-1722-TP-AAF-CONNECTION.
		/// BLUEPRINT-VALUE is written only when it is set.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue.ToString());
				xmlWriter.WriteEndAttribute();
			}
		}
		
		/// <summary>
		/// Handles the attribute the reader is positioned on, chosen by its local name. Hyphens
		/// become underscores again before parsing, and if TryParseEnum fails, Dest keeps its
		/// previous value.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			switch (xmlReader.LocalName)
			{
				case "DEST":
					Ieee1722TpConnectionSubtypesEnum tmpVal;
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpVal, this, "Dest"))
						Dest = tmpVal;
					break;
				case "BLUEPRINT-VALUE":
					BlueprintValue = xmlReader.ReadContentAsString();
					break;
			}
		}
    }
}
#pragma warning restore 1591
