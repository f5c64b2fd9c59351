/*
 * Holds a configuration value that points from one container to another. It keeps an optional
 * index string and two lazily created reference objects, one for the definition and one for the
 * target value. Index writes go through a facet check that reports to the shared validator but
 * still keeps the value. Access by property name is layered on the base class: GetPropertyValue
 * and SetPropertyValue try the base first and only then handle Index, DefinitionRef and ValueRef.
 * The visitor walk, child deletion and the XML reader and writer all handle inherited children
 * first and this class's own members after them, with XML elements in the fixed order INDEX,
 * DEFINITION-REF, VALUE-REF.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ApmcContainerReferenceValue : AutosarIdentifiableObject, 
        IApmcContainerReferenceValue
    {

        #region Fields

        /// <summary>
        /// Index is kept as raw text rather than a number; it stays null until set, and while it is
        /// null no INDEX element is written.
        /// </summary>
        private string _index;
        /// <summary>
        /// Created on the first read of DefinitionRef with this object as its parent, so a
        /// reference object exists as soon as the property has been read.
        /// </summary>
        private IApmcContainerElementDefObjectRef _definitionRef;
        private IApmcContainerValueObjectRef _valueRef;
        /// <summary>
        /// Shared by every instance and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        public ApmcContainerReferenceValue()
            : base()
        {
        }

        public ApmcContainerReferenceValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ApmcContainerReferenceValue(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        public string Index
        {
            get
            {
                return _index;
            }
            set
            {
                // A failed check does not reject the value: a pattern-constraint message naming
                // this element's path and the property is submitted, and the assignment below
                // still runs, so the text is both kept and reported.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Index", value));
                }
                _index = value;
            }
        }

        public IApmcContainerElementDefObjectRef DefinitionRef
        {
            get
            {
                // The property has no setter, and lazy creation means the getter never returns
                // null; callers change the target through the returned object.
                if (_definitionRef == null)
                {
                    _definitionRef = new ApmcContainerElementDefObjectRef(this);
                }
                return _definitionRef;
            }
        }

        public IApmcContainerValueObjectRef ValueRef
        {
            get
            {
                if (_valueRef == null)
                {
                    _valueRef = new ApmcContainerValueObjectRef(this);
                }
                return _valueRef;
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The lookup order is Desc, AdminData, Introduction, then Annotations, and the
                // first non-null hit wins; a name present under both Desc and Annotations resolves
                // to the one under Desc. ShortNameFragments and LongName are not searched here.
                IAutosarReferrableObject res = Desc == null ? null : ((IAutosarObject)Desc)[shortName];
                if (res != null)
                {
                    return res;
                }

                res = AdminData == null ? null : ((IAutosarObject)AdminData)[shortName];
                if (res != null)
                {
                    return res;
                }

                res = Introduction == null ? null : ((IAutosarObject)Introduction)[shortName];
                if (res != null)
                {
                    return res;
                }

                res = Annotations[shortName];
                if (res != null)
                {
                    return res;
                }

                return null;
            }
        }

        #endregion

        #region Public Methods

        #region Visitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped before CurrentLevel is raised, so the increment and the
            // final decrement stay paired.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children sit one level below this object. With CurrentLevel 0 and MaxLevel 0, this
            // object is visited, the level becomes 1, every child check fails, and the final
            // decrement restores 0.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Any())
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
      
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
      
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
      
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
      
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
      
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Any())
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
      
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading DefinitionRef creates the reference object if needed, so this check
                // always passes and a visit always reaches both reference children.
                if (DefinitionRef != null)
                {
                    DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ValueRef != null)
                {
                    ValueRef.AcceptVisitor(visitor, "ValueRef");
                }
            }

            // Restores the level the caller passed in, so the caller's sibling visits continue at
            // its depth.
            visitor.CurrentLevel--;
        }

        #endregion
        #endregion

        #region Type descriptor

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built in a local variable and stored in the field only after every entry has
                    // been added.
                    ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(ApmcContainerReferenceValue));
                    typeDescriptor.XsdName = "APMC-CONTAINER-REFERENCE-VALUE";
                    typeDescriptor.QualifiedName = "ApmcContainerReferenceValue";
                    typeDescriptor.Description = "This meta-class represents a reference to another container of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
                    typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    typeDescriptor.LifeCycleStatus = "candidate";
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerReferenceValueHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    #region PropertyDescriptors

                    // Property descriptors are taken from the interface helpers that declare each
                    // property rather than created here, so this type exposes the same descriptor
                    // objects as those interfaces.
                    typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    typeDescriptor.PropertyDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
                    typeDescriptor.PropertyDescriptors.Add(IApmcContainerReferenceValueHelper.TypeDescriptor.PropertyDescriptors["ValueRef"]);

                    #endregion

                    _typeDescriptor = typeDescriptor;
                }

                return _typeDescriptor;
            }
        }      

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same shared static descriptor.
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject Members

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence; a name the base recognises never reaches the checks
            // below.
            object res = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return res;
            }

            if (propertyName == "Index")
            {
                found = true;
                return Index;
            }

            if (propertyName == "DefinitionRef")
            {
                found = true;
                return DefinitionRef;
            }

            if (propertyName == "ValueRef")
            {
                found = true;
                return ValueRef;
            }

            // found tells an unknown name apart from a known property whose value is null, such as
            // an unset Index.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Index")
            {
                // A non-string value becomes null through the cast and is stored as a cleared
                // index after passing through the setter's check.
                Index = value as string;
                return true;
            }

            if (propertyName == "DefinitionRef")
            {
                // Both references are get-only and their targets are changed on the reference
                // objects themselves, so naming them here throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcContainerReferenceValue.DefinitionRef' is readonly.");
            }

            if (propertyName == "ValueRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcContainerReferenceValue.ValueRef' is readonly.");
            }

            // false tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// A null argument deletes all children. It recurses into ShortNameFragments and Annotations,
        /// which run DeleteChild(null) there, and clears the other child slots. Any other argument is first deleted
        /// recursively and flagged IsDeleted, and only then looked up among this object's children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each matching branch returns, so a non-null argument is removed from at most one
            // slot, while a null argument falls through every branch and clears them all.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }


            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }


            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }


            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }


            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }


            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // This return also covers the null case, so a null argument never reaches the
                // throw below.
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The field is tested rather than the result of a conversion; an empty string still
            // writes an empty INDEX element.
            if (_index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndElement();
            }
    
            // A reference whose TargetPath is null or empty is left out, so an untouched reference
            // produces no element even though the getter creates the object.
            if (DefinitionRef != null && !string.IsNullOrEmpty(DefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                DefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            if (ValueRef != null && !string.IsNullOrEmpty(ValueRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VALUE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ValueRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each block acts only when the reader sits on the expected element, and the checks
            // run in the order the writer uses; an element that arrives out of this order is not
            // consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto the text node; ReadContentAsString then
                    // consumes the text, and the Read below moves past the end tag. For an empty
                    // INDEX element only that final Read runs, and Index keeps its previous value.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                    Index = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
    
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
            {
                ((IXmlFormat)DefinitionRef).ReadFromXml(xmlReader);
                // After the reference object has read its content, the reader advances one node so
                // the next check sees what follows.
                xmlReader.Read();
            }
    
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-REF")
            {
                ((IXmlFormat)ValueRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
    
        }

        #endregion
    }
}
