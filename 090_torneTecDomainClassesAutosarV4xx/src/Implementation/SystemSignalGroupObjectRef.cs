/*
 * Typed reference to a signal group. On top of its base reference, it stores a destination kind
 * and an optional blueprint value, and it exposes the target only while the destination kind is
 * the signal-group value. Both values are written and read as XML attributes. Generic tools reach
 * it through the cached type descriptor and the string-keyed property accessors, which defer to
 * the base class first.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The SystemSignalGroupObjectRef defines a type-safe reference to a SystemSignalGroup object in a given XML document.<br />Was &quot;ReferenceBase&quot; in AUTOSAR meta-model prior to R4.0.
   /// </summary>
   public class SystemSignalGroupObjectRef : AutosarObjectRef, ISystemSignalGroupObjectRef
   {
      /// <summary>
      /// Filled on the first read of TypeDescriptor and shared by every instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Default constructor. Should only be invoked by AUTOSARUNSERIALIZER or serialization functions.
      /// </summary>
      public SystemSignalGroupObjectRef()
      {
      }

      /// <summary>
      /// Constructs an instance of the SystemSignalGroupObjectRef class which is attached to the AUTOSAR object model hierarchy.
      /// </summary>
      /// <param name="parent">The parent object of this object.</param>
      public SystemSignalGroupObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <inheritdoc />
      public SystemSignalGroupSubtypesEnum Dest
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
      private SystemSignalGroupSubtypesEnum _dest;

      /// <inheritdoc />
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
      private string _blueprintValue;

      /// <inheritdoc />
      public ISystemSignalGroup Target
      {
         get
         {
            // The target is returned only while Dest holds the signal-group kind, and null
            // otherwise, even if a referrable object is set; a target of another type also yields
            // null through the 'as' cast.
            if (Dest == SystemSignalGroupSubtypesEnum.SYSTEM_SIGNAL_GROUP)
            {
               return base.TargetAsReferrable as ISystemSignalGroup;
            }
            return null;
         }
         set
         {
            // Setting a target also sets Dest, so a later read returns it; setting null still sets
            // Dest to the signal-group kind.
            base.TargetAsReferrable = value;
            Dest = SystemSignalGroupSubtypesEnum.SYSTEM_SIGNAL_GROUP;
         }
      }

      /// <inheritdoc />
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         // A reference has no children, so only the reference itself is visited and the level is
         // left unchanged.
         visitor.Visit(this, role);
      }

      /// <inheritdoc />
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SystemSignalGroupObjectRef));
               _typeDescriptor.XsdName = "SystemSignalGroupObjectRef";
               _typeDescriptor.QualifiedName = "SystemSignalGroupObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISystemSignalGroupObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISystemSignalGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <inheritdoc />
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <inheritdoc />
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object retVal = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return retVal;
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
         found = false;
         return null;
      }

      /// <inheritdoc />
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Dest")
         {
            // A direct cast, so a value that is not a boxed SystemSignalGroupSubtypesEnum throws
            // instead of being ignored.
            Dest = (SystemSignalGroupSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // Unlike Dest, a non-string value silently becomes null.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }

      /// <inheritdoc />
      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Underscores in the enum name become hyphens for XML, e.g. SYSTEM_SIGNAL_GROUP is
         // written as SYSTEM-SIGNAL-GROUP; DEST is always written, BLUEPRINT-VALUE only when it is
         // set.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <inheritdoc />
      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // The reader is positioned on one attribute; only DEST and BLUEPRINT-VALUE are handled
         // here, and any other name is left to the base call above.
         if (xmlReader.LocalName == "DEST")
         {
            SystemSignalGroupSubtypesEnum value;
            // Hyphens are turned back into underscores before parsing; if parsing fails, Dest
            // keeps its earlier value, and the helper is passed this object and the property name.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
            {
               Dest = value;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
   }
}
