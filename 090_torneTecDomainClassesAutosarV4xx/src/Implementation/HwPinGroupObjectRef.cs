/*
 * Represents a reference to a hardware pin group. It adds a destination kind and an optional
 * blueprint value to the reference data kept by the base class. The typed Target hands out the
 * base target only while the kind is HW_PIN_GROUP, and assigning it forces that kind. Both values
 * can be reached by name through the generic property accessors. They are stored as the DEST and
 * BLUEPRINT-VALUE XML attributes, with underscores in the enum name written as hyphens and turned
 * back on read.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class HwPinGroupObjectRef : AutosarObjectRef, IHwPinGroupObjectRef
   {
      #region Private fields

      /// <summary>
      /// Destination kind; it decides whether Target returns anything and is always written as
      /// DEST.
      /// </summary>
      private HwPinGroupSubtypesEnum _dest;
      /// <summary>
      /// Optional; while it is null, no BLUEPRINT-VALUE attribute is written.
      /// </summary>
      private string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Public members

      /// <summary>
      /// Initializes a new instance of the <see cref="HwPinGroupObjectRef"/> class.
      /// </summary>
      public HwPinGroupObjectRef()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="HwPinGroupObjectRef"/> class.
      /// </summary>
      /// <param name="parent">The parent of the object, used for object model navigation.</param>
      public HwPinGroupObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <inheritdoc/>
      public HwPinGroupSubtypesEnum Dest
      {
         get { return _dest; }
         set
         {
           _dest = value;
         }
      }

      /// <inheritdoc/>
      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set
         {
           _blueprintValue = value;
         }
      }

      /// <inheritdoc  />
      /// <remarks> Assigning a target of type different from the '<see cref="Dest"/>' attribute will change the value of the '<see cref="Dest"/>' attribute accordingly.</remarks>
      new public IHwPinGroup Target
      {
         get
         {
            // With any other kind, the getter yields null even if the base holds a target. A
            // target of another type also yields null through the as cast.
            if (Dest == HwPinGroupSubtypesEnum.HW_PIN_GROUP)
            {
                return (base.TargetAsReferrable) as IHwPinGroup;
            }
            return null;
         }
         set
         {
             // The kind is set after the target, even when the assigned value is null.
             base.TargetAsReferrable = value;
             Dest=HwPinGroupSubtypesEnum.HW_PIN_GROUP;
         }
      }

      /// <inheritdoc/>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         // A reference has no children to visit; a deleted one is skipped entirely.
         visitor.Visit(this, role);
      }
      #endregion

      #region ITypeHelper Members

      /// <summary>
      /// Gets the type descriptor for the <see cref="HwPinGroupObjectRef"/> class.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and cached. No Description is set, and the BlueprintValue
            // descriptor comes from the IRefHelper descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(HwPinGroupObjectRef));
               _typeDescriptor.XsdName = "HwPinGroupObjectRef";
               _typeDescriptor.QualifiedName = "HwPinGroupObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IHwPinGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
      #endregion

      #region IAutosarObjectBase members
      /// <inheritdoc/>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         // Only reached when the base did not know the name; any other name ends with found false
         // and null.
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
         found = false;
         return null;
      }

      /// <inheritdoc/>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "Dest")
         {
            // The value must be a boxed HwPinGroupSubtypesEnum, otherwise the cast throws
            // InvalidCastException.
            Dest = (HwPinGroupSubtypesEnum) value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A value that is not a string stores null.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      #endregion

      #region IXmlFormat Members

      /// <inheritdoc/>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         
         // Written every time, so HW_PIN_GROUP goes out as "HW-PIN-GROUP".
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString((Dest).ToString().Replace("_", "-"));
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
         // Looks only at the attribute the reader is positioned on; any other name is left to the
         // base call above.
         if (xmlReader.LocalName == "DEST")
         {
            HwPinGroupSubtypesEnum converted;
            // Hyphens become underscores before parsing, so "HW-PIN-GROUP" maps back to
            // HW_PIN_GROUP. If parsing fails, Dest keeps its earlier value.
            if (XmlFormatUtilities.TryParseEnum<HwPinGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out converted, this, "Dest"))
            {
               Dest = converted;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion // IXmlFormat members
   }
}
