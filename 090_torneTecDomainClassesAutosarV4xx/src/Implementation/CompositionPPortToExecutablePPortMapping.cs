using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///This meta-class has the ability to associate a PPortPrototype defined in the context of a SwClusterDesign
    ///to a PPortPrototype in the context of an Executable.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CodeGarden", "1.5.0.0")]
    public class CompositionPPortToExecutablePPortMapping : AutosarIdentifiableObject, ICompositionPPortToExecutablePPortMapping
    {
        private IVariationPoint _variationPoint;
        private IProcessDesignObjectRef _processDesignRef;
        private IPPortPrototypeInExecutableInstanceRef _executableProvidedPortIref;
        private IPPortPrototypeInSoftwareClusterDesignInstanceRef _swClusterDesignProvidedPortIref;
        private static ITypeDescriptor _typeDescriptor;

        ///<summary>
        ///Default constructor.
        ///</summary>
        ///<remarks>Do not use this constructor when invoking the Factory.</remarks>
        public CompositionPPortToExecutablePPortMapping()
        {
        }

        ///<summary>
        ///Constructs an object and delegates reference handling to the given parent object.
        ///</summary>
        ///<param name="parent">The parent object which knows all referents.</param>
        public CompositionPPortToExecutablePPortMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        ///<summary>
        ///Constructs an object and adds a SHORT-NAME tag with the given shortName.
        ///</summary>
        ///<param name="shortName">The intended SHORT-NAME of the new object.</param>
        public CompositionPPortToExecutablePPortMapping(string shortName)
            : base(shortName)
        {
        }

        ///<summary>
        ///Child element VariationPoint.<br/>
        ///</summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        ///<summary>
        ///Child element ProcessDesignRef.<br/>
        ///Pointer to the ProcessDesign..
        ///</summary>
        public IProcessDesignObjectRef ProcessDesignRef
        {
            get
            {
                if (_processDesignRef == null)
                {
                    _processDesignRef = new ProcessDesignObjectRef(this);
                }
                return _processDesignRef;
            }
        }

        ///<summary>
        ///Child element ExecutableProvidedPortIref.<br/>
        ///</summary>
        public IPPortPrototypeInExecutableInstanceRef ExecutableProvidedPortIref
        {
            get
            {
                return _executableProvidedPortIref;
            }
            set
            {
                _executableProvidedPortIref = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        ///<summary>
        ///Child element SwClusterDesignProvidedPortIref.<br/>
        ///</summary>
        public IPPortPrototypeInSoftwareClusterDesignInstanceRef SwClusterDesignProvidedPortIref
        {
            get
            {
                return _swClusterDesignProvidedPortIref;
            }
            set
            {
                _swClusterDesignProvidedPortIref = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        ///<summary>
        ///Dictionary lookup by ShortName.
        ///</summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject lookupResult;
                if (Desc != null)
                {
                    lookupResult = ((IAutosarObject)Desc)[shortName];
                    if (lookupResult != null)
                        return lookupResult;
                }

                if (AdminData != null)
                {
                    lookupResult = ((IAutosarObject)AdminData)[shortName];
                    if (lookupResult != null)
                        return lookupResult;
                }

               
                if (Introduction != null)
                {
                    lookupResult = ((IAutosarObject)Introduction)[shortName];
                    if (lookupResult != null)
                        return lookupResult;
                }

                lookupResult = Annotations[shortName];
                if (lookupResult != null)
                    return lookupResult;

                if (this.VariationPoint != null)
                {
                    lookupResult = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (lookupResult != null)
                        return lookupResult;
                }

                return null;
            }
        }

        ///<summary>
        ///<para>Creates a child element <c>VariationPoint</c> of type <see cref="IVariationPoint">IVariationPoint</see>.</para>
        ///</summary>
        ///<returns>The new child element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        ///<summary>
        ///<para>Creates a child element <c>ExecutableProvidedPortIref</c> of type <see cref="IPPortPrototypeInExecutableInstanceRef">IPPortPrototypeInExecutableInstanceRef</see>.</para>
        ///</summary>
        ///<returns>The new child element.</returns>
        public IPPortPrototypeInExecutableInstanceRef CreateExecutableProvidedPortIref()
        {
            ExecutableProvidedPortIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return ExecutableProvidedPortIref;
        }

        ///<summary>
        ///<para>Creates a child element <c>SwClusterDesignProvidedPortIref</c> of type <see cref="IPPortPrototypeInSoftwareClusterDesignInstanceRef">IPPortPrototypeInSoftwareClusterDesignInstanceRef</see>.</para>
        ///</summary>
        ///<returns>The new child element.</returns>
        public IPPortPrototypeInSoftwareClusterDesignInstanceRef CreateSwClusterDesignProvidedPortIref()
        {
            SwClusterDesignProvidedPortIref = V4xxMain.Factory.CreatePPortPrototypeInSoftwareClusterDesignInstanceRef();
            return SwClusterDesignProvidedPortIref;
        }

        ///<summary>
        ///Accepts a visitor and initiates the visitation.
        ///</summary>
        ///<param name="visitor">The concrete visitor instance.</param>
        ///<param name="role">The role name.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
             if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor,"VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessDesignRef != null)
            {
                ProcessDesignRef.AcceptVisitor(visitor, "ProcessDesignRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutableProvidedPortIref != null)
            {
                ExecutableProvidedPortIref.AcceptVisitor(visitor, "ExecutableProvidedPortIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwClusterDesignProvidedPortIref != null)
            {
                SwClusterDesignProvidedPortIref.AcceptVisitor(visitor, "SwClusterDesignProvidedPortIref");
            }
            visitor.CurrentLevel--;
        }

        #region Type Descriptors

        ///<summary>
        ///Returns the class' type descriptor or null (Nothing) in case
        /// no descriptor has been assigned during startup.
        ///</summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CompositionPPortToExecutablePPortMapping));
                    _typeDescriptor.XsdName = "COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "CompositionPPortToExecutablePPortMapping";
                    _typeDescriptor.Description = "This meta-class has the ability to associate a PPortPrototype defined in the context of a SwClusterDesign to a PPortPrototype in the context of an Executable.";
                    _typeDescriptor.RecommendedPackage = "CompositionPortToExecutablePortMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositionPPortToExecutablePPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositionPortToExecutablePortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // IHasVariationPoint: IPropertyDescriptors
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // ICompositionPortToExecutablePortMapping: IPropertyDescriptors
                    _typeDescriptor.PropertyDescriptors.Add(ICompositionPortToExecutablePortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);

                    // ICompositionPPortToExecutablePPortMapping: IPropertyDescriptors
                    _typeDescriptor.PropertyDescriptors.Add(ICompositionPPortToExecutablePPortMappingHelper.TypeDescriptor.PropertyDescriptors["ExecutableProvidedPortIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICompositionPPortToExecutablePPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwClusterDesignProvidedPortIref"]);
                
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region Generic Property Access

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "ProcessDesignRef")
            {
                found = true;
                return ProcessDesignRef;
            }

            if (propertyName == "ExecutableProvidedPortIref")
            {
                found = true;
                return ExecutableProvidedPortIref;
            }

            if (propertyName == "SwClusterDesignProvidedPortIref")
            {
                found = true;
                return SwClusterDesignProvidedPortIref;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ProcessDesignRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CompositionPPortToExecutablePPortMapping.ProcessDesignRef' is readonly.");
            }

            if (propertyName == "ExecutableProvidedPortIref")
            {
                ExecutableProvidedPortIref = value as IPPortPrototypeInExecutableInstanceRef;
                return true;
            }

            if (propertyName == "SwClusterDesignProvidedPortIref")
            {
                SwClusterDesignProvidedPortIref = value as IPPortPrototypeInSoftwareClusterDesignInstanceRef;
                return true;
            }


            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted!= null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if ((objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted!= null) return;
            }

            if ((objectToBeDeleted == null || LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted!= null) return;
            }

            if ((objectToBeDeleted == null || Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted!= null) return;
            }

            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted!= null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted!= null) return;
            }

            if ((objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted!= null) return;
            }

            if ((objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted!= null) return;
            }

            if ((objectToBeDeleted == null || ExecutableProvidedPortIref == objectToBeDeleted))
            {
                ExecutableProvidedPortIref = null;
                if (objectToBeDeleted!= null) return;
            }

            if ((objectToBeDeleted == null || SwClusterDesignProvidedPortIref == objectToBeDeleted))
            {
                SwClusterDesignProvidedPortIref = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion
        #endregion
        #region XML Format
        ///<summary>
        ///<para>Writes the contents of the object to an XML file.</para>
        ///</summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ProcessDesignRef != null && !string.IsNullOrEmpty(ProcessDesignRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessDesignRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ExecutableProvidedPortIref != null)
            {
                xmlWriter.WriteStartElement("EXECUTABLE-PROVIDED-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ExecutableProvidedPortIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwClusterDesignProvidedPortIref != null)
            {
                xmlWriter.WriteStartElement("SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                SwClusterDesignProvidedPortIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        ///<summary>
        ///<para>Reads the contents of the object from an XML stream.</para>
        ///</summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-DESIGN-REF")
            {
                ProcessDesignRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-PROVIDED-PORT-IREF")
            {
                ExecutableProvidedPortIref = CreateExecutableProvidedPortIref();
                ExecutableProvidedPortIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF")
            {
                SwClusterDesignProvidedPortIref = CreateSwClusterDesignProvidedPortIref();
                SwClusterDesignProvidedPortIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
