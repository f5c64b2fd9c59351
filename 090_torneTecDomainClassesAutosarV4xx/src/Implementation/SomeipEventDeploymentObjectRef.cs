namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region using directives

   using System;
   using System.Diagnostics.CodeAnalysis;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   #endregion

   ///<summary>
   ///Implements <see cref="ISomeipEventDeploymentObjectRef"/>.
   ///</summary>
   [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
   public partial class SomeipEventDeploymentObjectRef : AutosarObjectRef, ISomeipEventDeploymentObjectRef
   {
      #region fields

      private SomeipEventDeploymentSubtypesEnum _dest; 
      private string _blueprintValue; 
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventDeploymentObjectRef"/> class.
      /// </summary>
      public SomeipEventDeploymentObjectRef()
      {
      }      

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventDeploymentObjectRef"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public SomeipEventDeploymentObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region properties

      /// <summary>
      /// The destination type. If fixed, this attribute shall be ignored. 
      /// </summary>
      public SomeipEventDeploymentSubtypesEnum Dest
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
      /// Some information describing the target of the reference from the perspective of a customer.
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
      /// Gets or sets the target object of this reference. Is cast to (parameter) type <see cref="ISomeipEventDeployment"/> because of enumeration <see cref="Dest"/>.
      /// This is a special property, no such property is present in the XML format.
      /// </summary>
      public ISomeipEventDeployment Target
      {
         get
         {
            // Target is typed only while Dest says the reference points at an event deployment;
            // any other Dest value yields null even when a referrable target is set.
            if (this.Dest == SomeipEventDeploymentSubtypesEnum.SOMEIP_EVENT_DEPLOYMENT)
            {
               return this.TargetAsReferrable as ISomeipEventDeployment;
            }
            // A target of another kind also yields null here, because the "as" cast fails rather
            // than throwing.
            return null;
         }
         set
         {
            // Setting the target also forces Dest, so a later read of Target returns what was set;
            // assigning null still leaves Dest set to the event deployment kind.
            this.TargetAsReferrable = value;
            this.Dest = SomeipEventDeploymentSubtypesEnum.SOMEIP_EVENT_DEPLOYMENT;
         }
      }

      #endregion

      #region methods

      /// <summary>
      /// Accepts <see cref="IVisitor" />s as part of the visitor pattern.
      /// </summary>
      /// <param name="visitor">The <see cref="IVisitor" />.</param>
      /// <param name="role">The role (optional).</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped entirely, so visitors never see objects already marked
         // for removal.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
      }

      ///<summary>
      ///Gets the <see cref="ITypeDescriptor"/> describing the type.
      ///</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Generated code.")]
         get 
         {
            // The descriptor is built once on first use and then cached for every instance; the
            // check is not locked, so two threads arriving first may each build one.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SomeipEventDeploymentObjectRef));
               _typeDescriptor.XsdName = "SomeipEventDeploymentObjectRef";
               _typeDescriptor.QualifiedName = "SomeipEventDeploymentObjectRef";
               // Base, interface and property descriptors must come from the same helper
               // descriptors the rest of the model uses, or lookups by name would not match.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipEventDeploymentObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipEventDeploymentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      ///<summary>
      ///Gets the type descriptor associated with this instance.
      ///</summary>
      ///<returns>The <see cref="ITypeDescriptor"/>.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      ///<summary>
      ///The getter for the property identified by <paramref name="propertyName"/>.
      ///</summary>
      ///<param name="propertyName">Name of the property.</param>
      ///<param name="found">Returns <see langword="false"/> if the given property name is invalid.</param>
      ///<returns>The property value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are tried first, so a name defined both here and in the base resolves
         // to the base value.
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         switch (propertyName)
         {
            case "Dest":
               found = true;
               return this.Dest;
            case "BlueprintValue":
               found = true;
               return this.BlueprintValue;
            default:
               found = false;
               return null;
         }
      }

      ///<summary>
      ///The setter for the property identified by <paramref name="propertyName"/>.
      ///</summary>
      ///<param name="propertyName">Name of the property.</param>
      ///<param name="value">The property value to set.</param>
      ///<returns>Returns <see langword="false"/> if the given property name is invalid.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         switch (propertyName)
         {
            case "Dest":
               // The cast throws if the value is not this enum type or is null; callers must pass
               // the enum itself.
               this.Dest = (SomeipEventDeploymentSubtypesEnum)value;
               return true;
            case "BlueprintValue":
               // A value that is not a string becomes null rather than failing.
               this.BlueprintValue = value as string;
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// Writes the attributes of this instance as XML.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores while the XML values use hyphens, e.g.
         // SOMEIP_EVENT_DEPLOYMENT is written as SOMEIP-EVENT-DEPLOYMENT.
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         // BLUEPRINT-VALUE is optional and is written only when set, whereas DEST is always
         // written.
         if (this.BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the XML content of the attributes and sets state accordingly.
      /// </summary>
      /// <param name="xmlReader">The XmlReader.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         switch (xmlReader.LocalName)
         {
            case "DEST":
               SomeipEventDeploymentSubtypesEnum dest;
               // Hyphens are turned back into underscores before parsing; when parsing fails, Dest
               // keeps its previous value and the failure is left to the utility to report.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
               {
                  this.Dest = dest;
               }
               break;
            case "BLUEPRINT-VALUE":
               this.BlueprintValue = xmlReader.ReadContentAsString();
               break;
         }
      }

      #endregion

   }   
}
