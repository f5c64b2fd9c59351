using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Meta-Class representation class for 'DiagnosticRequestControlOfOnBoardDeviceClass'.
   /// </summary>
   public class DiagnosticRequestControlOfOnBoardDeviceClassObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef, IAutosarObjectRef
   {
      #region Fields
      
      static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Because this is a value-type field, it starts at the enum's zero value until it is
      /// assigned or read from XML.
      /// </summary>
      DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum _dest;
      string _blueprintValue;
      #endregion
      
      #region Constructors
      
      /// <summary>
      /// Constructor of class DiagnosticRequestControlOfOnBoardDeviceClassObjectRef.
      /// </summary>
      public DiagnosticRequestControlOfOnBoardDeviceClassObjectRef() : base()
      {}
      
      /// <summary>
      /// Constructor of class DiagnosticRequestControlOfOnBoardDeviceClassObjectRef.
      /// </summary>
      /// <param name="parent">The given parent.</param>
      public DiagnosticRequestControlOfOnBoardDeviceClassObjectRef(IAutosarObjectBase parent) : base(parent)
      {}
      
      #endregion
      
      #region Properties
      
      /// <summary>
      /// Meta-Model Definition: No documentation available.
      /// </summary>
      public DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum Dest
      {
         get { return _dest;}
         set { _dest = value;}
      }
      
      /// <summary>
      /// Meta-Model Definition: No documentation available.
      /// </summary>
      public string BlueprintValue
      {
         get { return _blueprintValue;}
         set { _blueprintValue = value;}
      }
      
      /// <summary>
      /// No documentation available.
      /// </summary>
      public IDiagnosticRequestControlOfOnBoardDeviceClass Target
      {
         get
         {
            // Target resolves only when Dest names this exact class. For any other Dest value it
            // is null, even if a target object is set.
            if (Dest == DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS)
            {
               return TargetAsReferrable as IDiagnosticRequestControlOfOnBoardDeviceClass;
            }
            return null;
         }
         set
         {
            // Assigning Target also forces Dest to the matching subtype, which keeps the getter
            // and the DEST attribute consistent.
            TargetAsReferrable = value;
            Dest = DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS;
         }
      }
      
      #endregion
      
      #region IAutosarObject Members
      
      /// <summary>
      /// Implements the pattern 'Visitor'.
      /// </summary>
      /// <param name="visitor">The visitor provided by the client.</param>
      /// <param name="role">The container's role for this instance.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Only this reference is visited. It has no children, so CurrentLevel is left unchanged.
         if (IsDeleted) return;
         visitor.Visit(this, role);
      }
      #endregion
      
      #region ITypeDescriptorProvider
      /// <summary>
      /// Gets the static type descriptor of the current meta-model meta class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestControlOfOnBoardDeviceClassObjectRef));
               // The XSD name equals the class name because references appear as elements named by
               // the owning role, such as ACCESS-PERMISSION-REF, not by a type-specific tag.
               _typeDescriptor.XsdName = @"DiagnosticRequestControlOfOnBoardDeviceClassObjectRef";
               _typeDescriptor.QualifiedName = @"DiagnosticRequestControlOfOnBoardDeviceClassObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      
      #endregion
      
      #region IReflectionProvider
      
      /// <summary>
      /// Gets the type descriptor of the current meta-model meta class.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      /// <summary>
      /// Property getter method.
      /// This method is use internally by the AUTOSAR framework.
      /// It must be public because it is accessed from different framework packages.
      /// Do not use this method from your applications.
      /// </summary>
      /// <param name="propertyName">The name of the property to retrieve.</param>
      /// <param name="found">True if the property with the given name was found.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return (result);
         }
         switch (propertyName)
         {
            case "Dest":
               found = true;
               return Dest;

            case "BlueprintValue":
               found = true;
               return BlueprintValue;

         }
         found = false;
         return null;
      }
      
      /// <summary>
      /// Property setter method.
      /// This method is use internally by the AUTOSAR framework.
      /// It must be public because it is accessed from different framework packages.
      /// Do not use this method from your applications.
      /// </summary>
      /// <param name="propertyName">The name of the property to set.</param>
      /// <param name="value">The value to set to the property with the given name.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         switch (propertyName)
         {
            case "Dest":
               // A direct cast is used, so a null value or a value of another type throws instead
               // of being ignored.
               Dest = (DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum)(value);
               return true;

            case "BlueprintValue":
               BlueprintValue = value as string;
               return true;

         }
         return false;
      }
      
      #endregion
      
      #region IXmlFormat
      
      /// <summary>
      /// Serializes attributes to an XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter to use.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // DEST is always written, even when it was never set, in which case the enum's default is
         // output. Underscores in member names become hyphens in the attribute text.
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
         xmlWriter.WriteEndAttribute();
         // A null BlueprintValue leaves the attribute out entirely, while an empty string still
         // writes it.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      
      /// <summary>
      /// Deserializes attributes from an XmlReader.
      /// </summary>
      /// <param name="xmlReader">The XmlReader to use.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Attributes are examined one at a time at the reader's current position. Each handled
         // name returns early so the base class result is not overridden.
         if (xmlReader.LocalName == "DEST")
         {
            DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum valueOfDest;
            // This reverses the hyphen-to-underscore mapping used when writing. An unknown value
            // leaves Dest unchanged.
            if (XmlFormatUtilities.TryParseEnum<DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOfDest, this, "Dest"))
            {
               Dest = valueOfDest;
            }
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
