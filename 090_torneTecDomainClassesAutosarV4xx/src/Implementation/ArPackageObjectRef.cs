using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Generic class for "ArPackageObjectRef" which is defined in schema.
   /// </summary>
   public class ArPackageObjectRef
      : AutosarObjectRef, GalroDorPackageObjectRef
   {
      /// <summary>
      /// The field defaults to the enum's zero value until DEST is set or read.
      /// </summary>
      private ArPackageSubtypesEnum _dest;
      /// <summary>
      /// Null means the BLUEPRINT-VALUE attribute is not written to XML.
      /// </summary>
      private String _blueprintValue = null;
      /// <summary>
      /// This is built lazily and shared by all instances. The check is not locked, so concurrent
      /// first use may build it more than once.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Constructor.
      /// </summary>
      public ArPackageObjectRef()
      {
      }
      /// <summary>
      /// Constructor taking the parent element as argument.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public ArPackageObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #region ArPackageObjectRef

      #region Properties

      /// <summary>
      /// Gets or sets the attribute 'DEST'.
      /// </summary>
      public ArPackageSubtypesEnum Dest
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
      /// Gets or sets the attribute 'BLUEPRINT-VALUE'.
      /// </summary>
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

      /// <summary>
      /// Gets or sets the referenced item. Alternatively the reference can be accessed untyped or typed through members 
      /// <see cref="IRef.Target"/>
      /// or <see cref="IAutosarObjectRef.Target"/>.
      /// </summary>
      public GalroDorPackage Target
      {
         get
         {
            // The untyped target is returned only when Dest says AR_PACKAGE. Any other Dest gives
            // null even if a target is stored.
            if (Dest == ArPackageSubtypesEnum.AR_PACKAGE)
            {
               return TargetAsReferrable as GalroDorPackage;
            }
            return null;
         }
         set
         {
            // Setting the target also forces Dest to AR_PACKAGE, even when value is null.
            TargetAsReferrable = value;
            Dest = ArPackageSubtypesEnum.AR_PACKAGE;
         }
      }
      #endregion
      /// <summary>
      /// Implementation of the visitor pattern.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped, so visitors never see them.
         if (IsDeleted)
         {
            // don't visit already deleted objects.
            return;
         }
         visitor.Visit(this, role);
      }

      /// <summary>
      /// Gets a type descriptor for this type.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ArPackageObjectRef));
               _typeDescriptor.XsdName = @"ArPackageObjectRef";
               _typeDescriptor.QualifiedName = @"ArPackageObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // The realized interfaces and property descriptors must list Dest and
               // BlueprintValue so generic tooling finds the same properties handled by
               // Get/SetPropertyValue.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorPackageObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(GalroDorPackageObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Gets the type descriptor for this type.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the property with specified name in invariant format.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence, so a base property with the same name would hide these
         // cases.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case @"Dest":
               found = true;
               return Dest;
            case @"BlueprintValue":
               found = true;
               return BlueprintValue;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of property with specified name from a string that must be in invariant format.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case @"Dest":
               // A direct cast is used here, so a value that is not this enum type throws
               // InvalidCastException.
               Dest = (ArPackageSubtypesEnum)value;
               return true;
            case @"BlueprintValue":
               // A non-string value silently becomes null, which clears the attribute.
               BlueprintValue = value as string;
               return true;
         }
         return false;
      }

      /// <summary>
      /// Write attributes to xml file.
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores where the XML uses hyphens. For example, AR_PACKAGE is
         // written as "AR-PACKAGE".
         xmlWriter.WriteString(Dest.ToString().Replace('_', '-'));
         xmlWriter.WriteEndAttribute();
         // DEST is always written, while BLUEPRINT-VALUE is written only when it is non-null.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Read attributes from xml file.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // The reader is positioned on one attribute per call, so each branch handles a single
         // name and returns.
         if (xmlReader.LocalName == @"DEST")
         {
            ArPackageSubtypesEnum dest;
            // Hyphens are turned back into underscores before parsing, reversing the write. If the
            // parse fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace(@"-", @"_"), out dest, this, @"Dest"))
            {
               Dest = dest;
            }
            return;
         }
         if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion
   }
}
