using System;

using System.Xml;


using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

{
/// <summary>
/// Typed reference to a routing group; Dest records the kind of element the reference points to,
/// and BlueprintValue is an optional text that is written as an attribute.
/// </summary>
public class PdurIPduGroupObjectRef : AutosarObjectRef, IPdurIPduGroupObjectRef{

private PdurIPduGroupSubtypesEnum _dest;
private String _blueprintValue;
private static ITypeDescriptor _typeDescriptor;
/// <summary>
/// Initializes a new instance of the PdurIPduGroupObjectRef class.
/// </summary>
public PdurIPduGroupObjectRef()
		{
}

/// <summary>
/// Initializes a new instance of the PdurIPduGroupObjectRef class. 
/// </summary>
/// <param name="parent">The parent of this object.</param>
public PdurIPduGroupObjectRef(IAutosarObjectBase parent)
					:base(parent)
		{
}


#region IPdurIPduGroupObjectRef Members


/// <summary>
/// Destination: Gets or sets a value of enum type PdurIPduGroupSubtypesEnum.
/// </summary>
public PdurIPduGroupSubtypesEnum Dest {
	get {
		return _dest;
	} 
	set {
		_dest = value;
	}
	
		
}



/// <summary>
/// BlueprintValue: Gets or sets a value of type String.
/// </summary>
public String BlueprintValue {
	get {
		return _blueprintValue;
	} 
	set {
		_blueprintValue = value;
	}
	
		
}



/// <summary>
/// Return the referenced object.<br />Throws <see cref="ArgumentException"/> if the referenced object type does not match the expected type.
/// </summary>
/// <remarks>
/// <note type="important">
/// Use this property only if the destination object is known to be of type <see cref="IPdurIPduGroup"/>.<br />
/// Otherwise, a <see cref="ArgumentException"/> is thrown.
/// </note>
/// </remarks>
public IPdurIPduGroup Target {
	get {
		// Returns null instead of throwing whenever Dest names any other kind, even when a target
		// is set.
		if(Dest == PdurIPduGroupSubtypesEnum.PDUR_I_PDU_GROUP)
		{
			return TargetAsReferrable as IPdurIPduGroup;
		} 
		else
		{
			return null;
		}
		
	}
	 set {
	 	TargetAsReferrable = value;
	 	// Setting a target always resets Dest to the group kind, whatever value was assigned to it
	 	// earlier.
	 	Dest = PdurIPduGroupSubtypesEnum.PDUR_I_PDU_GROUP;
	 }
}
#endregion

/// <summary>
/// Process all children via the visitor interface.
/// </summary>
/// <param name="visitor">The visitor that accesses this object.</param>
/// <param name="role">The role with which this object is processed, e.g. "theArPackage".</param>
public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
				
			visitor.Visit(this, role);
		}


#region XML parsing

			
	
///<summary>
/// Provides information on the meta model class 'PdurIPduGroupObjectRef'.        
///</summary>
public static ITypeDescriptor TypeDescriptor {
	get {
		if (_typeDescriptor == null)
		{
			_typeDescriptor = new TypeDescriptor(typeof(PdurIPduGroupObjectRef));
			_typeDescriptor.XsdName = "PdurIPduGroupObjectRef";
			_typeDescriptor.QualifiedName = "PdurIPduGroupObjectRef";
			
			_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
			
			_typeDescriptor.LifeCycleStatus = "valid";

		// Interfaces
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IPdurIPduGroupObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

		// own Properties
			_typeDescriptor.PropertyDescriptors.Add(IPdurIPduGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
			_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
		}
		return _typeDescriptor;
	}
}

///<summary>
/// Returns the TypeDescriptor of this AUTOSAR object.
///</summary>
public override ITypeDescriptor GetTypeDescriptor()
{
	return TypeDescriptor;
}

///<summary>
/// Returns the value of the specified property
///</summary>
public override Object GetPropertyValue(string propertyName, ref bool found)
{
	Object result = base.GetPropertyValue(propertyName, ref found);
	if (found)
	{
		return result;
	}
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

///<summary>
/// Sets the value of the given property.
///</summary>
public override bool SetPropertyValue(string propertyName, object value)
{
	if (base.SetPropertyValue(propertyName, value))
	{
		return true;
	}
	switch (propertyName)
	{
		case "Dest":
			// Unboxing cast: null or a value of another type throws instead of being ignored.
			Dest = (PdurIPduGroupSubtypesEnum) value;
			return true;
		case "BlueprintValue":
			BlueprintValue = value as string;
			return true;
	}
	return false;
}


/// <summary>
/// Writes the object in XML.
/// </summary>
/// <param name="xmlWriter">XmlWriter for writing the XML text.</param>
public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
{
	
	base.WriteAttributesAsXml(xmlWriter);
	// DEST is always written, even when Dest was never set, so an unset reference is written with
	// the enum default.
	xmlWriter.WriteStartAttribute("DEST");
    // Enum names use underscores and the XML form uses hyphens, so for example PDUR_I_PDU_GROUP is
    // written as PDUR-I-PDU-GROUP; reading reverses this.
    xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
	xmlWriter.WriteEndAttribute();
	if (BlueprintValue != null)
	{
		xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
		xmlWriter.WriteString(BlueprintValue);
		xmlWriter.WriteEndAttribute();
	}
}

/// <summary>
/// Reads the class attributes from the XML reader given.
/// </summary>
/// <param name="xmlReader">The XML reader.</param>
public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
{
	base.ReadAttributesFromXml(xmlReader);
	if (xmlReader.LocalName == "DEST")
	{
		PdurIPduGroupSubtypesEnum parsedValue;
		// When parsing fails, Dest keeps its previous value and the failure is passed to the
		// helper with this object and the property name.
		if (XmlFormatUtilities.TryParseEnum<PdurIPduGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Dest"))
		{
			Dest = parsedValue;
		}
		return;
	}
	
	if (xmlReader.LocalName == "BLUEPRINT-VALUE")
	{
		BlueprintValue = xmlReader.ReadContentAsString();
		return;
	}
}
#endregion
}
}
