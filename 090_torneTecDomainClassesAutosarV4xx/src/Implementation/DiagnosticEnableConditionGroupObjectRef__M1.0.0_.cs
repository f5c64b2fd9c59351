namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   /// <summary>
   ///  This is the implementation of the domain class DiagnosticEnableConditionGroupObjectRef.
   ///</summary>
   public class DiagnosticEnableConditionGroupObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IDiagnosticEnableConditionGroupObjectRef, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
   {
       #region Constructors 
 
       /// <summary>
       ///  Initializes a new instance of the DiagnosticEnableConditionGroupObjectRef class.
       ///</summary> 
       ///
       public DiagnosticEnableConditionGroupObjectRef()
       {
       }

       /// <summary>
       ///  Initializes a new instance of the DiagnosticEnableConditionGroupObjectRef class.
       ///</summary> 
       /// <param name="parent">The parent of this new instance.</param> 
       ///
       public DiagnosticEnableConditionGroupObjectRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
       {
       }
       #endregion //Constructors 
 
       #region Properties 
       /// <summary>
       /// Selects which subtype the Target getter casts to. It is written to XML as the DEST
       /// attribute.
       /// </summary>
       private DiagnosticEnableConditionGroupSubtypesEnum _dest;
       private string _blueprintValue;

       /// <summary>
       ///  Gets or sets the Dest property.
       ///</summary> 
       public DiagnosticEnableConditionGroupSubtypesEnum Dest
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
       /// <summary>
       ///  Gets or sets the BlueprintValue property.
       ///</summary> 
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
       #endregion //Properties 

       #region ReferenceProperties 

       /// <summary>
       ///  Gets or sets the Target property.
       ///</summary> 
       /// <remarks>As a setter, a polymorphic assignment to a reference needs to be done.</remarks>
       public IDiagnosticEnableConditionGroup Target
       {
           get
           {
               // Target is derived from Dest: any Dest other than
               // DIAGNOSTIC_ENABLE_CONDITION_GROUP yields null, even when TargetAsReferrable is
               // set.
               switch (Dest)
               {
                   case DiagnosticEnableConditionGroupSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_GROUP:
                       return TargetAsReferrable as IDiagnosticEnableConditionGroup;
                   default:
                       return null;
               };
           }
           set
           {
               // Assigning null still sets Dest, so a cleared target keeps its subtype marker.
               TargetAsReferrable = value;
               // Dest must follow the assignment so that the getter's switch finds the matching
               // case and returns the new value.
               this.Dest = DiagnosticEnableConditionGroupSubtypesEnum.DIAGNOSTIC_ENABLE_CONDITION_GROUP;
           }
       }
 
       #endregion //ReferenceProperties 

       #region Methods 
       /// <summary>
       ///  Takes a visitor.
       ///</summary> 
       public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
       {
           // A deleted reference is skipped entirely, so the visitor never sees it.
           if (this.IsDeleted) return;
           visitor.Visit<DiagnosticEnableConditionGroupObjectRef>(this, role);
       }

       #region Type descriptor 
 
       private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
 
       #region Public type descriptor 
 
       /// <summary> 
       ///  Gets the type descriptor containing the meta-information of this class, that is the In-vehicle Data Model meta-model point.
       ///</summary> 
       public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
       {
           get
           {
               // Lazy initialization without locking. Two threads arriving together may each build
               // a descriptor, and the last assignment wins.
               if (_typeDescriptor == null)
               {
                   _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticEnableConditionGroupObjectRef));
 
                   // sets metadata 
                   _typeDescriptor.XsdName = "DiagnosticEnableConditionGroupObjectRef";
                   _typeDescriptor.QualifiedName = "DiagnosticEnableConditionGroupObjectRef";
 
                   // sets base 
                   _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
 
                   // sets misc 
                   _typeDescriptor.LifeCycleStatus = "valid";
 
                   // realized interfaces 
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionGroupObjectRefHelper.TypeDescriptor);
                   // Interface descriptors are registered in order from most specific to most
                   // general.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
 
                   // properties 
                   _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                   _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
               }
               return _typeDescriptor;
           }
       }
       #endregion //Public type descriptor 
       #endregion //Type descriptor 

       /// <summary>
       ///  Returns the type descriptor of this instance.
       ///</summary> 
       public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
       {
           return TypeDescriptor;
       }

       /// <summary>
       ///  Gets the value of the property with name <paramref name="propertyName"/>.
       ///</summary> 
       public override object GetPropertyValue(string propertyName, ref bool found)
       {
            object value = base.GetPropertyValue(propertyName, ref found);
            // Base properties take precedence, so a base property with the same name would shadow
            // Dest or BlueprintValue.
            if (found) return value;


           switch (propertyName)
           {
               case "Dest":
                   found = true;
                   return this.Dest;
               case "BlueprintValue":
                   found = true;
                   return this.BlueprintValue;
           };
           // found is reset here because the base call may have left it set to any value.
           found = false;
           return null;

       }
       /// <summary>
       ///  Sets the value of the property with name <paramref name="propertyName"/>.
       ///</summary> 
       public override bool SetPropertyValue(string propertyName, object value)
       {
           if (base.SetPropertyValue(propertyName, value))
               return true;
           
           
           switch (propertyName)
           {
               case "Dest":
                   // An unboxing cast: a value that is not this enum type, including null, throws
                   // InvalidCastException.
                   this.Dest = (DiagnosticEnableConditionGroupSubtypesEnum)(value);
                   break;
               case "BlueprintValue":
                   // A non-string value is stored silently as null rather than rejected.
                   this.BlueprintValue = value as string;
                   break;
               default:
                   return false;
           }
           return true;
       }

       #region XML Format 
       /// <summary>
       ///  Writes the attributes of this instance to an Xml file.
       ///</summary> 
       /// <param name="xmlWriter">The Xml writer.</param>
       public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
       {
           base.WriteAttributesAsXml(xmlWriter);
           xmlWriter.WriteStartAttribute("DEST");
           // Enum member names use underscores and the XML form uses hyphens. For example,
           // DIAGNOSTIC_ENABLE_CONDITION_GROUP is written as DIAGNOSTIC-ENABLE-CONDITION-GROUP.
           // DEST is always written, even for the default enum value.
           xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
           xmlWriter.WriteEndAttribute();
           // A null BlueprintValue leaves out the attribute altogether, so reading it back keeps
           // the property null.
           if (BlueprintValue != null)
           {
               xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
               xmlWriter.WriteString(BlueprintValue);
               xmlWriter.WriteEndAttribute();
           }
       }
 
       /// <summary>
       ///  Reads the attributes of this instance from an Xml file.
       ///</summary> 
       /// <param name="xmlReader">The Xml reader.</param>
       public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
       {
           base.ReadAttributesFromXml(xmlReader);
           // This method is called with the reader positioned on one attribute, and it dispatches
           // on that attribute's name. Unknown names are ignored.
           switch (xmlReader.LocalName)
           {
               case "DEST":
                   DiagnosticEnableConditionGroupSubtypesEnum _DestValue;
                   // Reverses the underscore-to-hyphen mapping used on write. If parsing fails,
                   // Dest keeps its previous value.
                   if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<DiagnosticEnableConditionGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _DestValue, this, "Dest"))
                       Dest = _DestValue;
                   break;
               case "BLUEPRINT-VALUE":
                   BlueprintValue = xmlReader.ReadContentAsString();
                   break;
           }
       }
       #endregion //XML Format 
       #endregion //Methods 
   }
}
