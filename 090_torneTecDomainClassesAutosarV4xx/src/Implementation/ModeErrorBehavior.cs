using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the ability to define the error behavior in the context of mode handling.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
    public class ModeErrorBehavior : AutosarObject, IModeErrorBehavior
    {
        #region Properties

        /// <summary>
        /// This element refers to a Mode that has to be set/reported if the rte event to which this element is linked did not complete successfully. As this is a ModeDeclarationAggregationElement an actual mode is referenced and not the ModeGroup.
        /// </summary>
        public IModeDeclarationObjectRef DefaultModeRef
        {
            get
            {
                if (this._defaultModeRef == null)
                {
                    this._defaultModeRef = new ModeDeclarationObjectRef(this);
                }
                return this._defaultModeRef;
            }
        }

        /// <summary>
        /// Contains the optional configuration attribute to deactivate/activate the ModeErrorBehavior. If the attribute does not exist ModeErrorBehavior is assumed to be always active.
        /// </summary>
        public ModeErrorReactionPolicyEnum ErrorReactionPolicy
        {
            get
            {
                if (!this.HasErrorReactionPolicy)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ModeErrorBehavior.ErrorReactionPolicy' failed. A value must be assigned first.");
                }
                return this._errorReactionPolicy;
            }
            set
            {
                this._errorReactionPolicy = value;
                this.HasErrorReactionPolicy = true;
            }
        }

        /// <summary>
        /// Indicates if the 'ErrorReactionPolicy' property has a value assigned.
        /// </summary>
        public bool HasErrorReactionPolicy
        {
            get
            {
                return this._hasErrorReactionPolicy;
            }
            set
            {
                this._hasErrorReactionPolicy = value;
            }
        }

        #endregion Properties

        #region AcceptVisitor

        /// <summary>
        /// Implementation of IAutosarObject.AcceptVisitor.
        /// <para>
        /// Called by a concrete visitor, this method has the responsibility to traverse the object 
        /// structure in a proper way to visit all required elements. In addition, the corresponding 
        /// visitor method is called (Visitor pattern).
        /// </para>
        /// </summary>
        /// <param name="visitor">Concrete visitor.</param>
        /// <param name="role">The role of the visited element inside of a collection, list or property.</param>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DefaultModeRef != null)
            {
                this.DefaultModeRef.AcceptVisitor(visitor, "DefaultModeRef");
            }

            visitor.CurrentLevel--;
        }

        #endregion AcceptVisitor

        #region TypeDescriptor

        /// <summary>
        /// Gets the type descriptor for the class 'ModeErrorBehavior'.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ModeErrorBehavior._typeDescriptor == null)
                {
                    ModeErrorBehavior._typeDescriptor = new TypeDescriptor(
                        typeof(ModeErrorBehavior));
                    ModeErrorBehavior._typeDescriptor.XsdName = "MODE-ERROR-BEHAVIOR";
                    ModeErrorBehavior._typeDescriptor.QualifiedName = "ModeErrorBehavior";
                    ModeErrorBehavior._typeDescriptor.Description = "This represents the ability to define the error behavior in the context of mode handling.";
                    ModeErrorBehavior._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    ModeErrorBehavior._typeDescriptor.LifeCycleStatus = "valid";

                    ModeErrorBehavior._typeDescriptor.RealizedInterfaceDescriptors.Add(IModeErrorBehaviorHelper.TypeDescriptor);
                    ModeErrorBehavior._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    ModeErrorBehavior._typeDescriptor.PropertyDescriptors.Add(IModeErrorBehaviorHelper.TypeDescriptor.PropertyDescriptors["DefaultModeRef"]);
                    ModeErrorBehavior._typeDescriptor.PropertyDescriptors.Add(IModeErrorBehaviorHelper.TypeDescriptor.PropertyDescriptors["ErrorReactionPolicy"]);
                }

                return ModeErrorBehavior._typeDescriptor;
            }
        }

        /// <summary>
        /// Redirects call to the static method TypeDescriptor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ModeErrorBehavior.TypeDescriptor;
        }

        #endregion TypeDescriptor

        #region GetPropertyValue/SetPropertyValue

        /// <summary>
        /// Reads the property with the property name specified.
        /// </summary>
        /// <param name="propertyName">Name of the property to be read (specified in the UML model).</param>
        /// <param name="found">Indicator if property specified was found.</param>
        /// <returns>Value of the specified property, or null if not found.</returns>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return baseValue;
            }

            if (propertyName == "DefaultModeRef")
            {
                found = true;
                return this.DefaultModeRef;
            }
            if (propertyName == "ErrorReactionPolicy")
            {
                found = true;
                if (this.HasErrorReactionPolicy)
                {
                    return this.ErrorReactionPolicy;
                }
                else
                {
                    return null;
                }
            }
            found = false;
            return null;
        }

        /// <summary> 
        /// Writes the value specified to the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of property to be written (specified in the UML model).</param>
        /// <param name="value">The value to be written to the specified property.</param>
        /// <returns>True if property value was set, false if property was not found.</returns>
        /// <exception cref="AutosarPropertyNotFoundException">The specified property was not found.</exception>
        /// <exception cref="AutosarArgumentNullException">The specified value is null.</exception>
        /// <exception cref="AutosarArgumentInvalidCastException">The specified value could not be cast to the property value type.</exception>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "DefaultModeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeErrorBehavior.DefaultModeRef' is readonly.");
            }
            if (propertyName == "ErrorReactionPolicy")
            {
                if (value == null)
                {
                    this.HasErrorReactionPolicy = false;
                    return true;
                }
                this.ErrorReactionPolicy = (ModeErrorReactionPolicyEnum)value;
                return true;
            }
            return false;
        }

        #endregion GetPropertyValue/SetPropertyValue

        #region Serialization

        /// <summary>
        /// Writes contained elements (according to XML format specification).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.DefaultModeRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)this.DefaultModeRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DEFAULT-MODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.DefaultModeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HasErrorReactionPolicy)
            {
                xmlWriter.WriteStartElement("ERROR-REACTION-POLICY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ErrorReactionPolicy.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads contained elements (according to XML format specification).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-MODE-REF"))
            {
                ((IXmlFormat)this.DefaultModeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ERROR-REACTION-POLICY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ERROR-REACTION-POLICY");

                    ModeErrorReactionPolicyEnum tempValue;
                    if (XmlFormatUtilities.TryParseEnum<ModeErrorReactionPolicyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "ErrorReactionPolicy"))
                    {
                        this.ErrorReactionPolicy = tempValue;
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeErrorBehavior"/> class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public ModeErrorBehavior()
                    : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeErrorBehavior"/> class using the specified parent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public ModeErrorBehavior(IAutosarObjectBase parent)
                    : base(parent)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private IModeDeclarationObjectRef _defaultModeRef;
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private ModeErrorReactionPolicyEnum _errorReactionPolicy;
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private bool _hasErrorReactionPolicy;
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private static ITypeDescriptor _typeDescriptor;
    }
}
