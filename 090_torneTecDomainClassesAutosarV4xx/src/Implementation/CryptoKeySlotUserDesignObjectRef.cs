/*
 * Holds a typed reference to a crypto key slot user design. It keeps a Dest enum that names the
 * target's kind, an optional blueprint value, and the target object stored in the base class's
 * TargetAsReferrable. Target returns the stored object only when Dest is
 * CRYPTO_KEY_SLOT_USER_DESIGN, and setting Target sets Dest to match. Dest and BlueprintValue can
 * also be reached by name through the type descriptor and the Get/SetPropertyValue switches. In
 * XML they appear as the DEST and BLUEPRINT-VALUE attributes, after the base class's attributes.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <c cpp:decl="class">%CryptoKeySlotUserDesignObjectRef</c> implementation.
  /// <remarks>
  /// Note: In order to create an instance of this class, please use the appropriate
  /// <see cref="IFactory">factory</see> method
  /// <see cref="IV4xxFactory.CreateCryptoKeySlotUserDesignObjectRef">CreateCryptoKeySlotUserDesignObjectRef</see>.
  /// </remarks>
  public class CryptoKeySlotUserDesignObjectRef : AutosarObjectRef, ICryptoKeySlotUserDesignObjectRef 
  {
    /// <summary>
    /// Holds the enum's default value until it is set through Dest, Target or the DEST attribute.
    /// </summary>
    private CryptoKeySlotUserDesignSubtypesEnum _dest;
    /// <summary>
    /// While this is null, no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private String _blueprintValue;

    /// <summary>
    /// Class constructor
    /// </summary>
    public CryptoKeySlotUserDesignObjectRef()
    {
    }

    /// <summary>
    /// Class constructor with a parent parameter.
    /// </summary>
    /// <param name="parent">Parent object which will be set as <c cs="property">Parent</c> for this instance.</param>
    public CryptoKeySlotUserDesignObjectRef(IAutosarObjectBase parent) :
      base (parent)
    {
    }

    /// <inheritdoc/> 
    public CryptoKeySlotUserDesignSubtypesEnum Dest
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

    /// <inheritdoc/> 
    public String BlueprintValue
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

    /// <inheritdoc/> 
    public ICryptoKeySlotUserDesign Target
    {
      get
      {
        // Dest acts as a guard: if it names another kind, the getter returns null even when
        // TargetAsReferrable holds an object. The as-cast also yields null for an object of
        // another type.
        switch (Dest)
        {
        case CryptoKeySlotUserDesignSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN:
          return TargetAsReferrable as ICryptoKeySlotUserDesign;
        default:
          return null;
        }
      }
      set
      {
        TargetAsReferrable = value;
        // Dest is set after the target so that a later read of Target passes the switch above;
        // assigning null still sets Dest.
        Dest = CryptoKeySlotUserDesignSubtypesEnum.CRYPTO_KEY_SLOT_USER_DESIGN;
      }
    }

    /// <inheritdoc/> 
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted == true) { return; }
      // A reference has no child objects, so only the reference itself is visited and the
      // visitor's level is left unchanged.
      visitor.Visit(this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <inheritdoc/> 
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and then shared by every instance.
        if(_typeDescriptor == null)
        {
          // Create type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoKeySlotUserDesignObjectRef));
          _typeDescriptor.XsdName = "CryptoKeySlotUserDesignObjectRef";
          _typeDescriptor.QualifiedName = "CryptoKeySlotUserDesignObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotUserDesignObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotUserDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc/> 
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <inheritdoc/> 
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // call base class
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) { return value; }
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
          break;
      }
      return null;
    }

    /// <inheritdoc/> 
    public override bool SetPropertyValue(string propertyName, object value) 
    {
      // call base class
      bool result = base.SetPropertyValue(propertyName, value);
      if (result == true) { return result; }
      switch (propertyName)
      {
        case "Dest":
          // The unboxing cast throws for null or for a boxed value of another type, instead of
          // returning false.
          Dest = (CryptoKeySlotUserDesignSubtypesEnum)value;
          result = true;
          break;
        case "BlueprintValue":
          // A non-string value becomes null through the as-cast, which removes the attribute from
          // output.
          BlueprintValue = value as String;
          result = true;
          break;
        default:
          result = false;
          break;
      }
      return result;
    }


    /// <inheritdoc/> 
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, with the enum name's underscores turned into hyphens, so
      // CRYPTO_KEY_SLOT_USER_DESIGN is written as CRYPTO-KEY-SLOT-USER-DESIGN.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <inheritdoc/> 
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Handles the attribute the reader is positioned on; other attribute names are ignored here.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
            CryptoKeySlotUserDesignSubtypesEnum value;
            // Reverses the write mapping by turning hyphens back into underscores; if TryParseEnum
            // fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum<CryptoKeySlotUserDesignSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
            { Dest = value; }
            break;
          }
        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
  }
}
