using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   
    /// <summary>
    /// A named container for mode declaration mappings that may carry a variation point. Child
    /// look-up, visiting, deletion and XML output all run over the inherited children first and
    /// then VariationPoint and ModeDeclarationMappings, in that order.
    /// </summary>
    public class ModeDeclarationMappingSet : AutosarIdentifiableObject, IModeDeclarationMappingSet
    {
        #region Members based upon stereotype elements
        private IVariationPoint _variationPoint;
        private IModeDeclarationMappingCollection _modeDeclarationMappings;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ModeDeclarationMappingSet()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">parent Autosar object</param>
        public ModeDeclarationMappingSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">short name for this object</param>
        public ModeDeclarationMappingSet(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties based upon stereotype elements
        /// <summary>
        /// Corresponds to aggregation VariationPoint of IHasVariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored before the null check, so assigning null clears the
                // variation point without touching the object that held it before.
                _variationPoint = value;
                if (value != null)
                {
                    // The new variation point is re-parented to this set, so each assignment moves
                    // ownership here.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Corresponds to aggregation ModeDeclarationMappings of IModeDeclarationMappingSet.
        /// </summary>
        public IModeDeclarationMappingCollection ModeDeclarationMappings
        {
            get
            {
                // The collection is created on first read, so this getter never returns null and
                // reading Count on an empty set allocates an empty collection owned by this
                // object.
                if (_modeDeclarationMappings == null)
                {
                    _modeDeclarationMappings = new ModeDeclarationMappingCollection(this);
                }

                return _modeDeclarationMappings;
            }
        }
        #endregion // Properties based upon stereotype elements

        #region Properties implemented for abstract super classes

        /// <summary>
        /// Returns the child element with the specified short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]

        {
            get
            {
                IAutosarReferrableObject result = null;

                // The mappings are searched first, so a mapping wins over any Desc, AdminData,
                // Introduction, annotation or variation point child with the same short name. The
                // first non-null hit is returned and null means no child matched.
                result = ModeDeclarationMappings[shortName];
                if (result != null)
                {
                    return result;
                }

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is read without a null check, so the base class is relied on to
                // always supply a collection here.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        #endregion

        #region Methods for child creation
        /// <summary>
        /// Creates a new VariationPoint and sets it as the value of VariationPoint property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The variation point is assigned through the property setter, so the new object is
            // parented to this set before it is returned. Any existing variation point is
            // replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region Methods from abstract super classes

        /// <summary>
        /// Calls the Visit method the visitor with itself. When the visit method returns, it visits its children.
        /// </summary>
        /// <param name="visitor">visitor object accepted by this object</param>
        /// <param name="role">String representing the context of the property relative to the object being visited. </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not reported to the visitor, and neither are its children.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The depth counter is raised once for all children and lowered again at the end. Each
            // child is entered only while CurrentLevel is at most MaxLevel, so with MaxLevel 0
            // only this object is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((AutosarObjectCollection<IShortNameFragment>)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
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
                ((AutosarObjectCollection<IAnnotation>)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ModeDeclarationMappings.Count > 0)
            {
                ((AutosarObjectCollection<IModeDeclarationMapping>)ModeDeclarationMappings).AcceptVisitor(visitor, "ModeDeclarationMappings");
            }

            // This decrement must match the increment above, or the depth seen by sibling objects
            // would drift.
            visitor.CurrentLevel--;
        }
        #endregion // Methods from abstract super classes

        #region Type Descriptor
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and cached in a static field. There is no lock, so
                // two threads reading it for the first time can each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationMappingSet));
                    _typeDescriptor.XsdName = "MODE-DECLARATION-MAPPING-SET";
                    _typeDescriptor.QualifiedName = "ModeDeclarationMappingSet";
                    _typeDescriptor.Description = "This meta-class implements a container for ModeDeclarationGroupMappings";

                    _typeDescriptor.RecommendedPackage = "PortInterfaceMappingSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Usable interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationMappingSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationMappingSetHelper.TypeDescriptor.PropertyDescriptors["ModeDeclarationMappings"]);
                }

                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type Descriptor

        #region Property accessors
        /// <summary>
        /// Returns the value of the specified property.
        /// This method should be implemented in all sub classes to support direct access.
        /// If the specified property name doesn't exist within the class, the call should be forewarded to the super class.
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <param name="found">returned flag to indicate if the specified property was found within the class structure</param>
        /// <returns>value of the specified property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name shadows
            // the ones below. found is false only when no level knows the name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            { 
                return result; 
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "ModeDeclarationMappings":
                    found = true;
                    return ModeDeclarationMappings;
                default:
                    found = false;
                    return null;
            } // end switch
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// This method should be implemented in all sub classes to support direct access.
        /// If the specified property name doesn't exist within the class, the call should be forewarded to the super class.
        /// </summary>
        /// <param name="propertyName">name of targeted property</param>
        /// <param name="value">new value of targeted property</param>
        public override bool  SetPropertyValue(string propertyName, object value)
        {
            // This returns true once some level accepts the name and false when none does.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "ModeDeclarationMappings":
                    // The list is cleared before the loop, so the new value replaces the old
                    // contents. The as-cast yields null for a value that is not an IEnumerable of
                    // IModeDeclarationMapping, and foreach over null throws after the list has
                    // already been emptied.
                    ModeDeclarationMappings.Clear();
                    foreach (IModeDeclarationMapping aModeDeclarationMappings in (value as IEnumerable<IModeDeclarationMapping>))
                    {
						ModeDeclarationMappings.Add(aModeDeclarationMappings);
                    }
                    return true;
            } // end switch
            return false;
        }
        #endregion

        #region DeleteChild
        /// <summary>
        /// Delete a child element
        /// </summary>
        /// <param name="objectToBeDeleted">Child element to be deleted</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Signal to the child that it is about to be deleted, so that it can remove model-specific connections and decouple event handling, etc.
            if (objectToBeDeleted != null)
            {
                // Passing null tells the child to detach all of its own children before it is
                // flagged deleted, so a flagged object is then skipped by AcceptVisitor.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            { 
                ((AutosarObjectCollection<IShortNameFragment>)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null; 
 				if (objectToBeDeleted != null) return; 
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null; 
 				if (objectToBeDeleted != null) return; 
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null; 
 				if (objectToBeDeleted != null) return; 
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null; 
 				if (objectToBeDeleted != null) return; 
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            { 
                ((AutosarObjectCollection<IAnnotation>)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null; 
 				if (objectToBeDeleted != null) return; 
            }
            if ((objectToBeDeleted == null) || (ModeDeclarationMappings.Contains(objectToBeDeleted as IModeDeclarationMapping)))
            { 
                ((AutosarObjectCollection<IModeDeclarationMapping>)ModeDeclarationMappings).DeleteChild(objectToBeDeleted);
                return;
            }
            
            // This is reached only when the object is not a child of this set. By then the object
            // has already been detached and flagged as deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion // DeleteChild
        
        #region XML Read / Write
        /// <summary>
        /// Writes the elements of this instance as XML (using the ARXML 4.0.3 format) to the writer specified (xmlWriter).
        /// </summary>
        /// <param name="xmlWriter">the current xml writer</param>
        /// <remarks>This method should be implemented in all sub classes to support the XML serialization.</remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first, so the variation point and the
            // mappings follow them in this order.
            base.WriteElementsAsXml(xmlWriter);

            // VariationPoint
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);              
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // ModeDeclarationMappings
            if (ModeDeclarationMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("MODE-DECLARATION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete ModeDeclarationMapping class, so a collection
                // that held some other implementation of IModeDeclarationMapping would throw here.
                foreach (ModeDeclarationMapping aModeDeclarationMapping in ModeDeclarationMappings)
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    aModeDeclarationMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

         /// <summary>
        /// Reads the elements from the current XML reader and initializes this object accordingly.
        /// </summary>
        /// <param name="xmlReader">the current xml reader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // unread node. Each block below matches only when its element name is next, so a child
            // element in the wrong order is not read here.
            base.ReadElementsFromXml(xmlReader);

            // VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
	        { 
		        // CreateVariationPoint already assigns the property. The extra assignment stores
		        // the same object again.
		        VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // This steps past the end of the variation point so that the mapping check sees
                // the next node.
                xmlReader.Read();
           }

            // ModeDeclarationMappings
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-DECLARATION-MAPPINGS"))
            {
                // An empty <MODE-DECLARATION-MAPPINGS/> has no end tag, so the loop is skipped and
                // only the final Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-MAPPING")
                        { 
                            // AddNew appends a new mapping to the collection before it is filled
                            // from XML, so a read that fails part way leaves that mapping in the
                            // list.
                            ModeDeclarationMappings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MODE-DECLARATION-MAPPINGS"))
                        {
                            break;
                        }
                        else
                        {
                            // Any node that is neither a mapping nor the closing tag is handed to
                            // the shared handler. The loop depends on that handler moving the
                            // reader forward, or it would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-DECLARATION-MAPPINGS");
                        }
                    }
                    
                }
                // This moves past the closing tag, or past the self-closing element when it is
                // empty.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
