/*
 * Models a mapping between two client-server operations as an identifiable AUTOSAR element with an
 * optional variation point and two method references. The variation point is assigned from outside
 * and reparented to this object. Both references are created lazily on first read and cannot be
 * replaced, only filled in. Child lookup, visiting, reflective get and set, deletion and XML
 * reading and writing each deal with the inherited parts first, then with the variation point, the
 * source reference and the target reference, in that order. The static type descriptor lists those
 * three as the class's own properties.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ServiceInterfaceMethodMapping : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceMethodMapping
    {
        #region RelationProperties
        /// <summary>
        /// Optional variation point; stays null until one is assigned, created or read from XML.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until SourceMethodRef is first read, which creates the reference.
        /// </summary>
        private IClientServerOperationObjectRef _sourceMethodRef;
        /// <summary>
        /// Same lazy creation as the source reference, driven by TargetMethodRef.
        /// </summary>
        private IClientServerOperationObjectRef _targetMethodRef;
        #endregion

        /// <summary>
        /// Shared by all instances; built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public ServiceInterfaceMethodMapping()
        {
        }

        public ServiceInterfaceMethodMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ServiceInterfaceMethodMapping(string shortName) : base(shortName)
        {
        }

        #region Properties

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A new point is reparented to this mapping. Assigning null clears the field and
            // leaves the previous point's parent as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IClientServerOperationObjectRef SourceMethodRef
        {
			// Creates an empty reference owned by this mapping on first read, so the property
			// never returns null. Callers set the target on the returned object rather than
			// assigning a new one.
			get
			{
	            if (_sourceMethodRef == null)
	            {
	            	_sourceMethodRef = new ClientServerOperationObjectRef(this);
	            }
	            return _sourceMethodRef;
			}
        }

        public IClientServerOperationObjectRef TargetMethodRef
        {
			get
			{
	            if (_targetMethodRef == null)
	            {
	            	_targetMethodRef = new ClientServerOperationObjectRef(this);
	            }
	            return _targetMethodRef;
			}
        }

        #endregion

        #region Indexers

        /// <summary>
        /// Finds a referrable child by short name. It asks Desc, AdminData, Introduction,
        /// Annotations and VariationPoint in that order and returns the first non-null hit. Short
        /// name fragments, the long name and the two method references are not searched, and null
        /// means nothing matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result = null;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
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
                // Annotations is queried without the null check the other parts get, so it is
                // treated as always present.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #endregion

        #region Methods



        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory, and the setter
        /// makes this mapping its parent. The result is null if the factory's object is not an
        /// IVariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint() as IVariationPoint;
            return this.VariationPoint;
        }

        #region Accept

        /// <summary>
        /// This method is part of implementing the visiting pattern.
        /// </summary>
        /// <param name="visitor">An object implementing the visitor interface.</param>
        /// <param name="role">Defines the role of this instance in the containment tree (optional parameter).</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped together with its whole subtree.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level rises once for all children and falls again at the end, so every child is
            // visited one level deeper than this node. For example, with CurrentLevel 0 and
            // MaxLevel 0 the level becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                  ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                 }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                  ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                 }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                  ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                 }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                  ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                 }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                  ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                 }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                  ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                 }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                  ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                 }
            }
            // Reading SourceMethodRef here, and TargetMethodRef below, creates the reference if it
            // is absent. A visit therefore leaves both empty references in place on a mapping that
            // never touched them.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SourceMethodRef != null)
                {
                  ((IAutosarObjectBase)SourceMethodRef).AcceptVisitor(visitor, "SourceMethodRef");
                 }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TargetMethodRef != null)
                {
                  ((IAutosarObjectBase)TargetMethodRef).AcceptVisitor(visitor, "TargetMethodRef");
                 }
            }
            // Restores the caller's level so that siblings visited after this node start at the
            // same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #endregion

        #region AUTOSAR integration, serialization and de-serialization: TypeDescriptor

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached, so later calls return the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ServiceInterfaceMethodMapping));
                    
                    _typeDescriptor.XsdName = "SERVICE-INTERFACE-METHOD-MAPPING";
                     _typeDescriptor.QualifiedName = "ServiceInterfaceMethodMapping";
                    
                    _typeDescriptor.Description = @"This meta-class allows to define a mapping between methods of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.";
                    _typeDescriptor.RecommendedPackage = @"ServiceInterfaceElementMappings";
                    
                     // Chains to the base class descriptor; the property list below holds only the
                     // three members this class adds.
                     _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceMethodMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    // Each property descriptor is taken by name from the helper descriptor of the
                    // interface that declares it.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceMethodMappingHelper.TypeDescriptor.PropertyDescriptors["SourceMethodRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceMethodMappingHelper.TypeDescriptor.PropertyDescriptors["TargetMethodRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base resolves inherited names first. Only when it reports not found are the three
        /// own names checked, and found is reset to false for any other name. Reading a reference
        /// name creates that reference if it is absent.
        /// </summary>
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
            if (propertyName == "SourceMethodRef")
            {
                found = true;
                return SourceMethodRef;
            }
            if (propertyName == "TargetMethodRef")
            {
                found = true;
                return TargetMethodRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Inherited names go to the base first, and a true result means the base has taken the
        /// value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The `as` cast turns a value of any other type into null, which clears the
                // variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "SourceMethodRef")
            {
				// The references have no setter, so callers change the target through the object
				// the getter returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceMethodMapping.SourceMethodRef' is readonly.");
            }
            if (propertyName == "TargetMethodRef")
            {
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceMethodMapping.TargetMethodRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// A non-null child first clears its own children, by receiving null, and is marked
        /// deleted. It is then detached from whichever slot holds it, and the method returns at the
        /// first match. The two method references are not among these slots, so passing one of them
        /// ends in the exception.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matched none of the slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Serialization and De-serialization: WriteElementsAsXml and ReadElementsFromXml

        /// <summary>
        /// Writes the inherited elements, then VARIATION-POINT, SOURCE-METHOD-REF and
        /// TARGET-METHOD-REF, in the order ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference whose TargetPath is null or empty is left out, so a lazily created
            // reference that was never filled in writes no element.
            if ((SourceMethodRef != null) && (!string.IsNullOrEmpty(SourceMethodRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SOURCE-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                SourceMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((TargetMethodRef != null) && (!string.IsNullOrEmpty(TargetMethodRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TARGET-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                TargetMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base has read the inherited elements, this reads the three own elements in a
        /// fixed order. Each is taken only if the reader is on it at that moment, so an absent
        /// element is skipped and one that comes out of order is not read here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint has already assigned the new point, so this assignment
                // stores the same object again before it reads its content.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on before the next element-name check.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-METHOD-REF"))
            {
                SourceMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-METHOD-REF"))
            {
                TargetMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
