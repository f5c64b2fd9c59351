using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Autosar 4.0.3: PostBuildVariantCriterionValueSetObjectRef in AUTOSAR  403
    /// </summary>
    public class PostBuildVariantCriterionValueSetObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IPostBuildVariantCriterionValueSetObjectRef
    {
        #region Private fields
        private torneTec.DomainClasses.Autosar.V4xx.PostBuildVariantCriterionValueSetSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PostBuildVariantCriterionValueSetObjectRef"/> class.
        /// </summary>
        public PostBuildVariantCriterionValueSetObjectRef()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PostBuildVariantCriterionValueSetObjectRef"/> class.
        /// </summary>
        /// <param name="parent">Parent element.</param>
        public PostBuildVariantCriterionValueSetObjectRef(IAutosarObjectBase parent)
            : base(parent)
        { }
        #endregion
        #region IPostBuildVariantCriterionValueSetObjectRef Members
        /// <summary>
        /// Gets or sets a value of <see cref="V4xx.PostBuildVariantCriterionValueSetSubtypesEnum"/> for Dest.
        /// </summary>
        /// <remarks>
        /// Types:
        /// - PostBuildVariantCriterionValueSetSubtypesEnum (Required)
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V4xx.PostBuildVariantCriterionValueSetSubtypesEnum Dest
        {
          get { return _dest; }
          set
          {
              _dest = value;
          }
        }

        /// <summary>
        /// Gets or sets a <see cref="string"/> value for BlueprintValue.
        /// </summary>
        public string BlueprintValue
        {
          get { return _blueprintValue; }
          set
          {
              _blueprintValue = value;
          }
        }

        /// <summary>
        /// Gets a value of <see cref="IPostBuildVariantCriterionValueSet"/> for Target.
        /// </summary>
        /// <remarks>
        /// Types:
        /// - PostBuildVariantCriterionValueSet (Required)
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V4xx.IPostBuildVariantCriterionValueSet Target
        {
          get
          {
            // Target is exposed only while Dest names the value-set subtype; under any other Dest
            // value the getter returns null even when a referrable is set.
            if (Dest == PostBuildVariantCriterionValueSetSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET)
              return TargetAsReferrable as IPostBuildVariantCriterionValueSet;
            return null;
          }
          set
          {
            // The referrable is stored first and Dest is then forced to the value-set subtype, so
            // a later get of Target returns what was just assigned.
            TargetAsReferrable = value;
            Dest = PostBuildVariantCriterionValueSetSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET;
          }
        }
        #endregion
        #region Methods
        #region IVisitable Members
        /// <summary>
        /// Accept method of the visitor design pattern.
        /// </summary>
        /// <param name="visitor">An object implenting the <see cref="IVisitor"/> interface.</param>
        /// <param name="role">Role of this object in the containing object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
          // Deleted objects are skipped entirely, so the visitor never sees them.
          if (IsDeleted)
              return;

          visitor.Visit(this, role);
        }
        #endregion
        #endregion
        #region AutosarObjectBase Members
        #region ITypeDescriptor Support
        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        /// <value>The <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> containing
        /// the meta data of this class.</value>
        public new static ITypeDescriptor TypeDescriptor
        {
          get
          {
            // The descriptor is built lazily on first access and kept in a static field. There is
            // no lock, so two threads arriving at once may each build one, and the last assignment
            // wins.
            if (_typeDescriptor == null)
            {
              _typeDescriptor = new TypeDescriptor(typeof(PostBuildVariantCriterionValueSetObjectRef));
              _typeDescriptor.XsdName = "PostBuildVariantCriterionValueSetObjectRef";
              _typeDescriptor.QualifiedName = "PostBuildVariantCriterionValueSetObjectRef";
              // The base descriptor is linked so that metadata lookups can walk from this type up
              // to AutosarObjectRef.
              _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPostBuildVariantCriterionValueSetObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPostBuildVariantCriterionValueSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
              _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }

            return _typeDescriptor;
          }
        }
      
        /// <summary>
        /// Gets the type descriptor of this object instance.
        /// </summary>
        /// <returns>The type descriptor of this object instance, <see cref="TypeDescriptor"/> for more details.</returns>
        /// <seealso cref="TypeDescriptor"/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region IPropertyAccess Interface
        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="found">True if the property is valid for this object, false otherwise.</param>
        /// <returns>The value of the specified property on success, null otherwise.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at every name. Only when it does not recognise
            // the name are Dest and BlueprintValue tried.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            switch (propertyName)
            {
              case "Dest":
                found = true;
                return Dest;
              case "BlueprintValue":
                found = true;
                return BlueprintValue;
              default:
                break;
            }

            found = false;
            return null;
        }


        /// <summary>
        /// Sets the specified value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True on success, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
              case "Dest":
                // This is an unboxing cast, so a null or a value of a different type throws here
                // rather than returning false.
                Dest = (PostBuildVariantCriterionValueSetSubtypesEnum)value;
                return true;
              case "BlueprintValue":
                // The "as" cast means a non-string value quietly clears BlueprintValue to null,
                // and the method still returns true.
                BlueprintValue = value as string;
                return true;
              default:
                break;
            }

            return false;
        }
        #endregion
        #region IXmlFormat implementation
        /// <summary>
        /// Writes all attributes to the given <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The writer where all attributes are written to.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores while the XML form uses hyphens, so each
            // underscore is written as a hyphen; reading reverses this mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The attribute is left out when BlueprintValue is null, so a document that is read
            // and then written again keeps it absent. DEST, by contrast, is always written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads all attributes for the current object from the given <c>xmlReader</c>.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // This runs once per attribute, and LocalName selects which attribute is current.
            // Names this class does not know are left to the base call above.
            switch (xmlReader.LocalName)
            {
            case "DEST":
                PostBuildVariantCriterionValueSetSubtypesEnum destValue;
                // Hyphens are turned back into underscores before parsing. When parsing fails,
                // Dest keeps its previous value and the failure is passed to the helper together
                // with this object and the property name "Dest".
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                {
                    Dest = destValue;
                }

                break;
            case "BLUEPRINT-VALUE":
                BlueprintValue = xmlReader.ReadContentAsString();
                break;
            default:
                break;
            }
        }
        #endregion
        #endregion
    }
}
