/*
 * Holds a reference to an ACL object set, along with the kind of target it points to (Dest) and an
 * optional blueprint value. Target returns a value only when Dest is ACL_OBJECT_SET, and setting
 * Target sets Dest to that kind. Looking up a property by name, building the type descriptor and
 * reading or writing XML attributes all ask the base class first, then handle Dest and
 * BlueprintValue.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class AclObjectSetObjectRef : AutosarObjectRef, IAclObjectSetObjectRef
   {
      #region Privates
      AclObjectSetSubtypesEnum _dest;
      string _blueprintValue;
      #endregion
      #region Constructors
      public AclObjectSetObjectRef()
      {
      }
      public AclObjectSetObjectRef(IAutosarObjectBase parent)
         : base(parent)
      { 
      }
      #endregion
      #region Public Properties
      public AclObjectSetSubtypesEnum Dest { get { return _dest; } set { _dest = value; } }
      public string BlueprintValue { get { return _blueprintValue; } set { _blueprintValue = value; } }
      public IAclObjectSet Target
      {
         // Yields null when Dest names another subtype, even if a referrable is held, and also
         // when the held object is not an IAclObjectSet.
         get { return Dest == AclObjectSetSubtypesEnum.ACL_OBJECT_SET ? TargetAsReferrable as IAclObjectSet : default; }
         set
         {
            TargetAsReferrable = value;
            // Dest is set after the target so that a later get passes the getter's Dest check.
            Dest = AclObjectSetSubtypesEnum.ACL_OBJECT_SET;
         }
      }
      #endregion
      #region Overrides
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped, so visitors never see them.
         if (IsDeleted)
            return;
         visitor.Visit<AclObjectSetObjectRef>(this, role);
      }
      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and kept in a static field that all instances share.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(AclObjectSetObjectRef));
               _typeDescriptor.XsdName = "AclObjectSetObjectRef";
               _typeDescriptor.QualifiedName = "AclObjectSetObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAclObjectSetObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are looked up by name in the helper descriptors, so "Dest"
               // and "BlueprintValue" must exist there.
               _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
          return TypeDescriptor;
      }
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class answers first, so a base property with the same name shadows these
         // cases; an unknown name returns null with found set to false.
         object baseValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return baseValue;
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
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;
         switch (propertyName)
         {
            case "Dest":
               // The unboxing cast throws when value is not an AclObjectSetSubtypesEnum, whereas
               // the as cast below turns a non-string value into null.
               Dest = (AclObjectSetSubtypesEnum) value;
               return true;
            case "BlueprintValue":
               BlueprintValue = value as string;
               return true;
            default:
               return false;
         }
      }
      #endregion
      #region IXmlFormat
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores and the XML form uses hyphens, so ACL_OBJECT_SET is written
         // as ACL-OBJECT-SET; DEST is always written, but BLUEPRINT-VALUE only when it is
         // non-null.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            // Reverses the write mapping, turning hyphens back into underscores; when TryParseEnum
            // returns false, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum<AclObjectSetSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out AclObjectSetSubtypesEnum e, this, "Dest"))
               Dest = e;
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
