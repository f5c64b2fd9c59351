/*
 * A typed AUTOSAR reference whose DEST attribute names the kind of diagnostic SOVD bulk-data
 * element it points at, with an optional blueprint value. The Target property ties the referenced
 * object to DEST: setting it stores the object in the base class's TargetAsReferrable and fixes
 * DEST, while reading it returns the object only when DEST matches. A lazily built static type
 * descriptor lists Dest and BlueprintValue. Reflective get/set and XML attribute reading and
 * writing all let the base class act first, then handle these two properties by name.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The target of this reference must always be the legacy standard (non-blueprint form) DIAGNOSTIC-SOVD-BULK-DATA.
   /// </summary>
   public class DiagnosticSovdBulkDataObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDiagnosticSovdBulkDataObjectRef, IAutosarObjectRef
   {
      /// <summary>
      /// The attribute DEST.
      /// </summary>
      private DiagnosticSovdBulkDataSubtypesEnum _dest;
      /// <summary>
      /// The attribute BLUEPRINT-VALUE.
      /// </summary>
      private string _blueprintValue;
      /// <summary>
      /// Shared by all instances; null until TypeDescriptor is first read, then reused.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The parameterless constructor.
      /// </summary>
      public DiagnosticSovdBulkDataObjectRef() {}
      /// <summary>
      /// The parameterized constructor of the class {@link DiagnosticSovdBulkDataObjectRef}.
      /// </summary>
      public DiagnosticSovdBulkDataObjectRef(IAutosarObjectBase parent) : base(parent) {}
      /// <summary>
      /// The DEST.
      /// </summary>
      public DiagnosticSovdBulkDataSubtypesEnum Dest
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
      /// The BLUEPRINT-VALUE.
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
      /// The M2 recommended reference for IRef.Target. Use this reference for DEST of DIAGNOSTIC_SOVD_BULK_DATA if applicable.
      /// </summary>
      public IDiagnosticSovdBulkData Target
      {
         get
         {
            // Returns null when DEST names any other subtype, even if a target object is stored,
            // for example after reading a file whose DEST holds another value.
            if (Dest == DiagnosticSovdBulkDataSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA)
            {
               return TargetAsReferrable as IDiagnosticSovdBulkData;
            }
            else
            {
               return null;
            }
         }
         set
         {
            // The cast throws if value is not an IAutosarReferrableObject, while null passes
            // through. DEST is set afterwards in every case, so assigning null still sets DEST.
            TargetAsReferrable = (IAutosarReferrableObject)value;
            Dest = DiagnosticSovdBulkDataSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA;
         }
      }
      /// <summary>
      /// Calls back the visitor unless this reference is deleted.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped, so the visitor is never called for them.
         if (IsDeleted) return;
         visitor.Visit(this, role);
      }
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built only on the first read; later reads return the cached
            // instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdBulkDataObjectRef));
               _typeDescriptor.XsdName = "DiagnosticSovdBulkDataObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticSovdBulkDataObjectRef";
               // Linking the base descriptor lets inherited properties be found through the base
               // type.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdBulkDataObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are taken by name from the interface helper descriptors
               // instead of being created here.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdBulkDataObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
         // The base class gets the first chance, so a base property with the same name would hide
         // the local one.
         object value = base.GetPropertyValue(propertyName, ref found);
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
         // Unknown names report not found and yield null.
         found = false;
         return null;
      }
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) { return true; }
         if (propertyName == "Dest")
         {
            // Unboxing throws if value is null or of an unrelated type.
            Dest = (DiagnosticSovdBulkDataSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A non-string value becomes null, which later stops BLUEPRINT-VALUE from being
            // written.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // DEST is written on every call. Underscores in the enum name become hyphens, so
         // DIAGNOSTIC_SOVD_BULK_DATA is written as DIAGNOSTIC-SOVD-BULK-DATA.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // Written only when set. An empty string is still written.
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
         // The reader is positioned on a single attribute, identified by its local name.
         if (xmlReader.LocalName == "DEST")
         {
            DiagnosticSovdBulkDataSubtypesEnum value;
            // Hyphens are turned back into underscores to reverse the write mapping. If parsing
            // fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum<DiagnosticSovdBulkDataSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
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
