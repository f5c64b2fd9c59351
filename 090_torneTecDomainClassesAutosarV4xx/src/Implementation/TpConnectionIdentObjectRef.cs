using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Typed reference to a TpConnectionIdent, carrying the destination kind and an optional
    /// blueprint value.
    /// </summary>
    public class TpConnectionIdentObjectRef : AutosarObjectRef, IRef, ITpConnectionIdentObjectRef
    {
        #region private field members

        private TpConnectionIdentSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="TpConnectionIdentObjectRef"/> class.
        /// </summary>
        public TpConnectionIdentObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpConnectionIdentObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public TpConnectionIdentObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Additional interface members

        /// <summary>
        /// Gets or sets the destination type of reference (see class AtpObjectRef).
        /// Detailed type is TpConnectionIdent
        /// </summary>
        public TpConnectionIdentSubtypesEnum Dest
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
        /// Gets or sets the value referenced in the blueprint (empty in case the reference points inside one system description only).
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
        /// Gets or sets the target of the reference as detailed type TpConnectionIdent.
        /// Setting it automatically sets the Dest property as well.
        /// </summary>
        public ITpConnectionIdent Target
        {
            get
            {
                // The target is returned only when Dest names this exact kind; any other Dest
                // yields null even if a referrable is set.
                if (Dest == TpConnectionIdentSubtypesEnum.TP_CONNECTION_IDENT)
                {
                    return this.TargetAsReferrable as ITpConnectionIdent;
                }
                return null;
            }

            set
            {
                // The cast throws InvalidCastException for an ITpConnectionIdent that is not also
                // an IAutosarReferrableObject.
                this.TargetAsReferrable = (IAutosarReferrableObject)value;
                // Dest is updated after the target so the getter's kind check succeeds
                // immediately.
                Dest = TpConnectionIdentSubtypesEnum.TP_CONNECTION_IDENT;
            }
        }

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this object regarding the parent (optional).</param>
        /// <exception cref="System.ArgumentNullException">visitor is null.</exception>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion // Additional interface members

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TpConnectionIdentObjectRef));
                    _typeDescriptor.XsdName = "TpConnectionIdentObjectRef";
                    _typeDescriptor.QualifiedName =  "TpConnectionIdentObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionIdentObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the interface helpers rather than
                    // redeclared, so name lookups stay consistent with them.
                    _typeDescriptor.PropertyDescriptors.Add(ITpConnectionIdentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                } 

                return _typeDescriptor;
            }
        }

        #region Property accessors

        /// <summary>
        /// Gets the type descriptor. Required to implement <see cref="IAutosarObjectBase" />. Calls the static property <see cref="TypeDescriptor" /> internally.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><c>true</c> if a property with the given name was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Dest and BlueprintValue are checked only after the base had no match, so a base
            // property of the same name wins.
            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }

            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns><c>true</c> if a property with the given name was found.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // The unboxing cast throws for null or for a value that is not this enum.
                Dest = (TpConnectionIdentSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A non-string value is stored as null rather than rejected.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Writes the attributes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        /// <exception cref="System.ArgumentNullException">xmlWriter is null. </exception>
        /// <exception cref="System.InvalidOperationException">An attempt was made to write an attribute to an element on which writing attributes is invalid.</exception>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores while the XML form uses hyphens, e.g.
            // TP_CONNECTION_IDENT is written as TP-CONNECTION-IDENT.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null blueprint value omits the attribute entirely; an empty string is still
            // written.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        /// <exception cref="System.ArgumentNullException">xmlReader is null.</exception>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute; each branch handles one name and returns.
            if (xmlReader.LocalName == "DEST")
            {
                TpConnectionIdentSubtypesEnum dest;
                // Hyphens are turned back into underscores to undo the writer's mapping; on a
                // failed parse Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum($"{xmlReader.ReadContentAsString().Replace("-", "_")}", out dest, this, "Dest"))
                {
                    Dest = dest;
                }
                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

    } // class TpConnectionIdentObjectRef

} // namespace Autosar
