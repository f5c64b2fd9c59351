using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    /// This meta-class represents the ability to specify the input/output entities of a BuildAction.
    /// Tags: xml.name=BUILD-ACTION-IO-ELEMENT tags=atp.recommendedPackage=BuildActionIoElements
    ///</summary>
    public class BuildActionIoElement : AutosarObject, IBuildActionIoElement
    {
        private string _category;
        private ISdgCollection _sdgs;
        private IEcucDefinitionElementObjectRef _ecucDefinitionRef;
        private IBuildEngineeringObject _engineeringObject;
        private IForeignModelReference _foreignModelReference;
        private IGenericModelReference _modelObjectReference;
        private IIdentifier _role;

        #region constructor
        
        /// <summary>
        /// Initializes a new instance of the /// <see cref="BuildActionIoElement"/> class. 
        ///</summary>      
        public BuildActionIoElement()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionIoElement"/> class with a given parent. 
        ///</summary>
        /// <param name="parent">Parent of this object.</param>                 
        public BuildActionIoElement(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion


        #region attribute
        
        /// <summary>
        /// This attribute represents the category of a build action element.
        /// Tags: xml.name=CATEGORY xml.sequenceOffset=0
        /// </summary>
        public string Category 
        {
            get 
            {
                   return _category;
            }
            set {
                    _category = value;
            }
        }
        
        #endregion
        
        #region aggregation
        
        /// <summary>
        /// A collection of child elements.
        ///  Stereotypes: atpSplitable; atpVariation
        ///  Variation Points: 51896d1ec0a88006f5edc09f4e8127e7
        /// Tags: xml.name=SDGS xml.sequenceOffset=10 xml.typeWrapperElement=true
        /// </summary>
        public ISdgCollection Sdgs
        {
            get
            {
                // Created on first access so the property is never null, which lets callers and
                // the visitor use Count without a null check.
                if (_sdgs == null)
                {
                    _sdgs = new SdgCollection(this);
                }
                return _sdgs;
            }
        }

        public IEcucDefinitionElementObjectRef EcucDefinitionRef
        {
            get
            {
                if (_ecucDefinitionRef == null)
                {
                    _ecucDefinitionRef = new EcucDefinitionElementObjectRef(this);
                }
                return _ecucDefinitionRef;
            }
        }
        /// <summary>
        /// This aggregation represents the detailed definition of an input/output entity by means of the corresponding upstream tool engineering command. This is the command the entity was obtained from or is used for.
        /// Stereotypes: atpSplitable; atpVariation
        ///  Variation Points: f8644c43f68eb0b7b09c3a649f9bf62f
        /// Tags: xml.name=ENGINEERING-OBJECT xml.sequenceOffset=20
        /// </summary>
        public IBuildEngineeringObject EngineeringObject
        {
            get 
            { 
                return _engineeringObject; 
            }
            set

            {
                _engineeringObject = value;
                
                // Assigning a child also reparents it to this element; assigning null just clears
                // the field and leaves the old child's parent unchanged.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// This aggregation represents
        /// Stereotypes: atpSplitable; atpVariation
        ///  Variation Points: d28792f8cea7b2971ef7f875ecede55c
        /// Tags: xml.name=FOREIGN-MODEL-REFERENCE xml.sequenceOffset=30
        /// </summary>
        public IForeignModelReference ForeignModelReference
        {
            get 
            { 
                return _foreignModelReference; 
            }
            set

            {
                _foreignModelReference = value;
                
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// This aggregation represents a generic model reference.
        /// Stereotypes: atpSplitable; atpVariation
        ///  Variation Points: 78fbda4073bb06a9d93bcee2c0200386
        /// Tags: xml.name=MODEL-OBJECT-REFERENCE xml.sequenceOffset=40
        /// </summary>
        public IGenericModelReference ModelObjectReference
        {
            get 
            { 
                return _modelObjectReference; 
            }
            set

            {
                _modelObjectReference = value;
                
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// This represents the more semantic specification of the entity within the build action.
        /// Stereotypes: atpSplitable; atpVariation
        ///  Variation Points: b62b079a025e9cc9a1601657c30862ce
        /// Tags: xml.name=ROLE xml.sequenceOffset=50
        /// </summary>
        public IIdentifier Role
        {
            get 
            { 
                return _role; 
            }
            set

            {
                _role = value;
                
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        #endregion
        /// <summary>
        /// Gets the first referrable with the given short name. Searches in all collection properties which can contain referrable objects. This are for example all collection properties containing objects of type ARElements, collection properties of collections of ARPackages and properties in classes derived from Referrable.
        /// </summary>
        /// <param name="shortName">Short name for which to search.</param>
        /// <returns>The object with the given short name or null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            { 
                // Only the Sdgs collection is searched; the single-valued children are not.
                return Sdgs[shortName];
            }
            
        }

        #region Convenience methods
        /// <summary>
        /// Creates a new instance of type BuildEngineeringObject and sets the property "EngineeringObject" with it.
        /// </summary>
        /// <returns>The new instance of type BuildEngineeringObject
        /// </returns>
        public IBuildEngineeringObject CreateEngineeringObject() 
        {
            // Goes through the property setter, so the new object's parent is set to this element.
            EngineeringObject = V4xxMain.Factory.CreateBuildEngineeringObject();
            return EngineeringObject;
        }
        
 
        /// <summary>
        /// Creates a new instance of type ForeignModelReference and sets the property "ForeignModelReference" with it.
        /// </summary>
        /// <returns>The new instance of type ForeignModelReference
        /// </returns>
        public IForeignModelReference CreateForeignModelReference() 
        {
            ForeignModelReference = V4xxMain.Factory.CreateForeignModelReference();
            return ForeignModelReference;
        }
        
 
        /// <summary>
        /// Creates a new instance of type GenericModelReference and sets the property "ModelObjectReference" with it.
        /// </summary>
        /// <returns>The new instance of type GenericModelReference
        /// </returns>
        public IGenericModelReference CreateModelObjectReference() 
        {
            ModelObjectReference = V4xxMain.Factory.CreateGenericModelReference();
            return ModelObjectReference;
        }
        
 
        /// <summary>
        /// Creates a new instance of type Identifier and sets the property "Role" with it.
        /// </summary>
        /// <returns>The new instance of type Identifier
        /// </returns>
        public IIdentifier CreateRole() 
        {
            Role = V4xxMain.Factory.CreateIdentifier();
            return Role;
        }
        
        #endregion


        public override void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // A deleted element and all its children are skipped entirely, and the visitor's level
            // is left unchanged.
            if (IsDeleted)
            {
                 return;
            }

            visitor.Visit(this, role);
            
            // The level is raised once for all children and lowered once at the end, so every
            // child is visited at the same depth and the visitor's level is restored for the
            // caller's siblings.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Sdgs.Count > 0))
            {
                Sdgs.AcceptVisitor(visitor, "Sdgs");

            } 
            // EcucDefinitionRef is created on first access, so this check is always true and the
            // reference is visited even when no target path is set.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ( EcucDefinitionRef != null))
            {
                EcucDefinitionRef.AcceptVisitor(visitor, "EcucDefinitionRef");

            } 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EngineeringObject != null))
            {
                EngineeringObject.AcceptVisitor(visitor, "EngineeringObject");

            } 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ForeignModelReference != null))
            {
                ForeignModelReference.AcceptVisitor(visitor, "ForeignModelReference");

            } 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ModelObjectReference != null))
            {
                ModelObjectReference.AcceptVisitor(visitor, "ModelObjectReference");

            } 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Role != null))
            {
                Role.AcceptVisitor(visitor, "Role");

            } 
            visitor.CurrentLevel--;
        }

        #region TypeDescriptor
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // Built lazily on first use with no locking, so concurrent first calls may each
                // build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BuildActionIoElement));
                    _typeDescriptor.XsdName = "BUILD-ACTION-IO-ELEMENT";
                    _typeDescriptor.QualifiedName = "BuildActionIoElement";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify the input/output entities of a BuildAction.";
                    
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    
                    // RealizedInterface
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    
                    //PropertyDescriptor: Category
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    //PropertyDescriptor: Sdgs
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor.PropertyDescriptors["Sdgs"]);
                    //PropertyDescriptor: EcucDefinitionRef
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor.PropertyDescriptors["EcucDefinitionRef"]);
                    //PropertyDescriptor: EngineeringObject
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor.PropertyDescriptors["EngineeringObject"]);
                    //PropertyDescriptor: ForeignModelReference
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor.PropertyDescriptors["ForeignModelReference"]);
                    //PropertyDescriptor: ModelObjectReference
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor.PropertyDescriptors["ModelObjectReference"]);
                    //PropertyDescriptor: Role
                    _typeDescriptor.PropertyDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor.PropertyDescriptors["Role"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion


        #region IPropertyAccess

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties take precedence; this class's names are checked only if the
            // base did not find a match.
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                 return value;
            }
            if (propertyName == "Category")
            {
                found = true;
                return Category; 
            }
            else if (propertyName == "Sdgs")
            {
                found = true;
                return Sdgs; 
            }
            else if (propertyName == "EcucDefinitionRef")
            {
                found = true;
                return EcucDefinitionRef; 
            }
            else if (propertyName == "EngineeringObject")
            {
                found = true;
                return EngineeringObject; 
            }
            else if (propertyName == "ForeignModelReference")
            {
                found = true;
                return ForeignModelReference; 
            }
            else if (propertyName == "ModelObjectReference")
            {
                found = true;
                return ModelObjectReference; 
            }
            else if (propertyName == "Role")
            {
                found = true;
                return Role; 
            }
            // Sets found to false explicitly so an unknown name is distinguishable from a known
            // property whose value is null.
            found = false;
            return null;
        }


        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; false means no property by that name exists at
            // this level.
            if (base.SetPropertyValue(propertyName, value))
            {
                 return true;
            }
            if (propertyName == "Category")
            {
                // A value that is not a string clears the category instead of throwing; the
                // object-valued properties below behave the same way.
                Category = value as string;
                 return true;
            }
            else if (propertyName == "Sdgs")
            {
                // The collection is replaced, not merged: existing entries are removed before the
                // new items are added.
                Sdgs.Clear();
                var propertyValues = value as System.Collections.IEnumerable;
                // A value that is not an IEnumerable becomes null after the cast, and the foreach
                // then throws; the collection has already been cleared by that point.
                foreach (ISdg item in propertyValues)
                {
                    Sdgs.Add(item);
                }
                 return true;
            }
            else if (propertyName == "EcucDefinitionRef")
            {
                // EcucDefinitionRef has no setter and is created lazily, so it can only be changed
                // through the object it returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BuildActionIoElement.EcucDefinitionRef' is readonly.");
            }
            else if (propertyName == "EngineeringObject")
            {
                EngineeringObject = value as IBuildEngineeringObject;
                 return true;
            }
            else if (propertyName == "ForeignModelReference")
            {
                ForeignModelReference = value as IForeignModelReference;
                 return true;
            }
            else if (propertyName == "ModelObjectReference")
            {
                ModelObjectReference = value as IGenericModelReference;
                 return true;
            }
            else if (propertyName == "Role")
            {
                Role = value as IIdentifier;
                 return true;
            }
            return false;
        }

        #endregion

        #region Delete
        /// <summary>
        /// Is called by a child element to signal to the parent that it should be deleted. The
        /// child calls this method passing itself as the parameter. if null is passed in the 
        /// call, then this object is being deleted
        /// </summary>
        /// <param name="objectToBeDeleted">object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A child being removed is first told to delete its own children (by passing null) and
            // is then marked deleted, so visitors that check IsDeleted skip it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // When objectToBeDeleted is null this whole object is being deleted, so every branch
            // runs: the Sdgs collection and each single-valued child are cleared before the
            // method returns.
            if ((objectToBeDeleted == null) || Sdgs.Contains(objectToBeDeleted as ISdg))
            {
                Sdgs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || EngineeringObject == objectToBeDeleted)
            {
                EngineeringObject = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ForeignModelReference == objectToBeDeleted)
            {
                ForeignModelReference = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ModelObjectReference == objectToBeDeleted)
            {
                ModelObjectReference = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Role == objectToBeDeleted)
            {
                Role = null;
                return;
            }
            // Reached only when a non-null object is not the Sdgs collection's member or any of
            // the four single-valued children; EcucDefinitionRef is never matched here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XmlSerialization
        /// <summary>
        /// Saves all properties as attributes.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XmlWriter that is used for serialization.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            //Saving of element 'Category'
            if (_category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Category);
                xmlWriter.WriteEndElement();
            }


            //Saving of element 'Sdgs'
            if (Sdgs.Count > 0)
            {
                //The unwrapped element contains only one element. So a wrapper will be generated.
                xmlWriter.WriteStartElement("SDGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (var item in Sdgs)
                {
                    // Assumes every item is the concrete Sdg type; any other implementation would
                    // be null here and fail on the next call.
                    var autosarObject = item as Sdg;
                    xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
                    autosarObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            //Saving of element 'EcucDefinitionRef'
            if (EcucDefinitionRef != null && !String.IsNullOrEmpty(EcucDefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECUC-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                EcucDefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            //Saving of element 'EngineeringObject'
            if (EngineeringObject != null)
            {
                xmlWriter.WriteStartElement("ENGINEERING-OBJECT", XmlFormatHelpers.ArNamespaceUrl);
                EngineeringObject.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            //Saving of element 'ForeignModelReference'
            if (ForeignModelReference != null)
            {
                xmlWriter.WriteStartElement("FOREIGN-MODEL-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                ForeignModelReference.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            //Saving of element 'ModelObjectReference'
            if (ModelObjectReference != null)
            {
                xmlWriter.WriteStartElement("MODEL-OBJECT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                ModelObjectReference.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            //Saving of element 'Role'
            if (Role != null)
            {
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
                Role.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are read in the same fixed order as they are written; each block only fires
            // if the reader is positioned on its element, so a missing optional element is skipped
            // and an element out of order is not read here.
            base.ReadElementsFromXml(xmlReader);

            //Reading of element 'Category'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    this.Category = xmlReader.ReadContentAsString();
                }
                // Moves past the CATEGORY end tag, or past the element itself when it is empty, so
                // the next block sees the following sibling.
                xmlReader.Read();
            }

            //Reading of element 'Sdgs'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the SDGS end tag; anything other than an SDG element is passed
                    // to the unexpected-node handler, which must advance the reader or the loop
                    // never ends.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG")
                        {
                            (Sdgs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SDGS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDGS");
                        }
                    }
                }
                // Steps past the SDGS end tag, or past an empty SDGS element.
                xmlReader.Read();
            }

            //Reading of element 'EcucDefinitionRef'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-DEFINITION-REF")
            {
                EcucDefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            //Reading of element 'EngineeringObject'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENGINEERING-OBJECT")
            {
                // Reading always replaces any existing engineering object with a fresh one
                // parented to this element.
                EngineeringObject = CreateEngineeringObject();
                EngineeringObject.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            //Reading of element 'ForeignModelReference'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FOREIGN-MODEL-REFERENCE")
            {
                ForeignModelReference = CreateForeignModelReference();
                ForeignModelReference.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            //Reading of element 'ModelObjectReference'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODEL-OBJECT-REFERENCE")
            {
                ModelObjectReference = CreateModelObjectReference();
                ModelObjectReference.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            //Reading of element 'Role'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
            {
                Role = CreateRole();
                Role.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
