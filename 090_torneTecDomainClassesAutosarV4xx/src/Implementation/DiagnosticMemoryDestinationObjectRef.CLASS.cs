/*
 * Holds a typed reference to a diagnostic memory destination, together with a subtype tag (Dest)
 * and an optional blueprint value, and exposes them to generic tooling. Setting Target stores the
 * object through the base reference and derives Dest from the object's interface. Reading Target,
 * or one of the TargetAs views, casts the stored object back. Dest and BlueprintValue can be
 * reached by name through the property access overrides and are listed in the type descriptor. The
 * XML methods write Dest as the DEST attribute and read it back, mapping underscores to hyphens
 * and back.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Object reference class
   /// Valid target types are: 
   /// DiagnosticMemoryDestinationMirror
   /// DiagnosticMemoryDestinationPrimary
   /// DiagnosticMemoryDestinationUserDefined
   /// </summary>
   public class DiagnosticMemoryDestinationObjectRef : AutosarObjectRef, IDiagnosticMemoryDestinationObjectRef
   {
      #region Member Variables

      /// <summary>
      /// Subtype tag that the Target getter switches on and that is written as the DEST attribute;
      /// the Target setter sets it from the assigned object.
      /// </summary>
      private DiagnosticMemoryDestinationSubtypesEnum _dest;
      /// <summary>
      /// Optional text; when it is null, the BLUEPRINT-VALUE attribute is left out on write.
      /// </summary>
      private string _blueprintValue;

      #endregion

      #region Initialization

      /// <summary>
      /// Default constructor.
      /// </summary>
      public DiagnosticMemoryDestinationObjectRef() { }

      /// <summary>
      /// Constructor. Assigns given parent.
      /// </summary>
      /// <param name="parent">Parent element</param>
      public DiagnosticMemoryDestinationObjectRef(IAutosarObjectBase parent) : base(parent) { }

      #endregion

      #region Properties

      /// <summary>
      /// Assigning Dest directly leaves the stored target untouched; only the Target setter derives
      /// Dest from the object.
      /// </summary>
      public DiagnosticMemoryDestinationSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value; }
      }
      
      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }

      /// <summary>
      /// Target of reference, type depends on sub-type of this object
      /// </summary>
      public IDiagnosticMemoryDestination Target
      {
         get
         {
            // Each of the four known tags returns the stored object cast to
            // IDiagnosticMemoryDestination; a Dest outside those tags yields null, and so does a
            // stored object that does not implement the interface, through the as cast.
            switch (this.Dest)
            {
              case DiagnosticMemoryDestinationSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_MIRROR: 
               return TargetAsReferrable as IDiagnosticMemoryDestination;
              case DiagnosticMemoryDestinationSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY: 
               return TargetAsReferrable as IDiagnosticMemoryDestination;
              case DiagnosticMemoryDestinationSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED: 
               return TargetAsReferrable as IDiagnosticMemoryDestination;
              case DiagnosticMemoryDestinationSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION: 
               return TargetAsReferrable as IDiagnosticMemoryDestination;
            }
            return null;
         }
         set
         {
            // The object is stored before Dest is chosen. The three subtype interfaces are checked
            // in order before the generic case, so a primary destination sets
            // DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY, and any other non-null object falls to
            // DIAGNOSTIC_MEMORY_DESTINATION.
            TargetAsReferrable = value;
            if (value is IDiagnosticMemoryDestinationMirror)
            {
               this.Dest = DiagnosticMemoryDestinationSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_MIRROR;
            }
            else if (value is IDiagnosticMemoryDestinationPrimary)
            {
               this.Dest = DiagnosticMemoryDestinationSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY;
            }
            else if (value is IDiagnosticMemoryDestinationUserDefined)
            {
               this.Dest = DiagnosticMemoryDestinationSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED;
            }
            else if (value != null)
            {
               this.Dest = DiagnosticMemoryDestinationSubtypesEnum.DIAGNOSTIC_MEMORY_DESTINATION;
            }
            else
            {
               // Reached only for a null value, which clears the stored target and keeps the
               // previous Dest.
               if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
         }
      }

      /// <summary>
      /// Returns the target object as instance of type IDiagnosticMemoryDestinationMirror.
      /// </summary>
      public IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror
      {
         // These views go through Target, so they return null when the object is of another
         // subtype or when Dest is not one of the known tags.
         get { return this.Target as IDiagnosticMemoryDestinationMirror; }
         set { this.Target = value; }
      }

      /// <summary>
      /// Returns the target object as instance of type IDiagnosticMemoryDestinationPrimary.
      /// </summary>
      public IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary
      {
         get { return this.Target as IDiagnosticMemoryDestinationPrimary; }
         set { this.Target = value; }
      }

      /// <summary>
      /// Returns the target object as instance of type IDiagnosticMemoryDestinationUserDefined.
      /// </summary>
      public IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined
      {
         get { return this.Target as IDiagnosticMemoryDestinationUserDefined; }
         set { this.Target = value; }
      }

      #endregion

      #region Methods

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are not visited at all.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
      }

      #endregion

      #region Type Descriptor

      private static ITypeDescriptor _typeDescriptor;

      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in the static field; later calls return the
            // same descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMemoryDestinationObjectRef));
               _typeDescriptor.XsdName = "DiagnosticMemoryDestinationObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticMemoryDestinationObjectRef";
               _typeDescriptor.Description = "Object reference class. Valid target types are:     DiagnosticMemoryDestinationMirror     DiagnosticMemoryDestinationPrimary     DiagnosticMemoryDestinationUserDefined";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Add property descriptors
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               // Dest's descriptor comes from the interface helper and BlueprintValue's from the
               // IRef helper, matching the names handled in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region Property access

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property with the same name wins; found is set
         // to false when neither level knows the name.
         object retVal = base.GetPropertyValue(propertyName, ref found);
         if (found) return retVal;

         if (propertyName == "Dest")
         {
            found = true;
            return (this.Dest);
         }
         if (propertyName == "BlueprintValue")
         {
            found = true;
            return (this.BlueprintValue);
         }
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
          if (base.SetPropertyValue(propertyName, value)) return true;
          
         if (propertyName == "Dest")
         {
            // The value is unboxed directly, so null or a value of an unrelated type throws,
            // whereas the BlueprintValue branch below turns any non-string into null.
            this.Dest = (DiagnosticMemoryDestinationSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            this.BlueprintValue = value as string;
            return true;
         }
         return false;
      }

      #endregion

      #region XmlFormat

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         {
            // Enum names become attribute text by swapping underscores for hyphens, so
            // DIAGNOSTIC_MEMORY_DESTINATION_MIRROR is written as
            // DIAGNOSTIC-MEMORY-DESTINATION-MIRROR; DEST is always written, even for the default
            // value.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         }
         xmlWriter.WriteEndAttribute();
         if (this.BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            {
               xmlWriter.WriteString(this.BlueprintValue);
            }
            xmlWriter.WriteEndAttribute();
         }
      }


      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Dispatched on the current attribute's local name; names other than DEST and
         // BLUEPRINT-VALUE are ignored here after the base call.
         switch(xmlReader.LocalName)
         {
            case "DEST":
            {
               DiagnosticMemoryDestinationSubtypesEnum val;
               // Hyphens are turned back into underscores before parsing, reversing the write
               // step; if parsing fails, Dest keeps its previous value.
               if (XmlFormatUtilities.TryParseEnum<DiagnosticMemoryDestinationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
               {
                  this.Dest = val;
               }
            }
            break;
            case "BLUEPRINT-VALUE":
            {
               // Read as raw text with no mapping, matching how it is written.
               this.BlueprintValue = xmlReader.ReadContentAsString();
            }
            break;
         }
      }

      #endregion
   }
}
