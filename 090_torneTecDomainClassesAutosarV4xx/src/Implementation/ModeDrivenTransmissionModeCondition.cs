using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Condition under which a TransmissionMode shall be active.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
    public class ModeDrivenTransmissionModeCondition : AutosarObject, IModeDrivenTransmissionModeCondition
    {
        #region Properties

        /// <summary>
        /// Gets the objects of the 'ModeDeclaration-Refs' association with type 'ModeDeclaration-Object-Ref'. The association ends are regarded as an ordered set.
        /// <br/>
        /// The set of referenceable modeDeclarations.
        /// </summary>
        public IModeDeclarationObjectRefCollection ModeDeclarationRefs
        {
            get
            {
                if (_modeDeclarationRefs == null)
                {
                    _modeDeclarationRefs = new ModeDeclarationObjectRefCollection(this);
                }
                return _modeDeclarationRefs;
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ModeDeclarationRefs.Count > 0)
            {
                this.ModeDeclarationRefs.AcceptVisitor(visitor, "ModeDeclarationRefs");
            }

            visitor.CurrentLevel--;
        }

        #endregion AcceptVisitor

        #region TypeDescriptor

        /// <summary>
        /// Gets the type descriptor for the class 'ModeDrivenTransmissionModeCondition'.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ModeDrivenTransmissionModeCondition._typeDescriptor == null)
                {
                    ModeDrivenTransmissionModeCondition._typeDescriptor = new TypeDescriptor(
                        typeof(ModeDrivenTransmissionModeCondition));
                    ModeDrivenTransmissionModeCondition._typeDescriptor.XsdName = "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION";
                    ModeDrivenTransmissionModeCondition._typeDescriptor.QualifiedName = "ModeDrivenTransmissionModeCondition";
                    ModeDrivenTransmissionModeCondition._typeDescriptor.Description = "The condition defined by this class evaluates to true if one of the referenced modeDeclarations (OR associated) is active. All referenced modeDeclarations shall be from the same ModeDeclarationGroup. The condition is used to define which TransmissionMode shall be activated using Com_SwitchIpduTxMode.";
                    ModeDrivenTransmissionModeCondition._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    ModeDrivenTransmissionModeCondition._typeDescriptor.LifeCycleStatus = "valid";

                    ModeDrivenTransmissionModeCondition._typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDrivenTransmissionModeConditionHelper.TypeDescriptor);
                    ModeDrivenTransmissionModeCondition._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    ModeDrivenTransmissionModeCondition._typeDescriptor.PropertyDescriptors.Add(IModeDrivenTransmissionModeConditionHelper.TypeDescriptor.PropertyDescriptors["ModeDeclarationRefs"]);
                }

                return ModeDrivenTransmissionModeCondition._typeDescriptor;
            }
        }

        /// <summary>
        /// Redirects call to the static method TypeDescriptor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ModeDrivenTransmissionModeCondition.TypeDescriptor;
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

            if (propertyName == "ModeDeclarationRefs")
            {
                found = true;
                return this.ModeDeclarationRefs;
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

            if (propertyName == "ModeDeclarationRefs")
            {
                this.ModeDeclarationRefs.Clear();
                foreach (IModeDeclarationObjectRef child in (value as System.Collections.Generic.IEnumerable<IModeDeclarationObjectRef>))
                {
                    this.ModeDeclarationRefs.Add(child);
                }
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
            if (this.ModeDeclarationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MODE-DECLARATION-REFS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (IModeDeclarationObjectRef value in this.ModeDeclarationRefs)
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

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
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-DECLARATION-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-DECLARATION-REF"))
                        {
                            ((IXmlFormat)this.ModeDeclarationRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MODE-DECLARATION-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-DECLARATION-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeDrivenTransmissionModeCondition"/> class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public ModeDrivenTransmissionModeCondition()
                    : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeDrivenTransmissionModeCondition"/> class using the specified parent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public ModeDrivenTransmissionModeCondition(IAutosarObjectBase parent)
                    : base(parent)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private IModeDeclarationObjectRefCollection _modeDeclarationRefs;
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private static ITypeDescriptor _typeDescriptor;
    }
}
