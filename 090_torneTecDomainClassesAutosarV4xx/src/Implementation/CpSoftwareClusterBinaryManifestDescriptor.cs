/*
 * Models one AUTOSAR binary-manifest descriptor for a CP software cluster as a node in an object
 * tree: an optional variation point, a reference to the cluster, four lazily created child
 * collections and a textual cluster id. Children are found by short name through the indexer,
 * walked by AcceptVisitor, read and written by name through GetPropertyValue and SetPropertyValue,
 * and detached through DeleteChild; in each case the base class handles the inherited parts first.
 * XML is written and read in one fixed element order after the base class's elements: variation
 * point, cluster reference, meta-data fields, provide resources, require resources, resource
 * definitions, then software cluster id. The static type descriptor lists these same properties in
 * the same order for access by name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class has the ability to act as a hub for all information related to the binary manifest of a given CP software cluster. The manifest is subject to integrator work and therefore not a part of the definition of the CP software cluster itself.
    /// </summary>
    [RecommendedPackage(RecommendedPackageEnum.CpSoftwareClusterBinaryManifestDescriptors)]
    [XsdName("CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTOR", "http://autosar.org/schema/r4.0")]
    [LifeCycleStatus("valid")]
    [SuppressMessage("Naming", "CA1710:Identifiers should have correct suffix", Justification ="Taken namespace doesn't follow this rule.")]
    public class CpSoftwareClusterBinaryManifestDescriptor : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ICpSoftwareClusterBinaryManifestDescriptor, GalroDorElement, GalroDorPackage_Element
    {
        private IVariationPoint _variationPoint;
        /// <summary>
        /// The reference and the four collection fields below stay null until their getter first
        /// runs. Each getter then builds the object with this instance as owner, so callers never
        /// receive null from those properties.
        /// </summary>
        private ICpSoftwareClusterObjectRef _cpSoftwareClusterRef;
        private IBinaryManifestMetaDataFieldCollection _metaDataFields;
        private IBinaryManifestProvideResourceCollection _provideResources;
        private IBinaryManifestRequireResourceCollection _requireResources;
        private IBinaryManifestResourceDefinitionCollection _resourceDefinitions;
        /// <summary>
        /// Holds the text exactly as assigned, including text that fails the positive-integer
        /// check. Null means the SOFTWARE-CLUSTER-ID element is left out of the XML output.
        /// </summary>
        private string _softwareClusterId;

        /// <summary>
        /// Creates a new meta-class instance.
        /// </summary>
        public CpSoftwareClusterBinaryManifestDescriptor()
        {
        }

        /// <summary>
        /// Creates a new meta-class instance with the given parent.
        /// </summary>
        public CpSoftwareClusterBinaryManifestDescriptor(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new meta-class instance with the given short name.
        /// </summary>
        public CpSoftwareClusterBinaryManifestDescriptor(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="VariationPoint"/> property.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Only a non-null value has its parent set. Assigning null clears the field and
                // leaves the previous variation point's ParentElement as it was.
                if (value != null) 
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="CpSoftwareClusterRef"/> property.
        /// </summary>
        public ICpSoftwareClusterObjectRef CpSoftwareClusterRef
        {
            get
            {
                // The reference is created on first read and kept. There is no setter, so this one
                // object is edited in place, and SetPropertyValue refuses to replace it by name.
                if( _cpSoftwareClusterRef == null)
                {
                    _cpSoftwareClusterRef = new CpSoftwareClusterObjectRef( this );
                }

                return _cpSoftwareClusterRef; 
            }
        }

        /// <summary>
        /// Contains zero to many instance(s) of <see cref="IBinaryManifestMetaDataField"/>.
        /// </summary>
        public IBinaryManifestMetaDataFieldCollection MetaDataFields
        {
            get
            {
                // Even a read-only call such as Count creates the empty collection. Visiting,
                // writing or searching the descriptor therefore allocates all four collections.
                // The same pattern holds for the three collection getters below.
                if( _metaDataFields == null)
                {
                    _metaDataFields = new BinaryManifestMetaDataFieldCollection( this );
                }

                return _metaDataFields; 
            }
        }

        /// <summary>
        /// Contains zero to many instance(s) of <see cref="IBinaryManifestProvideResource"/>.
        /// </summary>
        public IBinaryManifestProvideResourceCollection ProvideResources
        {
            get
            {
                if( _provideResources == null)
                {
                    _provideResources = new BinaryManifestProvideResourceCollection( this );
                }

                return _provideResources; 
            }
        }

        /// <summary>
        /// Contains zero to many instance(s) of <see cref="IBinaryManifestRequireResource"/>.
        /// </summary>
        public IBinaryManifestRequireResourceCollection RequireResources
        {
            get
            {
                if( _requireResources == null)
                {
                    _requireResources = new BinaryManifestRequireResourceCollection( this );
                }

                return _requireResources; 
            }
        }

        /// <summary>
        /// Contains zero to many instance(s) of <see cref="IBinaryManifestResourceDefinition"/>.
        /// </summary>
        public IBinaryManifestResourceDefinitionCollection ResourceDefinitions
        {
            get
            {
                if( _resourceDefinitions == null)
                {
                    _resourceDefinitions = new BinaryManifestResourceDefinitionCollection( this );
                }

                return _resourceDefinitions; 
            }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="SoftwareClusterId"/> property.
        /// </summary>
        [XsdName( "SOFTWARE-CLUSTER-ID", "http://autosar.org/schema/r4.0" )]
        [IsAttribute( false )]
        [DataTypeFacetValues( IsPositiveInteger = true )]
        public string SoftwareClusterId
        {
            get 
            { 
                return _softwareClusterId; 
            }
            set 
            { 
                // The check only reports a problem. A failing value is sent to the validator as a
                // pattern-constraint message and is still stored on the next line.
                if ( !DomainClassHelpers.CheckPositiveIntegerFacets(value) )
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SoftwareClusterId", value, null));
                }                
                _softwareClusterId = value; 
            }
        }

        /// <summary>
        /// Gets the child object with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search order decides which child wins when two share a short name. It checks
                // this class's four collections first, then Desc, AdminData, Introduction and the
                // Annotations collection, and the variation point last; the first non-null hit is
                // returned.
                IAutosarReferrableObject result = null;
        
                // look into the contained collections.
                result = MetaDataFields[shortName]; 
                if (result != null)
                {
                    return result;
                }
                
                result = ProvideResources[shortName]; 
                if (result != null)
                {
                    return result;
                }
                
                result = RequireResources[shortName]; 
                if (result != null)
                {
                    return result;
                }
                
                result = ResourceDefinitions[shortName]; 
                if (result != null)
                {
                    return result;
                }
                
                // look into the desc.
                if (Desc != null)
                {
                    // Desc is cast to IAutosarObject to use its own short-name indexer, so the
                    // search continues into Desc's subtree rather than matching Desc itself.
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                // look into the admin data.
                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                // look into the introduction.
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                // look into the contained collections from the base classes.
                result = Annotations[shortName]; 
                if (result != null)
                {
                    return result;
                }
                
                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                // Null, not an exception, signals that no searched element carries the name.
                return null;
            }
        }

        /// <summary>
        /// Creates a new <see cref="VariationPoint"/> and assigns it to the instance.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // A new object from the factory replaces any existing variation point, and the
            // property setter makes this instance its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Supports the visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, so neither it nor any of its children reach
            // the visitor.
            if (base.IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
            
            // Raising the level before the children and lowering it at the end keeps the depth
            // consistent. Example: with CurrentLevel 0 and MaxLevel 1, this node is visited and
            // its children run at level 1. Their own increment to 2 stops the grandchildren, and
            // the level is back at 0 for the next sibling.
            visitor.CurrentLevel++;
            // Each child is guarded separately by the same depth test, and empty collections or
            // null properties are not visited at all. Children are visited in the same order as
            // the XML output.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, @"ShortNameFragments");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, @"LongName");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, @"Desc");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, @"AdminData");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, @"Introduction");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, @"Annotations");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, @"VariationPoint");
            }
            
            // The getter creates the reference when it is absent, so this branch runs whenever the
            // depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CpSoftwareClusterRef != null)
            {
                CpSoftwareClusterRef.AcceptVisitor(visitor, @"CpSoftwareClusterRef");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && MetaDataFields.Count > 0)
            {
                MetaDataFields.AcceptVisitor(visitor, @"MetaDataFields");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProvideResources.Count > 0)
            {
                ProvideResources.AcceptVisitor(visitor, @"ProvideResources");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && RequireResources.Count > 0)
            {
                RequireResources.AcceptVisitor(visitor, @"RequireResources");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && ResourceDefinitions.Count > 0)
            {
                ResourceDefinitions.AcceptVisitor(visitor, @"ResourceDefinitions");
            }
            
            visitor.CurrentLevel--;
        }

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the AUTOSAR meta-class as defined in the meta-model.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access, then shared by every instance; later calls return the
                // same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterBinaryManifestDescriptor));
                    _typeDescriptor.XsdName = @"CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTOR";
                    _typeDescriptor.QualifiedName = @"CpSoftwareClusterBinaryManifestDescriptor";
                    _typeDescriptor.Description = @"This meta-class has the ability to act as a hub for all information related to the binary manifest of a given CP software cluster. The manifest is subject to integrator work and therefore not a part of the definition of the CP software cluster itself.";
                    _typeDescriptor.RecommendedPackage = @"CpSoftwareClusterBinaryManifestDescriptors";
                    // Only this class's own properties are added below; the inherited ones belong
                    // to the AutosarIdentifiableObject descriptor linked here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterBinaryManifestDescriptorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // These property descriptors are looked up by name in the interface helpers'
                    // descriptors rather than created here. They are listed in the same order as
                    // the XML elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterBinaryManifestDescriptorHelper.TypeDescriptor.PropertyDescriptors[@"CpSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterBinaryManifestDescriptorHelper.TypeDescriptor.PropertyDescriptors[@"MetaDataFields"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterBinaryManifestDescriptorHelper.TypeDescriptor.PropertyDescriptors[@"ProvideResources"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterBinaryManifestDescriptorHelper.TypeDescriptor.PropertyDescriptors[@"RequireResources"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterBinaryManifestDescriptorHelper.TypeDescriptor.PropertyDescriptors[@"ResourceDefinitions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterBinaryManifestDescriptorHelper.TypeDescriptor.PropertyDescriptors[@"SoftwareClusterId"]);
                }
                
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the one shared static descriptor rather than building its
            // own.
            return TypeDescriptor;
        }

        #endregion

        #region Property Access

        /// <summary>
        /// Gets the property value of the property with the given name.
        /// </summary>
        public override object GetPropertyValue( string propertyName, ref bool found )
        {
            // The base class is asked first, so an inherited property with the same name always
            // wins. found is only changed here when the base did not match.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                 return result;
            }
            
            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            
            if (propertyName == @"CpSoftwareClusterRef")
            {
                found = true;
                return CpSoftwareClusterRef;
            }
            
            // Reading a collection property returns the live collection held in the field,
            // creating it if needed, rather than a snapshot.
            if (propertyName == @"MetaDataFields")
            {
                found = true;
                return MetaDataFields;
            }
            
            if (propertyName == @"ProvideResources")
            {
                found = true;
                return ProvideResources;
            }
            
            if (propertyName == @"RequireResources")
            {
                found = true;
                return RequireResources;
            }
            
            if (propertyName == @"ResourceDefinitions")
            {
                found = true;
                return ResourceDefinitions;
            }
            
            if (propertyName == @"SoftwareClusterId")
            {
                found = true;
                return SoftwareClusterId;
            }
          
            // An unknown name leaves found false and returns null, so a caller can tell a missing
            // property from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of the property with the given name.
        /// </summary>
        public override bool SetPropertyValue( string propertyName, object value )
        {
            // As in GetPropertyValue, the base handles inherited properties first, and a true
            // result there ends the call.
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == @"VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            
            if (propertyName == @"CpSoftwareClusterRef")
            {
                // The reference object has no setter and is changed through its own members.
                // Naming it here therefore throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'CpSoftwareClusterBinaryManifestDescriptor.CpSoftwareClusterRef' is readonly.");
            }
            
            if (propertyName == @"MetaDataFields")
            {
                // A collection property is replaced as a whole: existing items are cleared first,
                // then every item of the given sequence is added in its order. The value is
                // expected to enumerate items of the matching interface type.
                MetaDataFields.Clear();
                IEnumerator<IBinaryManifestMetaDataField> _MetaDataFieldsEnum = (value as IEnumerable<IBinaryManifestMetaDataField>).GetEnumerator();
                while (_MetaDataFieldsEnum.MoveNext())
                {
                    IBinaryManifestMetaDataField _MetaDataFieldsItem = _MetaDataFieldsEnum.Current;
                    MetaDataFields.Add(_MetaDataFieldsItem);
                }
                return true;
            }
            
            if (propertyName == @"ProvideResources")
            {
                ProvideResources.Clear();
                IEnumerator<IBinaryManifestProvideResource> _ProvideResourcesEnum = (value as IEnumerable<IBinaryManifestProvideResource>).GetEnumerator();
                while (_ProvideResourcesEnum.MoveNext())
                {
                    IBinaryManifestProvideResource _ProvideResourcesItem = _ProvideResourcesEnum.Current;
                    ProvideResources.Add(_ProvideResourcesItem);
                }
                return true;
            }
            
            if (propertyName == @"RequireResources")
            {
                RequireResources.Clear();
                IEnumerator<IBinaryManifestRequireResource> _RequireResourcesEnum = (value as IEnumerable<IBinaryManifestRequireResource>).GetEnumerator();
                while (_RequireResourcesEnum.MoveNext())
                {
                    IBinaryManifestRequireResource _RequireResourcesItem = _RequireResourcesEnum.Current;
                    RequireResources.Add(_RequireResourcesItem);
                }
                return true;
            }
            
            if (propertyName == @"ResourceDefinitions")
            {
                ResourceDefinitions.Clear();
                IEnumerator<IBinaryManifestResourceDefinition> _ResourceDefinitionsEnum = (value as IEnumerable<IBinaryManifestResourceDefinition>).GetEnumerator();
                while (_ResourceDefinitionsEnum.MoveNext())
                {
                    IBinaryManifestResourceDefinition _ResourceDefinitionsItem = _ResourceDefinitionsEnum.Current;
                    ResourceDefinitions.Add(_ResourceDefinitionsItem);
                }
                return true;
            }
            
            if (propertyName == @"SoftwareClusterId")
            {
                // A non-string value arrives as null through the as cast. Because the assignment
                // goes through the property setter, the positive-integer check and its validator
                // message apply here too.
                SoftwareClusterId = value as string;
                return true;
            }
          
            // False tells the caller that the name belongs neither to this class nor to its base.
            return false;
        }

        #endregion

        /// <summary>
        /// Removes the given child object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A named child first has its own subtree cleared through DeleteChild(null) and is
            // then marked deleted, so AcceptVisitor on it returns at once even before it is
            // detached here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific child, the first property or collection that holds it is cleared
                // and the method returns; later ones are not checked.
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
            if (objectToBeDeleted == null || MetaDataFields.Contains(objectToBeDeleted as IBinaryManifestMetaDataField))
            {
                MetaDataFields.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ProvideResources.Contains(objectToBeDeleted as IBinaryManifestProvideResource))
            {
                ProvideResources.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || RequireResources.Contains(objectToBeDeleted as IBinaryManifestRequireResource))
            {
                RequireResources.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last branch has no early return. For null it finishes the full clear; for a
            // non-null object that matched nothing earlier, it is the last match tried before the
            // exception.
            if (objectToBeDeleted == null || ResourceDefinitions.Contains(objectToBeDeleted as IBinaryManifestResourceDefinition))
            {
                ResourceDefinitions.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object that none of the properties or collections
                // hold. By this point its subtree has already been cleared and it is marked
                // deleted.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        
        /// <summary>
        /// Writes all contained elements as XML elements to the given XML writer..
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first because the reader consumes them in the same
            // order before it looks for this class's elements.
            base.WriteElementsAsXml(xmlWriter);
            
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // The reference always exists through its getter, so a non-empty target path alone
            // decides whether it is written. An empty or null path writes nothing.
            if (CpSoftwareClusterRef != null && !string.IsNullOrEmpty(CpSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"CP-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                CpSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // An empty collection writes no wrapper element at all, which matches the reader
            // treating every wrapper as optional.
            if (MetaDataFields.Count > 0)
            {
                xmlWriter.WriteStartElement("META-DATA-FIELDS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IBinaryManifestMetaDataField> _metaDataFieldsEnum =((IEnumerable<IBinaryManifestMetaDataField>) MetaDataFields).GetEnumerator();
                while (_metaDataFieldsEnum.MoveNext())
                {
                    // Each item is cast to the concrete class, so an item of another class
                    // implementing the interface throws InvalidCastException here.
                    BinaryManifestMetaDataField item = (BinaryManifestMetaDataField)_metaDataFieldsEnum.Current;
                    // Each item gets its own BINARY-MANIFEST-META-DATA-FIELD element inside the
                    // META-DATA-FIELDS wrapper; the item writes only its own contents.
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-META-DATA-FIELD", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if (ProvideResources.Count > 0)
            {
                xmlWriter.WriteStartElement("PROVIDE-RESOURCES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IBinaryManifestProvideResource> _provideResourcesEnum =((IEnumerable<IBinaryManifestProvideResource>) ProvideResources).GetEnumerator();
                while (_provideResourcesEnum.MoveNext())
                {
                    BinaryManifestProvideResource item = (BinaryManifestProvideResource)_provideResourcesEnum.Current;
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-PROVIDE-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if (RequireResources.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRE-RESOURCES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IBinaryManifestRequireResource> _requireResourcesEnum =((IEnumerable<IBinaryManifestRequireResource>) RequireResources).GetEnumerator();
                while (_requireResourcesEnum.MoveNext())
                {
                    BinaryManifestRequireResource item = (BinaryManifestRequireResource)_requireResourcesEnum.Current;
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-REQUIRE-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if (ResourceDefinitions.Count > 0)
            {
                xmlWriter.WriteStartElement("RESOURCE-DEFINITIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IBinaryManifestResourceDefinition> _resourceDefinitionsEnum =((IEnumerable<IBinaryManifestResourceDefinition>) ResourceDefinitions).GetEnumerator();
                while (_resourceDefinitionsEnum.MoveNext())
                {
                    BinaryManifestResourceDefinition item = (BinaryManifestResourceDefinition)_resourceDefinitionsEnum.Current;
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-RESOURCE-DEFINITION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            // The field is tested rather than the property. An empty string still writes an empty
            // SOFTWARE-CLUSTER-ID element, and only null leaves it out.
            if (_softwareClusterId != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SoftwareClusterId);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all contained elements as XML elements from the given XML reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next unread node,
            // which each test below inspects in turn.
            base.ReadElementsFromXml(xmlReader);
            
            // Each element is tested only once and in a fixed order. An element that comes after a
            // later one in the file is left unread by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // A new variation point replaces any existing one and reads its element; the extra
                // Read then advances beyond where ReadFromXml stops.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CP-SOFTWARE-CLUSTER-REF")
            {
                // The lazily created reference object is filled in place, not replaced.
                CpSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"META-DATA-FIELDS")
            {
                // For an empty wrapper such as <META-DATA-FIELDS/>, the loop is skipped and the
                // Read after it moves straight past the wrapper. Otherwise the loop stops on the
                // closing tag, and that same Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each matching child element adds a new item to the collection, and the
                        // item then reads its own content. Items keep their document order.
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BINARY-MANIFEST-META-DATA-FIELD")
                        {
                            ((IXmlFormat)MetaDataFields.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"META-DATA-FIELDS")
                        {
                            break;
                        }
                        // Any other node inside the wrapper goes to the shared handler, with the
                        // wrapper name given for context. The loop then tests the reader's
                        // position again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"META-DATA-FIELDS");
                    }
                }
                
                xmlReader.Read();
            }
            
            // The remaining three collections are read with the same wrapper-and-loop pattern,
            // each using its own wrapper and item element names.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PROVIDE-RESOURCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BINARY-MANIFEST-PROVIDE-RESOURCE")
                        {
                            ((IXmlFormat)ProvideResources.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"PROVIDE-RESOURCES")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"PROVIDE-RESOURCES");
                    }
                }
                
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"REQUIRE-RESOURCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BINARY-MANIFEST-REQUIRE-RESOURCE")
                        {
                            ((IXmlFormat)RequireResources.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"REQUIRE-RESOURCES")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"REQUIRE-RESOURCES");
                    }
                }
                
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"RESOURCE-DEFINITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BINARY-MANIFEST-RESOURCE-DEFINITION")
                        {
                            ((IXmlFormat)ResourceDefinitions.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"RESOURCE-DEFINITIONS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"RESOURCE-DEFINITIONS");
                    }
                }
                
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SOFTWARE-CLUSTER-ID")
            {
                // An empty SOFTWARE-CLUSTER-ID element leaves the property unchanged; it does not
                // set an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The text node is checked first. ReadContentAsString then collects the text
                    // and stops on the closing tag; for
                    // <SOFTWARE-CLUSTER-ID>5</SOFTWARE-CLUSTER-ID> it yields the string "5".
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SOFTWARE-CLUSTER-ID");
                    // Assigning through the property runs the positive-integer check, so bad text
                    // in the file raises a validator message but is still kept.
                    SoftwareClusterId = xmlReader.ReadContentAsString();
                }
                
                // Moves past the closing tag, or past the empty element, and leaves the reader on
                // whatever follows for the caller.
                xmlReader.Read();
            }
        }
    }
}
