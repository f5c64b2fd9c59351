using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Generic reference implementation.
   /// </summary>
   public class PPortPrototypeObjectRef : AutosarObjectRef, IPPortPrototypeObjectRef
   {
      /// <summary>
      /// Default constructor, e.g. is called when object is instantiated using new operator
      /// </summary>
      public PPortPrototypeObjectRef()
      {
      }

      /// <summary>
      /// This constructor is called when an object is created while deserializing its parent
      /// </summary>
      public PPortPrototypeObjectRef(IAutosarObjectBase parent)
        : base(parent)
      {
      }

      /// <summary>
      /// Dest starts at the default value of the enum and is always written as the DEST attribute.
      /// </summary>
      private PPortPrototypeSubtypesEnum _dest;

      public PPortPrototypeSubtypesEnum Dest
      {
         get { return _dest; }
         set
         {
                _dest = value;
         }
      }

      private string _blueprintValue;

      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set
         {
                _blueprintValue = value;
         }
      }
      /// <summary>
      /// Target is returned only when Dest names the P-port subtype; for any other Dest the getter
      /// yields null even if a referrable is set.
      /// </summary>
      public IPPortPrototype Target
      {
         get
         {
            if (Dest == PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE) {
                return TargetAsReferrable as IPPortPrototype;
            }
            else {
               return null;
            }
         }
         set
         {
            // Assigning Target also sets Dest, so a value that was just assigned can be read back.
            TargetAsReferrable = value;
                Dest = PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE;
         }
      }

      /// <summary>
      /// Is called by the Accept method of a visitor. Visitor pattern.
      /// Derived types of visitable objects override this method in order
      /// to tell the visitor object that it can visit them
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted) {
            return;
         }
         visitor.Visit(this, role);
      }
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Returns a meta object describing this type (similar to a .NET type object)
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get {
            if (_typeDescriptor == null) {
               _typeDescriptor = new TypeDescriptor(typeof(PPortPrototypeObjectRef));
               _typeDescriptor.XsdName = "PPortPrototypeObjectRef";
               _typeDescriptor.QualifiedName = "PPortPrototypeObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortPrototypeObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IPPortPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns a meta object describing the type of this instance (similar to the .NET GetType method)
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) {
             return value;
         }
         // default value handling for IPPortPrototypeObjectRef interface
         if (propertyName == "Dest") {
            found = true;
            return Dest;
         }
         // default value handling for IRef interface
         if (propertyName == "BlueprintValue") {
            found = true;
            return BlueprintValue;
         }
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) {
             return true;
         }
         // default setter handling for IPPortPrototypeObjectRef interface
         if (propertyName == "Dest") {
            // The direct cast throws if the value is not a boxed PPortPrototypeSubtypesEnum.
            Dest = (PPortPrototypeSubtypesEnum)value;
            return true;
         }
         // default setter handling for IRef interface
         if (propertyName == "BlueprintValue") {
            // A value that is not a string is stored as null, which leaves the BLUEPRINT-VALUE
            // attribute out when writing.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }

      /// <summary>
      /// Writes the attribute-elements of this class to xml.
      /// </summary>
      /// <param name="xmlWriter">xml output</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // Attribute
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores and the XML uses hyphens, so P_PORT_PROTOTYPE is written as
         // P-PORT-PROTOTYPE; the reader reverses this mapping.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // A null BlueprintValue writes no attribute, while an empty string still writes an empty
         // attribute.
         if (BlueprintValue != null) {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // This is called once per attribute, with the reader positioned on that attribute.
         if (xmlReader.LocalName == "DEST") {
            PPortPrototypeSubtypesEnum enumVal;
            // On a parse failure Dest keeps its previous value; the failure is passed to
            // TryParseEnum together with this object and the property name.
            if (XmlFormatUtilities.TryParseEnum<PPortPrototypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "Dest")) {
                Dest = enumVal;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
   }
}
