/*
 * Represents a reference to a firewall rule. On top of the base reference's target it holds a
 * destination kind (Dest) and an optional blueprint value. Setting Target stores the referrable in
 * the base class and forces Dest to FIREWALL_RULE. Reading Target returns the stored referrable
 * only while Dest still says FIREWALL_RULE. Both extra fields can be read and set by name, with
 * the base class always asked first, and they travel through XML as the DEST and BLUEPRINT-VALUE
 * attributes. A static type descriptor, built once on first access, describes the type to generic
 * callers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// Object reference to a firewall rule.
/// Implementation of IFirewallRuleObjectRef with parent.
/// </summary>
public class FirewallRuleObjectRef : AutosarObjectRef, IFirewallRuleObjectRef
{
    #region Fields

    /// <summary>
    /// Kind of the referenced element; Target only hands back its referrable while this equals
    /// FIREWALL_RULE.
    /// </summary>
    private FirewallRuleSubtypesEnum _dest;
    /// <summary>
    /// Optional; while it is null no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;
    /// <summary>
    /// Shared by all instances; filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion // Fields

    #region C'tors/D'tor

    /// <summary>
    /// Constructor of object FirewallRuleObjectRef.
    /// </summary>
    public FirewallRuleObjectRef()
        : base()
    {
    }

    /// <summary>
    /// Constructor of object FirewallRuleObjectRef.
    /// </summary>
    /// <param name="parent">
    /// The parent of this object.
    /// </param>
    public FirewallRuleObjectRef(
        IAutosarObjectBase parent)
        : base(parent)
    {
    }

    #endregion // C'tors/D'tor

    #region Properties

    #region IFirewallRuleObjectRef interface
    /// <summary>
    /// Property Dest.
    /// See also <see cref="IFirewallRuleObjectRef.Dest">
    /// IFirewallRuleObjectRef.Dest</see>
    /// </summary>
    public FirewallRuleSubtypesEnum Dest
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

    /// <summary>
    /// Property BlueprintValue.
    /// See also <see cref="IFirewallRuleObjectRef.BlueprintValue">
    /// IFirewallRuleObjectRef.BlueprintValue</see>
    /// </summary>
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

    /// <summary>
    /// Property Target.
    /// See also <see cref="IFirewallRuleObjectRef.Target">
    /// IFirewallRuleObjectRef.Target</see>
    /// </summary>
    public IFirewallRule Target
    {
        get
        {
            // If Dest has been changed to another kind, this yields null even though a referrable
            // is stored; the 'as' cast also yields null when the stored referrable is not an
            // IFirewallRule.
            return (Dest == FirewallRuleSubtypesEnum.FIREWALL_RULE) ?
                   TargetAsReferrable as IFirewallRule : null;
        }

        set
        {
            // The referrable is stored first and Dest second, so the next get sees a matching
            // pair; a null value is handed to the base as is and Dest is still set.
            TargetAsReferrable = value;
            Dest = FirewallRuleSubtypesEnum.FIREWALL_RULE;
        }
    }
    #endregion // IFirewallRuleObjectRef interface
    #endregion // Properties

    #region Methods

    #region IAutosarObjectBase interface
    /// <summary>
    /// Method AcceptVisitor.
    /// See also <see cref="IAutosarObjectBase.AcceptVisitor">
    /// IAutosarObjectBase.AcceptVisitor</see>
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        // A deleted reference is not visited; it has no children, so nothing further is descended
        // into.
        if (IsDeleted)
        {
            return;
        }
        visitor.Visit(this, role);
    }
    #endregion // IAutosarObjectBase interface

    #region Static methods on interface object

    /// <summary>
    /// Property TypeDescriptor.
    /// Actually this property returns an object that describes this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            // Built once on first access, then the same instance is returned to every caller.
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(
                                                         FirewallRuleObjectRef));
                _typeDescriptor.XsdName = "FirewallRuleObjectRef";
                _typeDescriptor.QualifiedName = "FirewallRuleObjectRef";
                _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";

                _typeDescriptor.RealizedInterfaceDescriptors.Add(
                    IFirewallRuleObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(
                    IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(
                    IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(
                    IAutosarObjectHelper.TypeDescriptor);

                // Only Dest and BlueprintValue are registered here: Dest from the firewall-rule
                // interface helper, BlueprintValue from the IRefHelper descriptor.
                _typeDescriptor.PropertyDescriptors.Add(
                    IFirewallRuleObjectRefHelper.TypeDescriptor.PropertyDescriptors[
                        "Dest"]);
                _typeDescriptor.PropertyDescriptors.Add(
                    IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }

            return _typeDescriptor;
        }
    }

    /// <summary>
    /// Method GetTypeDescriptor.
    /// See also <see cref="IAutosarObject.GetTypeDescriptor">
    /// IAutosarObject.GetTypeDescriptor</see>
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }

    /// <summary>
    /// Get the value of properties by name.
    /// </summary>
    /// <param name="propertyName">Property name</param>
    /// <param name="found">returns whether found or not</param>
    /// <returns>Property value</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        // Base class properties take precedence: a name the base knows never reaches the checks
        // below.
        var value = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
            return value;
        }

        if (propertyName == "Dest")
        {
            found = true;
            return Dest;
        }

        if (propertyName == "BlueprintValue")
        {
            found = true;
            return BlueprintValue;
        }

        // Unknown names end with found false and a null result.
        found = false;

        return null;
    }

    /// <summary>
    /// Set the value of properties by name.
    /// </summary>
    /// <param name="propertyName">Property name</param>
    /// <param name="value">New value of property</param>
    /// <returns>returns whether successfully set or not</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
        // Only names the base class does not handle fall through to this class's own properties.
        if (base.SetPropertyValue(propertyName, value))
        {
            return true;
        }

        if (propertyName == "Dest")
        {
            // Unboxing cast: a value that is not a FirewallRuleSubtypesEnum throws
            // InvalidCastException, and null throws NullReferenceException.
            Dest = (FirewallRuleSubtypesEnum)value;
            return true;
        }

        if (propertyName == "BlueprintValue")
        {
            // The 'as' cast turns a non-string value into null, which clears the blueprint value
            // instead of throwing.
            BlueprintValue = value as string;
            return true;
        }

        return false;
    }
    #endregion // Static methods on interface object
    #region IXmlFormat interface

    /// <summary>
    /// Method WriteAttributesAsXml.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
        base.WriteAttributesAsXml(xmlWriter);

        xmlWriter.WriteStartAttribute("DEST");
        // Enum names use underscores and the XML uses hyphens, so FIREWALL_RULE is written as
        // FIREWALL-RULE; DEST is always written, even if never assigned.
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
    /// Method ReadAttributesFromXml.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
        // The reader is expected to sit on a single attribute; base-class attributes are tried
        // first, then its local name selects which field is filled here.
        base.ReadAttributesFromXml(xmlReader);

        #region Process DEST attribute
        if (xmlReader.LocalName == "DEST")
        {
            FirewallRuleSubtypesEnum value;
            // Hyphens are turned back into underscores, reversing the write; if parsing fails,
            // Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(
                    xmlReader.ReadContentAsString().Replace("-", "_"),
                    out value, this, "Dest"))
            {
                Dest = value;
            }

            // Returning after a match skips the BLUEPRINT-VALUE check for this attribute.
            return;
        }
        #endregion // Process DEST attribute
        #region Process BLUEPRINT-VALUE attribute
        if (xmlReader.LocalName == "BLUEPRINT-VALUE")
        {
            // The raw attribute text is stored unchanged, with no hyphen mapping.
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
        }
        #endregion // Process BLUEPRINT-VALUE attribute
    }
    #endregion // IXmlFormat interface

    #endregion // Methods
}
}
