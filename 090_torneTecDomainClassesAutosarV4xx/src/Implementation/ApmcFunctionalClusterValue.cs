using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier
// ReSharper disable UseNameofExpression
// ReSharper disable LoopCanBeConvertedToQuery
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ApmcFunctionalClusterValue

    /// <summary>
    /// This class represents the entry point into the configuration of a single functional cluster on the AUTOSAR adaptive platform on the "value" side.
    ///             [lifeCycleState = Candidate!!!]
    /// </summary>
    public class ApmcFunctionalClusterValue : AutosarIdentifiableObject, IApmcFunctionalClusterValue
    {
        #region Fields

        /// <summary>
        /// Optional; null means no variation point is stored, visited or written.
        /// </summary>
        private IVariationPoint _variationPoint;

        // Aggregated objects
        private IApmcContainerValueCollection _containers;

        // Reference targets
        private IApmcFunctionalClusterDefObjectRef _definitionRef;

        #endregion

        #region Constructors

        /// <summary>
        /// Standard Constructor.
        /// </summary>
        public ApmcFunctionalClusterValue()
        {   
        }

        /// <summary>
        /// Constructor URL: &lt;&lt;aeFunctions&gt;&gt;&lt;&lt;ApmcFunctionalClusterCreateCtor&gt;&gt;
        /// </summary>
        public ApmcFunctionalClusterValue(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor URL: &lt;&lt;actCreateObject&gt;&gt;&lt;&lt;aeCreateObjectManualCtor&gt;&gt;
        /// </summary>
        public ApmcFunctionalClusterValue(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Object (VariationPoint) referenced in aggregation association (IHasVariationPoint.VariationPoint &lt;-&gt; VariationPoint.VariationPoint).
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; } 

            // The setter always adopts the new value as a child, but never clears ParentElement on
            // the object it replaces.
            set
            {
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Object collection (objects of derived classes of type ApmcContainerValue) referenced in aggregation association (IApmcFunctionalClusterValue.Containers &lt;-&gt; IApmcContainerValue.IApmcFunctionalClusterValue).
        /// </summary>
        public IApmcContainerValueCollection Containers
        {
            get
            {
                // Created on first read, so Containers is never null and callers need no null
                // check; an empty collection is written to XML as nothing.
                if (_containers == null)
                {
                    _containers = new ApmcContainerValueCollection(this);
                }

                return _containers;
            }
        }

        /// <summary>
        /// Object reference (navigation association) to ApmcFunctionalClusterDef (IApmcFunctionalClusterValue.DefinitionRef &lt;-&gt; ApmcFunctionalClusterDefObjectRef.Target).
        /// </summary>
        public IApmcFunctionalClusterDefObjectRef DefinitionRef
        {
            get
            {
                // Created on first read, so DefinitionRef is never null. Whether it is written
                // depends on TargetPath, not on whether the reference exists.
                if (_definitionRef == null)
                {
                    _definitionRef = new ApmcFunctionalClusterDefObjectRef(this);
                }

                return _definitionRef;
            }
        }

        /// <summary>
        /// Returns a contained element using the XML schema defined short name.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        { 
            get
            {
                // Look at contained (no recursion)
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject containee = null;
                // The search order sets precedence: if two children share a short name, containers
                // win over Desc, AdminData, Introduction, Annotations and VariationPoint, in that
                // order. Each lookup looks only one level down.
                containee = Containers[shortName];
                if (containee != null)
                {
                    return containee;
                }

                // Look at contained Desc-object
                if (Desc != null)
                {
                    containee = Desc[shortName];
                    if (containee != null)
                    {
                        return containee;
                    }
                }

                // Look at contained AdminData-object
                if (AdminData != null)
                {
                    containee = AdminData[shortName];
                    if (containee != null)
                    {
                        return containee;
                    }
                }

                // Look at contained Introduction-object
                if (Introduction != null)
                {
                    containee = Introduction[shortName];
                    if (containee != null)
                    {
                        return containee;
                    }
                }

                // Look at contained elements
                containee = Annotations[shortName];
                if (containee != null)
                {
                    return containee;
                }

                // Look at contained VariationPoint-object
                if (VariationPoint != null)
                {
                    containee = VariationPoint[shortName];
                    if (containee != null)
                    {
                        return containee;
                    }
                }


                // Null means no direct child matched; the search is not recursive.
                return null;
            }
        }
        #endregion

        #region Instance Methods
        
        /// <summary>
        /// Instance method to create a contained object of type VariationPoint.
        /// URL: &lt;&lt;aeFunctions&gt;&gt;&lt;&lt;ApmcFunctionalClusterCreateCombAssociationAndSubElements&gt;&gt;
        /// </summary>
        /// <returns>The created object of type VariationPoint</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point instead of adding a second one; the setter
            // sets this object as its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region Visitor Pattern

        /// <summary>
        /// Accepts a visitor as defined by the visitor-pattern.
        /// </summary>
        /// <param name="visitor">Visitor implementation.</param>
        /// <param name="role">
        /// Additional information about the role this object
        /// plays towards its parent aggregating or associating object.
        /// </param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped, so a traversal never reports
            // removed elements.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Every child is visited one level deeper. Each check below compares against MaxLevel,
            // so with MaxLevel equal to the start level only this object is visited. The decrement
            // at the end must stay paired with this increment.
            visitor.CurrentLevel++;

            // Visit short name fragments
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            // Visit long name (object aggregation)
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
 
            // Visit Desc (object association)
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            // Visit admin data (object aggregation)
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            // Visit introduction (object aggregation)
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            // Visit annotations (object aggregation)
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // Visit variation point (object aggregation)
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Visit contained objects of type ApmcContainerValue in aggregation association Containers
            if (visitor.CurrentLevel <= visitor.MaxLevel && Containers.Count > 0)
            {
                Containers.AcceptVisitor(visitor, "Containers");
            }

            // Visit reference DefinitionRef (reference to ApmcFunctionalClusterDef)
            if (visitor.CurrentLevel <= visitor.MaxLevel && DefinitionRef != null)
            {
                DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");
            }
            // Restores the level for the caller's remaining siblings; an early return between the
            // increment and here would leave the visitor one level too deep.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor implementation

        /// <summary>
        /// ITypeDescriptor implementation.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Static information about this class (see <see cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor"/>).
        /// So you can get it even without having an instance of this class.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazily built once. The check is not synchronized, so two threads that reach it
                // first may each build a descriptor, and the later one replaces the earlier.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcFunctionalClusterValue));
                    _typeDescriptor.XsdName = "APMC-FUNCTIONAL-CLUSTER-VALUE";
                    _typeDescriptor.QualifiedName = "ApmcFunctionalClusterValue";
                    _typeDescriptor.Description = "This class represents the entry point into the configuration of a single functional cluster on the AUTOSAR adaptive platform on the \"value\" side. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "FunctionalClusterValues";
                    // Chaining to the base descriptor lets inherited properties such as ShortName
                    // be resolved without listing them here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcFunctionalClusterValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Only the three properties declared by this class are added; their
                    // descriptors are shared with the interface helpers rather than copied.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcFunctionalClusterValueHelper.TypeDescriptor.PropertyDescriptors["Containers"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcFunctionalClusterValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);

                }
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// Returns the ITypeDescriptor instance for this instance of ApmcFunctionalClusterValue, same as static TypeDescriptor.
        /// </summary>
        /// <returns></returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property identified by propertyName (reflective access).
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name would hide one
            // of these.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found  == true)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "Containers")
            {
                found = true;
                return Containers;
            }
            if (propertyName == "DefinitionRef")
            {
                found = true;
                return DefinitionRef;
            }
            // Unknown names report found = false and return null, so a property holding null can
            // be told apart from a missing one.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property identified by propertyName (reflective access).
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Let the super class do its job
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the as cast and clears the
                // variation point instead of raising an error.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "Containers")
            {
                // Replaces the whole contents. If value is null or not an
                // IEnumerable<IApmcContainerValue>, the as cast yields null and GetEnumerator
                // throws NullReferenceException after the collection has already been cleared.
                Containers.Clear();
                var values = (value as System.Collections.Generic.IEnumerable<IApmcContainerValue>).GetEnumerator();
                while (values.MoveNext())
                {
                    var val = values.Current;
                    Containers.Add(val);
                }
                return true;
            }
            if (propertyName == "DefinitionRef")
            {
                // DefinitionRef is always owned by this object; change its target through the
                // reference itself.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'ApmcFunctionalClusterValue.DefinitionRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// Helper for all kinds of containment management.
        /// </summary>
        /// <param name="objectToBeDeleted">Object that has to be removed from this container.</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Let contained object know about their deletion
            if (objectToBeDeleted != null)
            {
                // Deletion cascades first: the child clears its own children through
                // DeleteChild(null), then is marked deleted, and only then is it detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {       
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Containers.Contains(objectToBeDeleted as IApmcContainerValue))
            {       
                Containers.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached after the child has already been marked deleted, so a call with a
                // foreign object leaves that object flagged IsDeleted even though it throws.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region IXmlFormat implementation

        /// <summary>
        /// Writes also child elements in XML (attributes are written by the base implementation).
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first; element order must match the schema sequence, which
            // the reader below expects in the same order.
            base.WriteElementsAsXml(xmlWriter);

            // Write VariationPoint (aggregation)
            if (VariationPoint != null)
            {   
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Write Containers (aggregation)
            if (Containers.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);

                var enumerator = Containers.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The hard cast throws InvalidCastException if the collection holds some other
                    // implementation of IApmcContainerValue.
                    ApmcContainerValue child = (ApmcContainerValue)enumerator.Current;
                    xmlWriter.WriteStartElement("APMC-CONTAINER-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Write DefinitionRef (reference)
            if (DefinitionRef != null
                && string.IsNullOrEmpty(DefinitionRef.TargetPath) == false)
            {   
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                DefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads also child elements from XML (attributes are read by the base implementation).
        /// </summary>
        /// <param name="xmlReader">XmlReader to read from.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Each block below reads an element only if the reader is positioned on it, so
            // elements must appear in schema order; an element out of order is left for the
            // caller.
            base.ReadElementsFromXml(xmlReader);

            // Read VariationPoint (aggregation)
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; this assignment repeats it
                // with the same object.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Steps past the end of this element so the next check sees the following sibling.
                xmlReader.Read();
            }

            // Read Containers (aggregation)
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "CONTAINERS")
            {
                // For <CONTAINERS/> the loop is skipped, and the single Read below moves past the
                // empty element.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element
                            && xmlReader.LocalName == "APMC-CONTAINER-VALUE")
                        {
                            Containers.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement
                            && xmlReader.LocalName == "CONTAINERS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside CONTAINERS is passed to the shared handler,
                            // which must advance the reader or the loop never ends.
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINERS");
                        }
                   
                    }   
                }
                // Consumes either the CONTAINERS end tag or the empty element.
                xmlReader.Read();
            }

            // Read DefinitionRef (reference)
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "DEFINITION-REF")
            {
                DefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
        #endregion
    }

    #endregion
}
