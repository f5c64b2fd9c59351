/*
 * Holds an object reference to an ECUC reference definition, tagged with a Dest kind. Setting
 * Target stores the referenced object and derives Dest from which definition interface it
 * implements; reading Target returns it only when Dest is one of nine known kinds. The typed
 * TargetAs properties are views over Target, and writing through them goes through the same Dest
 * derivation. The meta-model section exposes Dest and BlueprintValue to generic code by name. The
 * XML section writes and reads them as the DEST and BLUEPRINT-VALUE attributes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
 
   public class EcucAbstractReferenceDefObjectRef : AutosarObjectRef, IEcucAbstractReferenceDefObjectRef {
      
      #region --- Attributes --------------------------------
      /// <summary>
      /// Kind tag of the referenced definition. It starts at the enum's zero value until Dest or
      /// Target is assigned, and it is written to XML on every write.
      /// </summary>
      private EcucAbstractReferenceDefSubtypesEnum _dest;
      /// <summary>
      /// Optional value that is written to XML only when it is not null.
      /// </summary>
      private string _blueprintValue;
      #endregion
      
      #region --- Constructors -------------------------------
      public EcucAbstractReferenceDefObjectRef(): base() {
      }
      
      public EcucAbstractReferenceDefObjectRef(IAutosarObjectBase parent): base(parent) {
      }
      #endregion
      
      #region --- Properties ---------------------------------
      public EcucAbstractReferenceDefSubtypesEnum Dest {
         get { 
            return _dest; }
         set { 
            _dest = value; }
      }

      public string BlueprintValue {
         get { 
            return _blueprintValue; }
         set { 
            _blueprintValue = value; }
      }

      /// <summary>
      /// The getter returns the stored referrable as IEcucAbstractReferenceDef for each of the nine
      /// listed Dest values. For any other Dest value it returns null even if a target is stored,
      /// and the as-cast also yields null when the stored object is of another type.
      /// </summary>
      public IEcucAbstractReferenceDef Target {
         get { 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_URI_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_ABSTRACT_REFERENCE_DEF) { 
               return TargetAsReferrable as IEcucAbstractReferenceDef; } 
            return null; }
         set {
            // The target is stored before Dest is derived. A non-null value that does not
            // implement IAutosarReferrableObject fails this explicit cast with
            // InvalidCastException, so Dest is not touched.
            TargetAsReferrable = (IAutosarReferrableObject)value;
            // Dest is chosen by the first interface in this chain that the value implements. An
            // object matching several interfaces gets the earliest kind, so reordering the checks
            // changes the stored Dest. On null no branch assigns, so Dest keeps its previous value
            // while the target is cleared.
            if ((value) is IEcucChoiceReferenceDef) {
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF;
            } else if ((value) is IEcucForeignReferenceDef) {
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF;
            } else if ((value) is IEcucInstanceReferenceDef) {
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF;
            } else if ((value) is IEcucReferenceDef) {
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_REFERENCE_DEF;
            } else if ((value) is IEcucSymbolicNameReferenceDef) {
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
            } else if ((value) is IEcucUriReferenceDef) {
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_URI_REFERENCE_DEF;
            } else if ((value) is IEcucAbstractExternalReferenceDef) {
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF;
            } else if ((value) is IEcucAbstractInternalReferenceDef) {
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF;
            } else if ((value) != null) {
               // A non-null value that matches none of the specific interfaces is tagged with the
               // generic abstract kind.
               Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_ABSTRACT_REFERENCE_DEF;
            } else {
               if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
         } }

      /// <summary>
      /// Typed view of Target. It returns null when the target is a different kind. The setter goes
      /// through Target so that Dest stays in step with the stored object. The five properties
      /// below follow the same pattern.
      /// </summary>
      public IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef {
         get {
            return Target as IEcucChoiceReferenceDef;
         }
         set {
            Target = value;
         }
      }

      public IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef {
         get {
            return Target as IEcucForeignReferenceDef;
         }
         set {
            Target = value;
         }
      }

      public IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef {
         get {
            return Target as IEcucInstanceReferenceDef;
         }
         set {
            Target = value;
         }
      }

      public IEcucReferenceDef TargetAsEcucReferenceDef {
         get {
            return Target as IEcucReferenceDef;
         }
         set {
            Target = value;
         }
      }

      public IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef {
         get {
            return Target as IEcucSymbolicNameReferenceDef;
         }
         set {
            Target = value;
         }
      }

      public IEcucUriReferenceDef TargetAsEcucUriReferenceDef {
         get {
            return Target as IEcucUriReferenceDef;
         }
         set {
            Target = value;
         }
      }

      #endregion
      #region --- Methods ------------------------------------
      /// <summary>
      /// Deleted objects are skipped, so a visitor never sees a reference that was removed.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null) {
         if (IsDeleted) {
            return;
         }
         visitor.Visit(this, role);
      }

      #endregion
      #region --- Meta model ---------------------------------
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// The descriptor is built on first read, kept in the static field and reused afterwards. It
      /// chains to AutosarObjectRef's descriptor as its base and lists only Dest and BlueprintValue
      /// as its own properties.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               _typeDescriptor=new TypeDescriptor(typeof(EcucAbstractReferenceDefObjectRef));
               _typeDescriptor.XsdName="EcucAbstractReferenceDefObjectRef";
               _typeDescriptor.QualifiedName="EcucAbstractReferenceDefObjectRef";
               _typeDescriptor.Description="Object reference class. Valid target types are:     EcucChoiceReferenceDef     EcucForeignReferenceDef     EcucInstanceReferenceDef     EcucReferenceDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef";
               _typeDescriptor.BaseTypeDescriptor=AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus="valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractReferenceDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      
      public override ITypeDescriptor GetTypeDescriptor() {
         return TypeDescriptor;
      }
      
      /// <summary>
      /// The base class is asked first, so a name it recognises is answered there and never reaches
      /// the checks for Dest or BlueprintValue. Any other name sets found to false and returns
      /// null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found) {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) {
            return value;
         }
         if ("Dest" == propertyName) {
            found = true;
            return this.Dest;
         }
         if ("BlueprintValue" == propertyName) {
            found = true;
            return this.BlueprintValue;
         }
         found = false;
         return null;
      }
      
      /// <summary>
      /// The base class gets the first chance to handle the name. A true result means the property
      /// was handled. The Dest branch unboxes the value, so anything other than a boxed
      /// EcucAbstractReferenceDefSubtypesEnum throws. The BlueprintValue branch turns a non-string
      /// value into null.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value) {
         
         if (base.SetPropertyValue(propertyName, value)) {
            return true;
         }
         
         if ("Dest" == propertyName) {
            this.Dest = (EcucAbstractReferenceDefSubtypesEnum)(value);
            return true;
         }
         
         if ("BlueprintValue" == propertyName) {
            this.BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      #endregion
      #region --- XML Support --------------------------------
      public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
         base.WriteAttributesAsXml(xmlWriter);
         // DEST is always written. Underscores in the enum name become hyphens, so
         // ECUC_REFERENCE_DEF is written as "ECUC-REFERENCE-DEF".
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is omitted entirely when the field is null.
         if (null != _blueprintValue) {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(_blueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      
      /// <summary>
      /// The reader's current LocalName selects which attribute is handled, and the base class
      /// processes it first. Names other than DEST and BLUEPRINT-VALUE are left alone here.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader) {
         base.ReadAttributesFromXml(xmlReader);
         if ("DEST" == xmlReader.LocalName) {
            EcucAbstractReferenceDefSubtypesEnum value;
            // Hyphens are turned back into underscores, which reverses the writer's mapping. When
            // parsing fails, Dest keeps its current value.
            if (XmlFormatUtilities.TryParseEnum<EcucAbstractReferenceDefSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) {
               Dest = value;
            }
         } else 
         if ("BLUEPRINT-VALUE" == xmlReader.LocalName) {
            _blueprintValue = xmlReader.ReadContentAsString();
         }
      }
      #endregion

   }
}
