/*
 * Models a reference to a client-server operation: it holds a destination kind (Dest) and an
 * optional blueprint string beside the target kept by the AutosarObjectRef base. Target yields the
 * referenced object only while Dest names the operation kind, and setting Target also sets Dest to
 * that kind. Generic property access and XML attribute reading and writing each let the base class
 * go first, then handle Dest and BlueprintValue as the DEST and BLUEPRINT-VALUE attributes. A
 * lazily built, shared type descriptor lists the realized interfaces and these two properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// ClientServerOperationObjectRef
   /// </summary>
   public class ClientServerOperationObjectRef : AutosarObjectRef, IClientServerOperationObjectRef
   {
      /// <summary>
      /// Starts at the enum's default value, so DEST is written even when Dest was never assigned.
      /// </summary>
      private ClientServerOperationSubtypesEnum _dest = default(ClientServerOperationSubtypesEnum);
      /// <summary>
      /// Null means absent, and WriteAttributesAsXml then omits BLUEPRINT-VALUE; an empty string is
      /// still written.
      /// </summary>
      private string _blueprintValue;
      /// <summary>
      /// Dest of IClientServerOperationObjectRef.
      /// </summary>
      public ClientServerOperationSubtypesEnum Dest { get => _dest; set => _dest = value; }
      /// <summary>
      /// BlueprintValue of IClientServerOperationObjectRef.
      /// </summary>
      public string BlueprintValue { get => _blueprintValue;  set => _blueprintValue = value; }
      public IClientServerOperation Target
      {
         get
         {
            // Any other Dest value hides the stored target, so Target returns null even when
            // TargetAsReferrable is set.
            if (Dest == ClientServerOperationSubtypesEnum.CLIENT_SERVER_OPERATION)
            {
               return TargetAsReferrable as IClientServerOperation;
            }
            return null;
         }
         set
         {
            // The explicit cast throws InvalidCastException for an object that does not implement
            // IAutosarReferrableObject; a null value passes the cast.
            TargetAsReferrable = (IAutosarReferrableObject)value;
            // Dest is set even when value is null, so afterwards Target returns whatever
            // TargetAsReferrable now holds.
            Dest = ClientServerOperationSubtypesEnum.CLIENT_SERVER_OPERATION;
         }
      }
      public ClientServerOperationObjectRef()
      {
      }
      public ClientServerOperationObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }
      /// <summary>
      /// Deleted references are skipped; otherwise only this object is handed to the visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;
         visitor.Visit(this, role);
      }
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Type descriptor for IClientServerOperationObjectRef.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and then kept in the static field, so every instance shares
            // one descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ClientServerOperationObjectRef));
               _typeDescriptor.XsdName = "ClientServerOperationObjectRef";
               _typeDescriptor.QualifiedName = "ClientServerOperationObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Realized interface: IClientServerOperationObjectRef
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
               // Realized interface: IAutosarObjectRef
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               // Realized interface: IRef
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               // Realized interface: IAutosarObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property: Dest
               _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               // Property: BlueprintValue
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      /// <summary>
      /// Names the base call finds win; only names it leaves unfound reach the Dest and
      /// BlueprintValue branches, and an unknown name ends with found false and null returned.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // First let implemented interfaces (and their base interfaces) try to handle the property.
         object handled = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return handled;
         // Otherwise try this type.
         else if (propertyName == "Dest")
         {
            found = true;
            return Dest;
         }
         else if (propertyName == "BlueprintValue")
         {
            found = true;
            return BlueprintValue;
         }
         else
         {
            found = false;
            return null;
         }
      }
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // First let implemented interfaces (and their base interfaces) try to handle the property.
         if (base.SetPropertyValue(propertyName, value))
            return true;
         // Otherwise try this type.
         if (propertyName == "Dest")
         {
            // Unboxing throws when value is null or of a type that cannot unbox to the enum.
            Dest = (ClientServerOperationSubtypesEnum)value;
            return true;
         }
         else if (propertyName == "BlueprintValue")
         {
            // A non-string value becomes null instead of throwing, which then drops the attribute
            // from the XML.
            BlueprintValue = value as string;
            return true;
         }
         else
         {
            return false;
         }
      }
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // Primitive attribute Dest
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores while the XML text uses hyphens, e.g.
         // CLIENT_SERVER_OPERATION is written as CLIENT-SERVER-OPERATION.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // Primitive attribute BlueprintValue
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // Handles the single attribute the reader is on; each branch reads only its own attribute
         // and returns, and unknown names are left untouched.
         base.ReadAttributesFromXml(xmlReader);
         // Attribute Dest of type ClientServerOperationSubtypesEnum.
         if (xmlReader.LocalName == "DEST")
         {
            ClientServerOperationSubtypesEnum val;
            // Reverses the write-side mapping, turning CLIENT-SERVER-OPERATION back into
            // CLIENT_SERVER_OPERATION; if parsing fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum<ClientServerOperationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
               Dest = val;
            return;
         }
         // Attribute BlueprintValue of type string.
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
   }
}
