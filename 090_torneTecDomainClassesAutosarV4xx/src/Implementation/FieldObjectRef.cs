/*
 * Models a typed reference to a field. It stores a destination kind (Dest), an optional blueprint
 * value and the referenced target, which it keeps in the base class's TargetAsReferrable. A cached
 * type descriptor, string-keyed property get and set, and XML attribute read and write expose the
 * two local values to generic tooling and serialization, always trying the base class first.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class FieldObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IFieldObjectRef
   {
      /// <summary>
      /// Tells which kind of element the reference points to; Target only returns something while
      /// this is FIELD.
      /// </summary>
      private FieldSubtypesEnum _dest;
      private string _blueprintValue;
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
   
      public FieldObjectRef()
      {
      }
   
      public FieldObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
         : base(parent)
      {
      }
   
      public FieldSubtypesEnum Dest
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
      /// Gives null both when Dest is not FIELD and when the stored target is not an IField.
      /// </summary>
      public IField Target
      {
         get
         {
            if (Dest == FieldSubtypesEnum.FIELD)
            {
               return TargetAsReferrable as IField;
            }
            return null;
         }
         set
         {
            // Assigning a target also sets Dest to FIELD, even when the value is null.
            TargetAsReferrable = value;
            Dest = FieldSubtypesEnum.FIELD;
         }
      }
   
      /// <summary>
      /// A deleted reference is skipped; a live one reports only itself, since it has no children
      /// to visit.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }
   
      /// <summary>
      /// Built on first access and then cached in a static field shared by all instances. It links
      /// to the base descriptor and lists the realized interfaces, and it takes the Dest and
      /// BlueprintValue property descriptors from the helper descriptors instead of creating new
      /// ones.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FieldObjectRef));
               _typeDescriptor.XsdName = "FieldObjectRef";
               _typeDescriptor.QualifiedName = "FieldObjectRef";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
   
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
   
      /// <summary>
      /// The two local names are only checked when the base class did not know the name; any other
      /// name ends with found set to false and null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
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
   
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Dest")
         {
            // The value is unboxed, so null or an object of an unrelated type throws here.
            Dest = (FieldSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A value that is not a string sets BlueprintValue to null instead of failing.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
   
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // DEST is always written, as the enum member's name; BLUEPRINT-VALUE is left out when it
         // is null.
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(this.Dest.ToString());
         xmlWriter.WriteEndAttribute();
         if (this.BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
   
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Each call handles the attribute the reader stands on; if DEST holds text that does not
         // parse as a FieldSubtypesEnum, Dest keeps its previous value.
         if (xmlReader.LocalName == "DEST")
         {
            FieldSubtypesEnum dest;
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out dest, this, "Dest"))
            {
               this.Dest = dest;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
   }
}
