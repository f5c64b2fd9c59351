using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
///   Entity type CanFrameTriggeringObjectRef.
/// </summary>
public class CanFrameTriggeringObjectRef : AutosarObjectRef, ICanFrameTriggeringObjectRef
{
	#region fields
	private CanFrameTriggeringSubtypesEnum _dest;
	private string _blueprintValue;
	#endregion
	
	#region Constructors
	/// <summary>
	///  Initializes a new instance of the CanFrameTriggeringObjectRef class.
	/// </summary>
	public CanFrameTriggeringObjectRef()
			: base()
		{ }

	/// <summary>
	/// Initializes a new instance of the CanFrameTriggeringObjectRef class with a reference to its parent.
	/// </summary>
	/// <param name="parent">The parent of this CanFrameTriggeringObjectRef object.</param>
	public CanFrameTriggeringObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{ }
	#endregion
	
	#region Properties

	/// <summary>
	/// Gets and sets the Dest of the CanFrameTriggeringObjectRef object.
	/// </summary>
	public CanFrameTriggeringSubtypesEnum Dest 
	{ 
		get { return this._dest; }
		set { this._dest = value; }
	}
	
	/// <summary>
	/// Gets and sets the BlueprintValue of the CanFrameTriggeringObjectRef object.
	/// </summary>
	public string BlueprintValue 
	{ 
		get { return this._blueprintValue; }
		set { this._blueprintValue = value; }
	}
	
	/// <summary>
	/// Gets or sets the Target of the CanFrameTriggeringObjectRef object.
	/// </summary>
	public ICanFrameTriggering Target
	{
		get
		{
		// The target is returned only when Dest names this subtype. Otherwise the result is null,
		// even when TargetAsReferrable holds an object.
		if (this.Dest == CanFrameTriggeringSubtypesEnum.CAN_FRAME_TRIGGERING)
				return this.TargetAsReferrable as ICanFrameTriggering;
			else
				return null;
		}
		set
		{
		// Dest is always set to CAN_FRAME_TRIGGERING here, even when the assigned value is null.
		this.TargetAsReferrable = value;
				this.Dest = CanFrameTriggeringSubtypesEnum.CAN_FRAME_TRIGGERING;
		}
	}
	
	#endregion

	#region AcceptVisitor
	/// <summary>
	/// Allows a visitor to access this object.
	/// </summary>
	/// <param name="visitor">A visitor instance.</param>
	/// <param name="role">The role of the visited object.</param>
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		// Deleted objects are skipped, so the visitor never sees them.
		if (this.IsDeleted) return;
		visitor.Visit(this, role);
	}

	#endregion

	#region TypeDescriptor
	private static ITypeDescriptor _typeDescriptor;
	/// <summary>
	/// Gets the descriptor for this type. The descriptor contains e.g. the definition of all properties.
	/// </summary>
	public static new ITypeDescriptor TypeDescriptor
	{
		get
		{
		    if (_typeDescriptor == null)
				_typeDescriptor = Initialize();
			return _typeDescriptor;
		}
	}
	
	private static ITypeDescriptor Initialize()
	{
		ITypeDescriptor result = new TypeDescriptor(typeof(CanFrameTriggeringObjectRef));
		result.XsdName = "CanFrameTriggeringObjectRef";
		result.QualifiedName = "CanFrameTriggeringObjectRef";
		result.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
			result.LifeCycleStatus = "valid";
			result.RealizedInterfaceDescriptors.Add(ICanFrameTriggeringObjectRefHelper.TypeDescriptor);
		result.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
		result.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
		result.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
		result.PropertyDescriptors.Add(ICanFrameTriggeringObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
		result.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
		return result;
	}
	
	/// <summary>
	/// Gets the descriptor for this instance. 
	/// </summary>
	/// <returns></returns>
	public override ITypeDescriptor GetTypeDescriptor()
	{
		return TypeDescriptor;
	}
	#endregion
	
	#region GetPropertyValue
	/// <summary>
	/// Gets the value of the property with the given name.
	/// </summary>
	/// <param name="propertyName">The name of the property to get the value for.</param>
	/// <param name="found">Indicates whether the property was found.</param>
	/// <returns>The value of the given property, if it was found </returns>
	public override object GetPropertyValue(string propertyName, ref bool found)
	{
		// Base-class properties are checked first, so a name the base knows never reaches the
		// checks below.
		object result = base.GetPropertyValue(propertyName, ref found);
		if (found) return result;
		if( propertyName == "Dest")
		{
			found = true;
			return this.Dest;
		}
		if( propertyName == "BlueprintValue")
		{
			found = true;
			return this.BlueprintValue;
		}
		
		found = false;
		return null;
	}
	#endregion
	
	#region SetPropertyValue
	/// <summary>
	/// Sets the value of the property with the given name.
	/// </summary>
	/// <param name="propertyName">The name of the property.</param>
	/// <param name="value">The value of the given property, if it has been found.</param>
	/// <returns>True if the property has been found otherwise false.</returns>
	public override bool SetPropertyValue(string propertyName, object value)
	{
		bool result = base.SetPropertyValue(propertyName, value);
		if (result) return true;
		if( propertyName == "Dest")
		{
			// A value that is not a CanFrameTriggeringSubtypesEnum makes this unboxing cast throw
			// InvalidCastException.
			this.Dest = (CanFrameTriggeringSubtypesEnum)value;
			return true;
		}
		if( propertyName == "BlueprintValue")
		{
			this.BlueprintValue = value as string;
			return true;
		}
		
		return false;
	}
	#endregion
	
	#region Write as XML
	/// <summary>
	///  Writes attributes of the CanFrameTriggeringObjectRef object as XML attributes to the given XML file.
	/// </summary>
	/// <param name="xmlWriter">XML stream used to write the data.</param>
	public override void WriteAttributesAsXml(XmlWriter xmlWriter)
	{
		base.WriteAttributesAsXml(xmlWriter);
		xmlWriter.WriteStartAttribute("DEST");
		// Enum names are written with underscores turned into hyphens, e.g. CAN_FRAME_TRIGGERING
		// becomes CAN-FRAME-TRIGGERING. ReadAttributesFromXml reverses this mapping.
		xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
		xmlWriter.WriteEndAttribute();
		// The attribute is left out only for null. An empty string is still written as an empty
		// attribute.
		if (BlueprintValue != null)
		{
			xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
			xmlWriter.WriteString(BlueprintValue);
			xmlWriter.WriteEndAttribute();
		}
		
	}

	#endregion
	
	#region Read from XML
	/// <summary>
	///  Reads attributes of the CanFrameTriggeringObjectRef object from the given XML file.
	/// </summary>
	/// <param name="xmlReader">XML stream used to read the data.</param>
	public override void ReadAttributesFromXml(XmlReader xmlReader)
	{
		base.ReadAttributesFromXml(xmlReader);
		if (xmlReader.LocalName == "DEST")
		{
			CanFrameTriggeringSubtypesEnum _destValue;
			string _destValueRaw = xmlReader.ReadContentAsString();
			// The file stores hyphens where the enum names have underscores, so they are swapped
			// back before parsing. If parsing fails, Dest keeps its earlier value.
			if (XmlFormatUtilities.TryParseEnum<CanFrameTriggeringSubtypesEnum>(_destValueRaw.Replace("-", "_"), out _destValue, this, "Dest"))
				this.Dest = _destValue;
			// Each call handles the single attribute the reader is positioned on and returns once
			// it is matched.
			return;
		}
		if (xmlReader.LocalName == "BLUEPRINT-VALUE")
		{
			this.BlueprintValue = xmlReader.ReadContentAsString();
			return;
		}
		
	}
	#endregion
}
}
