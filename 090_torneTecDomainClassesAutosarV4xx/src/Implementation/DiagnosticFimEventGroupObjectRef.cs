/*
 * Holds a typed reference to a FIM event group. The target itself is kept in TargetAsReferrable
 * from the base class, while Dest records the destination type and BlueprintValue an optional
 * text. Target returns a value only when Dest names the event group type, and setting Target fixes
 * Dest to that type. Both fields round-trip through XML attributes, with enum names in hyphen
 * form, and through name-based property get and set.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;


   public class  DiagnosticFimEventGroupObjectRef : AutosarObjectRef, IDiagnosticFimEventGroupObjectRef
   {
      #region Private fields
      /// <summary>
      /// Starts at the enum's default value until set, and is always written as the DEST attribute.
      /// </summary>
      private DiagnosticFimEventGroupSubtypesEnum _dest;
      /// <summary>
      /// Optional; when it is null, no BLUEPRINT-VALUE attribute is written.
      /// </summary>
      private string _blueprintValue;
      #endregion  // Private fields

      #region SDK constructors

      public DiagnosticFimEventGroupObjectRef()
      {
      }
      public DiagnosticFimEventGroupObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion // SDK constructors

      #region Public properties

 
        public DiagnosticFimEventGroupSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }

      #endregion  // Public properties

      #region IDiagnosticFimEventGroupObjectRef members
      
      public IDiagnosticFimEventGroup Target
      {
          get
          {
              // The target is returned only when Dest is DIAGNOSTIC_FIM_EVENT_GROUP. For any other
              // Dest the result is null even if a target is stored, and the as cast also gives
              // null for a stored object of another type.
              switch (Dest)
              {
                  case DiagnosticFimEventGroupSubtypesEnum.DIAGNOSTIC_FIM_EVENT_GROUP:
                      return this.TargetAsReferrable as IDiagnosticFimEventGroup;
                  default:
                      return null;
             }
         }
         set
         {
            // Storing the target also sets Dest, so a later read through the getter finds the
            // matching type.
            TargetAsReferrable = value;
            Dest = DiagnosticFimEventGroupSubtypesEnum.DIAGNOSTIC_FIM_EVENT_GROUP;
         }
      }
      #endregion // IDiagnosticFimEventGroupObjectRef members  
#region AcceptVisitor
public override void AcceptVisitor(IVisitor visitor, string role = null)
{
   // A reference is a leaf: deleted ones are skipped, and no children are visited, so CurrentLevel
   // is left unchanged.
   if (this.IsDeleted) return;
   visitor.Visit(this, role);
}
#endregion


      #region Meta info

      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets an object that contains the meta data of the class that contains it. (see also interface ITypeDescriptor)
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and then cached for every instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimEventGroupObjectRef));
               _typeDescriptor.XsdName = "DiagnosticFimEventGroupObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticFimEventGroupObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimEventGroupObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor); 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimEventGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns an object that contains the meta data of the class. (see also the interface ITypeDescriptor)
      /// </summary>
      /// <returns>ITypeDescriptor object</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

        #endregion

        #region Property access methods

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are looked up first, so an inherited name with the same spelling
            // takes precedence.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) return obj;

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
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "Dest")
            {
                // The unboxing cast needs a boxed DiagnosticFimEventGroupSubtypesEnum; any other
                // value type, or null, throws.
                Dest = (DiagnosticFimEventGroupSubtypesEnum) value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, which drops the attribute on the next write.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion


      #region XML format
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Underscores in the enum name become hyphens, so DIAGNOSTIC_FIM_EVENT_GROUP is written
         // as DIAGNOSTIC-FIM-EVENT-GROUP.
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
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
         // Handles only the attribute the reader is currently on, after the base has had its turn,
         // and returns once that attribute is handled.
         if (xmlReader.LocalName == "DEST")
         {
             DiagnosticFimEventGroupSubtypesEnum enumVal;
             // Hyphens are turned back into underscores before parsing; if TryParseEnum reports
             // failure, Dest is not assigned and keeps its previous value.
             if (XmlFormatUtilities.TryParseEnum<DiagnosticFimEventGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "Dest"))
             {
                 Dest = enumVal;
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
