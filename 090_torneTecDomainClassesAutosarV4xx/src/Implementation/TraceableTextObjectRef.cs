/*
 * Reference to a traceable text element. It stores a destination subtype (Dest) and an optional
 * blueprint string on top of the base reference. Target exposes the resolved element only when
 * Dest is the traceable-text subtype, and assigning Target sets Dest to match. Both values are
 * serialised as XML attributes: DEST is always written, BLUEPRINT-VALUE only when it is non-null.
 * The property-by-name accessors defer to the base class first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.ComponentModel;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class TraceableTextObjectRef : AutosarObjectRef, ITraceableTextObjectRef
	{
		#region Member variables
		/// <summary>
		/// Subtype tag of the referenced element; the getter and the XML output depend on it.
		/// </summary>
		private TraceableTextSubtypesEnum _dest;
		private string _blueprintValue;
		#endregion

		#region Constructors

		public TraceableTextObjectRef()
			: base()
		{
		}

		public TraceableTextObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Implementation of ITraceableTextObjectRef


		public TraceableTextSubtypesEnum Dest
		{
			get { return _dest; }
			set 
			{ 
				_dest = value; 
			}
		}
		
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set 
			{ 
				_blueprintValue = value; 
			}
		}
		
		public ITraceableText Target
		{
			get
			{
				// If Dest is anything other than TRACEABLE_TEXT, null is returned even when a
				// target is stored. The as-cast also yields null when the stored referrable is not
				// an ITraceableText.
				if (this.Dest == TraceableTextSubtypesEnum.TRACEABLE_TEXT)
				{
					return TargetAsReferrable as ITraceableText;
				}
				
				return null;			
			}
			set
			{
				this.TargetAsReferrable = value;
				// Keeps Dest consistent with the assigned target so the getter will return it.
				this.Dest = TraceableTextSubtypesEnum.TRACEABLE_TEXT;				
			}
		}
		#endregion


		#region Implementation of IXxxRealis

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted) return; // No visit for deleted elements

			// A reference has no children to visit, so the depth counter is left untouched.
			visitor.Visit(this, role);
		}

		#endregion

		#region Read-only properties for meta data access

		static private ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TraceableTextObjectRef));
					_typeDescriptor.XsdName = @"TraceableTextObjectRef";
					_typeDescriptor.QualifiedName = @"TraceableTextObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableTextObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITraceableTextObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
					// BlueprintValue's descriptor comes from the IRefHelper interface rather than
					// this type's own helper.
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TraceableTextObjectRef.TypeDescriptor;
		}

		#endregion

		#region Interface IAutosarObject

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// check properties of base class
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;

			// check properties of this class
			if (propertyName == @"Dest")
			{
				found = true;
				return this.Dest;
			}
			else if (propertyName == @"BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
			}

			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// call base class
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "Dest")
			{
				// An unboxing cast: a null value or a value of another type throws.
				this.Dest = (TraceableTextSubtypesEnum)value;
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				// Non-string values, including null, are stored as null.
				this.BlueprintValue = value as string;
				return true;
			}
			else
				return false;
		}

		#endregion

		#region Implementation of XML format

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// Base class at first
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is written unconditionally, even when Dest still holds the enum's default.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString((this.Dest.ToString()).Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// A null blueprint value is omitted, while an empty string is still written as an
			// empty attribute.
			if (this.BlueprintValue != null)
			{ 
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute(); 
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// Base class at first
			base.ReadAttributesFromXml(xmlReader);

			// Handles one attribute per call, chosen by the reader's current attribute name; any
			// other name is ignored here.
			if (xmlReader.LocalName == "DEST")
			{
				TraceableTextSubtypesEnum newValue;
				// Hyphens are mapped back to underscores before parsing, mirroring the writer. A
				// failed parse leaves Dest unchanged.
				if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out newValue, this, "Dest"))
				{ 
					this.Dest = newValue; 
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
			}
		}

		#endregion

	}
}
