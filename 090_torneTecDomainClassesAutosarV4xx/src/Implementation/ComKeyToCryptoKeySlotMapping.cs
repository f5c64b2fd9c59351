using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class maps the CryptoServiceKey defined in eligible AdaptiveModuleInstantiation (see [ARTraceRefExt{TPS_MANI_01459}]) to the CryptoKeySlot defined in the Crypto Stack.
    /// </summary>
    public class ComKeyToCryptoKeySlotMapping
        : AutosarIdentifiableObject, IComKeyToCryptoKeySlotMapping
        , IHasVariationPoint
    {
        private IVariationPoint _variationPoint;

        
        /// <summary>
        /// Initializes a new instance of the <see cref="ComKeyToCryptoKeySlotMapping"/> class.
        /// </summary>
        public ComKeyToCryptoKeySlotMapping()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComKeyToCryptoKeySlotMapping"/> class with its parent.
        /// </summary>
        /// <param name="parent">The parent of the created <see cref="ComKeyToCryptoKeySlotMapping"/> instance.</param>
        public ComKeyToCryptoKeySlotMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComKeyToCryptoKeySlotMapping"/> class with a short name.
        /// </summary>
        /// <param name="shortName">The short name of the created <see cref="ComKeyToCryptoKeySlotMapping"/>.</param>
        public ComKeyToCryptoKeySlotMapping(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the value of the -VARIATION-POINT- child element.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning a value takes ownership of it by setting its ParentElement to this.
                // Assigning null detaches nothing on the old value, and its ParentElement is left
                // unchanged.
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        
        private ICryptoServiceKeyObjectRef _cryptoServiceKeyRef;
        
        /// <summary>
        /// Gets the value of the -CRYPTO-SERVICE-KEY-REF- child element.
        /// </summary>
        public ICryptoServiceKeyObjectRef CryptoServiceKeyRef
        {
            // The reference is created on first read and never set to null afterwards, so callers
            // and the XML reader can always use it without a null check. An empty reference is
            // recognised by an empty TargetPath, not by null.
            get
            {
                if (_cryptoServiceKeyRef == null)
                {
                    _cryptoServiceKeyRef = new CryptoServiceKeyObjectRef(this);
                }

                return _cryptoServiceKeyRef;
            }
        }


        
        private ICryptoKeySlotObjectRef _keySlotRef;
        
        /// <summary>
        /// Gets the value of the -KEY-SLOT-REF- child element.
        /// </summary>
        public ICryptoKeySlotObjectRef KeySlotRef
        {
            get
            {
                if (_keySlotRef == null)
                {
                    _keySlotRef = new CryptoKeySlotObjectRef(this);
                }

                return _keySlotRef;
            }
        }

        /// <summary>
        /// Gets the AUTOSAR-REFERRABLE-OBJECT named shortName from the different -CHOICE-REFERENCE- child elements. The search is done by the collections's order.
        /// </summary>
        /// <param name="shortName">The short name of the named element. Normally, this parameter is case-sensitive.</param>
        /// <returns>This method returns an instance of AUTOSAR-REFERRABLE-OBJECT related to the short name. If there is no 
        /// AUTOSAR-REFERRABLE-OBJECT named shortName, this method returns null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // The search goes in a fixed order: Desc, AdminData, Introduction, Annotations, then
            // VariationPoint. The first match wins, so a name that appears in two children
            // resolves to the earlier one. The two references are not searched.
            get
            {
                IAutosarReferrableObject autosarElement;

                if (Desc != null)
                {
                    autosarElement = Desc[shortName];

                    if (autosarElement != null)
                    {
                        return autosarElement;
                    }
                }

                if (AdminData != null)
                {
                    autosarElement = AdminData[shortName];

                    if (autosarElement != null)
                    {
                        return autosarElement;
                    }
                }

                if (Introduction != null)
                {
                    autosarElement = Introduction[shortName];

                    if (autosarElement != null)
                    {
                        return autosarElement;
                    }
                }

                // Annotations is used without a null check, unlike the single-valued children, so
                // it is expected to always exist.
                autosarElement = Annotations[shortName];

                if (autosarElement != null)
                {
                    return autosarElement;
                }

                if (VariationPoint != null)
                {
                    autosarElement = VariationPoint[shortName];

                    if (autosarElement != null)
                    {
                        return autosarElement;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Creates a <see cref="VariationPoint"/> and set it to this instance.
        /// </summary>
        /// <returns>Returns the created and set <see cref="VariationPoint"/>.</returns>
		public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Implements the visitor pattern. Implementations call IVisitor#Visit and then
        /// pass the visitor to their child elements.
        /// </summary>
        /// <param name="visitor">The visitor interpreter.</param>
        /// <param name="role">Name of the property from parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped, without calling Visit.
            if (IsDeleted)
            {
               return;
            }
            visitor.Visit(this, role);

            // The level is raised before any child is visited, so a MaxLevel of 0 visits only this
            // object. It must be lowered again at the end for siblings to see the right depth.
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

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // This null check never fails because the getter creates the reference on demand.
            // Visiting therefore always reaches both references, even empty ones, and creates them
            // if they did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CryptoServiceKeyRef != null)
            {
                CryptoServiceKeyRef.AcceptVisitor(visitor, "CryptoServiceKeyRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && KeySlotRef != null)
            {
                KeySlotRef.AcceptVisitor(visitor, "KeySlotRef");
            }

            visitor.CurrentLevel--;
        }


        /// <summary>
        /// The descriptor is built lazily without locking. Two threads reading it for the first
        /// time at the same moment may each build one, and the last assignment is kept.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for the meta-class <see cref="ComKeyToCryptoKeySlotMapping"/>.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                #region Contract
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComKeyToCryptoKeySlotMapping));
            
            
                    // type descriptor properties
                    //
                    _typeDescriptor.XsdName = "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPING";
                    _typeDescriptor.QualifiedName = "ComKeyToCryptoKeySlotMapping";
                    _typeDescriptor.Description = "This meta-class maps the CryptoServiceKey defined in eligible AdaptiveModuleInstantiation (see [ARTraceRefExt{TPS_MANI_01459}]) to the CryptoKeySlot defined in the Crypto Stack.";
                    _typeDescriptor.RecommendedPackage = "FCInteractions";
                    
                    // The base descriptor is taken from AutosarIdentifiableObject. Lookups by
                    // property name then reach the inherited members as well as the three listed
                    // below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComKeyToCryptoKeySlotMappingHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
            
                    // type descriptor children
                    //
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComKeyToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoServiceKeyRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComKeyToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["KeySlotRef"]);
                }
                #endregion
        
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for meta-class. This descriptor contains all information
        /// for accessing the attributes and object references of the dynamic instance.
        /// </summary>
        /// <returns>Returns the type descriptor for a <see cref="ComKeyToCryptoKeySlotMapping"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of the property which is given by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">The parameter found will set to <c>true</c> if this class contains
        /// a property with the given propertyName; otherwise, it will be set to false.</param>
        /// <returns>The value of the property with the given name.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first, so a name defined there can never reach
            // the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // VariationPoint may be returned as null, but found is still set to true, which tells
            // the caller the name is valid.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "CryptoServiceKeyRef")
            {
                found = true;
                return CryptoServiceKeyRef;
            }

            if (propertyName == "KeySlotRef")
            {
                found = true;
                return KeySlotRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the properties or the child elements given by its name to the given value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>Returns <c>true</c> if the name is valid; otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through "as" and silently
                // clears the property, yet the name is still reported as valid.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "CryptoServiceKeyRef")
            {
                // The two references have getters only. Their targets are changed through the
                // reference objects themselves, never replaced through this method.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComKeyToCryptoKeySlotMapping.CryptoServiceKeyRef' is readonly.");
            }

            if (propertyName == "KeySlotRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComKeyToCryptoKeySlotMapping.KeySlotRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// Deletes an object in this object hierarchy.
        /// </summary>
        /// <param name="objectToBeDeleted">The object which should be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (!(objectToBeDeleted is null))
            {
                // The child's own descendants are deleted and the child is flagged before it is
                // detached, so visitors that check IsDeleted skip the whole removed subtree.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            if (objectToBeDeleted is null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (!(objectToBeDeleted is null)) return;
            }
            if (objectToBeDeleted is null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (!(objectToBeDeleted is null)) return;
            }
            if (objectToBeDeleted is null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (!(objectToBeDeleted is null)) return;
            }
            if (objectToBeDeleted is null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (!(objectToBeDeleted is null)) return;
            }
            if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            if (objectToBeDeleted is null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                // CryptoServiceKeyRef and KeySlotRef have no branch here, so passing either of
                // them ends in this exception even though both are children of this object.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the child elements as XML to the given <see cref="System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object used to write the XML sutff to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The children are written in schema order: base elements first, then VARIATION-POINT,
            // then CRYPTO-SERVICE-KEY-REF, then KEY-SLOT-REF. The reader expects this same order.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty reference exists in memory but is left out of the output when TargetPath is
            // null or empty. This keeps lazily created references from writing empty elements.
            if (CryptoServiceKeyRef != null && !string.IsNullOrEmpty(CryptoServiceKeyRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CRYPTO-SERVICE-KEY-REF", XmlFormatHelpers.ArNamespaceUrl);
                CryptoServiceKeyRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (KeySlotRef != null && !string.IsNullOrEmpty(KeySlotRef.TargetPath))
            {
                xmlWriter.WriteStartElement("KEY-SLOT-REF", XmlFormatHelpers.ArNamespaceUrl);
                KeySlotRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements from the given <see cref="System.Xml.XmlReader"/> and sets the corresponding attributes of this object.
        /// </summary>
        /// <param name="xmlReader">The xmlReader object used to read the XML sutff from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is read only when the reader is positioned on it, and never
            // revisited. Elements that appear out of schema order are therefore not picked up by
            // this method.
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats
                // the same object. ParentElement is set to this either way.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Each Read moves past the end of the child just consumed, so the next check sees
                // the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "CRYPTO-SERVICE-KEY-REF")
            {
                CryptoServiceKeyRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "KEY-SLOT-REF")
            {
                KeySlotRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
    }
}
