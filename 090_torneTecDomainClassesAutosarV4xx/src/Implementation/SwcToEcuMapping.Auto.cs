using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using IXmlFormatImplementation = torneTec.DomainClasses.Autosar.Foundation.IXmlFormat;
    using IXmlFormat = torneTec.DomainClasses.Autosar.Foundation.IXmlFormat;

    /// <summary>
    /// This meta-class is used:
    /// * to map SwComponentPrototypes to a specific ECU Instance unit,
    /// * optionally to map SwComponentPrototypes to a HwElement with category ProcessingUnit,
    /// * optionally to map SwComponentPrototypes typed by SensorActuatorSwComponentType to a HwElement with
    /// category SensorActuator.
    /// For each combination of ECUInstance and the optional ProcessingUnit and the optional 
    /// SensorActuator only one SwcToEcuMapping shall be used.
    /// </summary>
    public class SwcToEcuMapping : AutosarIdentifiableObject, ISwcToEcuMapping, IHasVariationPoint
    {
        #region Private stuff

        // backing fields for composition properties
        private IComponentInSystemInstanceRefCollection _componentIrefs;
        // backing fields for object reference properties
        private IHwElementObjectRef _controlledHwElementRef;
        private IEcuInstanceObjectRef _ecuInstanceRef;
        private IEcuPartitionObjectRef _partitionRef;
        private IHwElementObjectRef _processingUnitRef;
        // backing field for property VariationPoint
        private IVariationPoint _variationPoint;
        // backing field for the type information
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Private stuff

        #region Public stuff

        // -----------------------------
        // construction and cleanup
        // -----------------------------

        /// <summary>
        /// Creates a <see cref="SwcToEcuMapping"/> object.
        /// </summary>
        public SwcToEcuMapping()
        {
        }

        /// <summary>
        /// Creates a <see cref="SwcToEcuMapping"/> object with a specific parent object.
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object.</param>
        public SwcToEcuMapping( IAutosarObjectBase parent )
          : base( parent )
        {
        }

        /// <summary>
        /// Creates a <see cref="SwcToEcuMapping"/> object with a specific object short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public SwcToEcuMapping( string shortName )
          : base( shortName )
        {
        }

        // -----------------------------
        // public methods and properties
        // -----------------------------

        /// <summary>
        ///  Gets the object's sub-elements contained within the <c>ComponentIrefs</c>
        ///  composition property.
        /// </summary>
        /// <value>
        /// The object's sub-elements.
        /// </value>
        public IComponentInSystemInstanceRefCollection ComponentIrefs
        {
            get
            {
                // The collection is created on first read and parented to this mapping, so callers
                // never see null and an untouched mapping has an empty collection.
                if( _componentIrefs == null )
                {
                    _componentIrefs = new ComponentInSystemInstanceRefCollection( this );
                }
                return _componentIrefs;
            }
        }

        /// <summary>
        /// Gets the in charge HwElement in case of non-exclusive ownership.
        /// </summary>
        /// <value>
        /// The in charge HwElement in case of non-exclusive ownership.
        /// </value>
        /// <remarks><para>
        /// The <see cref="IHwElementObjectRef"/> object will always be created.
        /// </para><para>
        /// Make sure to set the <see cref="IAutosarObjectRef.TargetPath"/>
        /// </para></remarks>
        public IHwElementObjectRef ControlledHwElementRef
        {
            get
            {
                // Created lazily on first access, so this getter never returns null; an unset
                // reference is one whose TargetPath is still empty, which the XML writer then
                // skips.
                if( _controlledHwElementRef == null )
                {
                    _controlledHwElementRef = new HwElementObjectRef( this );
                }
                return _controlledHwElementRef;
            }
        }

        /// <summary>
        /// Gets the associated ECUInstance.
        /// </summary>
        /// <value>
        /// The referenced ECUInstance.
        /// </value>
        /// <remarks><para>
        /// The <see cref="IEcuInstanceObjectRef"/> object will always be created.
        /// </para><para>
        /// Make sure to set the <see cref="IAutosarObjectRef.TargetPath"/>
        /// </para></remarks>
        public IEcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                // Same lazy creation as the other references, so reading this property alone
                // already allocates a reference object owned by this mapping.
                if( _ecuInstanceRef == null )
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef( this );
                }
                return _ecuInstanceRef;
            }
        }

        /// <summary>
        /// Gets the associated optional Partition.
        /// </summary>
        /// <value>
        /// The referenced EcuPartition within the given ECUInstance.
        /// </value>
        /// <remarks><para>
        /// The <see cref="IEcuPartitionObjectRef"/> object will always be created.
        /// </para><para>
        /// Make sure to set the <see cref="IAutosarObjectRef.TargetPath"/>
        /// </para></remarks>
        public IEcuPartitionObjectRef PartitionRef
        {
            get
            {
                // Created on demand like the other references; the partition stays absent from
                // saved XML until its TargetPath is set.
                if( _partitionRef == null )
                {
                    _partitionRef = new EcuPartitionObjectRef( this );
                }
                return _partitionRef;
            }
        }

        /// <summary>
        /// Gets the optional processing unit to which the SwComponentPrototype is mapped.
        /// </summary>
        /// <value>
        /// The referenced HwElement with category PROCESSING-UNIT.
        /// </value>
        /// <remarks><para>
        /// The <see cref="IHwElementObjectRef"/> object will always be created.
        /// </para><para>
        /// Make sure to set the <see cref="IAutosarObjectRef.TargetPath"/>
        /// </para></remarks>
        public IHwElementObjectRef ProcessingUnitRef
        {
            get
            {
                // Also a HwElement reference like ControlledHwElementRef, but kept in its own
                // field, so the two targets are set and saved independently.
                if( _processingUnitRef == null )
                {
                    _processingUnitRef = new HwElementObjectRef( this );
                }
                return _processingUnitRef;
            }
        }

        /// <summary>
        /// Gets or sets the <c>VariationPoint</c> child object.
        /// </summary>
        /// <value>
        /// The object's <c>VariationPoint</c> child object.
        /// </value>
        /// <remarks>
        /// <para>For setting an initial property value, the method
        ///   <see cref="CreateVariationPoint"/> shall be preferred.</para>
        /// <para>Getting this property before having assigned it, returns <c>null</c>.</para>
        /// </remarks>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null detaches the variation point; a non-null value is re-parented
                // here so that deletion and the short-name lookup find it under this mapping.
                _variationPoint = value;
                if( value != null )
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets an AUTOSAR element with a specific short name within the closest reference chain.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <value>
        /// The referred AUTOSAR element or <c>null</c>.
        /// </value>
        /// <remarks>
        /// <para>Searches within the space defined by the composite object
        ///   types in the following order.</para>
        /// <list type="bullet">
        /// <item><description>AUTOSAR:TOP-LEVEL-PACKAGES/AR-PACKAGE/ELEMENTS/AR-ELEMENT/SWC-TO-ECU-MAPPING</description></item>
        ///   <item><description>Desc(dist=2)</description></item>
        ///   <item><description>AdminData(dist=2)</description></item>
        ///   <item><description>Introduction(dist=2)</description></item>
        ///   <item><description>Annotations(dist=3)</description></item>
        ///   <item><description>VariationPoint(dist=2)</description></item>
        /// </list>
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // The lookup stops at the first child that knows the short name, so the order
                // Desc, AdminData, Introduction, Annotations, VariationPoint decides which match
                // wins when two children share a name.
                if( Desc != null )
                {
                    result = Desc[shortName];
                    if( result != null )
                    {
                        return result;
                    }
                }
                if( AdminData != null )
                {
                    result = AdminData[shortName];
                    if( result != null )
                    {
                        return result;
                    }
                }
                if( Introduction != null )
                {
                    result = Introduction[shortName];
                    if( result != null )
                    {
                        return result;
                    }
                }
                // Annotations is read without a null check, unlike the single children above, so
                // this code relies on it always being present.
                result = Annotations[shortName];
                if( result != null )
                {
                    return result;
                }
                if( VariationPoint != null )
                {
                    result = VariationPoint[shortName];
                    if( result != null )
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new <see cref="IVariationPoint"/> object and sets the <c>VariationPoint</c> property.
        /// </summary>
        /// <remarks>
        /// An existing child object will be disposed.
        /// </remarks>
        /// <returns>
        /// The new child object.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // make sure to create an object of the supported type by the factory method
            VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
            // The value is read back through the property, so the caller gets the object that the
            // setter parented to this mapping.
            return VariationPoint;
        }

        /// <summary>
        /// Accepts an IVisitor object and visits the child elements of the <see cref="SwcToEcuMapping"/>.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The name of the object role.</param>
        public override void AcceptVisitor( IVisitor visitor, string role = null )
        {
            // A deleted mapping is skipped entirely, together with all of its children, so
            // visitors never reach objects already marked as deleted.
            if( IsDeleted )
            {
                return;
            }
            visitor.Visit( this, role );
            // The level is raised before the children and lowered at the end, so every child is
            // checked against MaxLevel one level below this mapping; a visitor with MaxLevel equal
            // to the starting level sees only this object.
            visitor.CurrentLevel++;
            if( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
            {
                ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
            {
                LongName.AcceptVisitor( visitor, "LongName" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
            {
                Desc.AcceptVisitor( visitor, "Desc" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
            {
                AdminData.AcceptVisitor( visitor, "AdminData" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
            {
                Introduction.AcceptVisitor( visitor, "Introduction" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
            {
                Annotations.AcceptVisitor( visitor, "Annotations" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && ComponentIrefs.Count > 0 )
            {
                ComponentIrefs.AcceptVisitor( visitor, "ComponentIrefs" );
            }
            // The four reference getters create their objects on demand, so these null checks
            // always pass and every reference is visited, even one with an empty TargetPath.
            if( visitor.CurrentLevel <= visitor.MaxLevel && ControlledHwElementRef != null )
            {
                ControlledHwElementRef.AcceptVisitor( visitor, "ControlledHwElementRef" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRef != null )
            {
                EcuInstanceRef.AcceptVisitor( visitor, "EcuInstanceRef" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && PartitionRef != null )
            {
                PartitionRef.AcceptVisitor( visitor, "PartitionRef" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && ProcessingUnitRef != null )
            {
                ProcessingUnitRef.AcceptVisitor( visitor, "ProcessingUnitRef" );
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
            {
                VariationPoint.AcceptVisitor( visitor, "VariationPoint" );
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type information of <see cref="SwcToEcuMapping"/>.
        /// </summary>
        /// <value>
        /// The type information object.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then cached in a static field shared by all instances; there is
                // no locking, so two threads reading it first at the same time may each build a
                // descriptor.
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new TypeDescriptor( typeof( SwcToEcuMapping ) );
                    _typeDescriptor.XsdName = "SWC-TO-ECU-MAPPING";
                    _typeDescriptor.QualifiedName = "SwcToEcuMapping";
                    _typeDescriptor.Description = "This meta-class is used: * to map SwComponentPrototypes to a specific ECU Instance unit, * optionally to map SwComponentPrototypes to a HwElement with category ProcessingUnit, * optionally to map SwComponentPrototypes typed by SensorActuatorSwComponentType to a HwElement with category SensorActuator. For each combination of ECUInstance and the optional ProcessingUnit and the optional SensorActuator only one SwcToEcuMapping shall be used.";
                    // setup base type
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // setup realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ISwcToEcuMappingHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                    // Property descriptors are looked up by name from the interface helpers, so
                    // these strings must match the names used in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add( ISwcToEcuMappingHelper.TypeDescriptor.PropertyDescriptors["ComponentIrefs"] );
                    _typeDescriptor.PropertyDescriptors.Add( ISwcToEcuMappingHelper.TypeDescriptor.PropertyDescriptors["ControlledHwElementRef"] );
                    _typeDescriptor.PropertyDescriptors.Add( ISwcToEcuMappingHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"] );
                    _typeDescriptor.PropertyDescriptors.Add( ISwcToEcuMappingHelper.TypeDescriptor.PropertyDescriptors["PartitionRef"] );
                    _typeDescriptor.PropertyDescriptors.Add( ISwcToEcuMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessingUnitRef"] );
                    _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets type information for this object.
        /// </summary>
        /// <returns>
        /// The type information object.
        /// </returns>
        /// <seealso cref="TypeDescriptor"/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the specific values of the specified properties.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Marker whether the property is known [out] </param>
        /// <returns>
        /// The property's value object
        /// </returns>
        /// <remarks>
        /// A simple way to transfer the protocol object into the GetValue method.
        /// </remarks>
        public override object GetPropertyValue( string propertyName, ref bool found )
        {
            // Base-class properties such as ShortName or Desc take precedence; a name the base
            // already handles never reaches the checks below.
            object baseReturn = base.GetPropertyValue( propertyName, ref found );
            if( found )
            {
                return baseReturn;
            }
            if( propertyName == "ComponentIrefs" )
            {
                found = true;
                return ComponentIrefs;
            }
            if( propertyName == "ControlledHwElementRef" )
            {
                found = true;
                return ControlledHwElementRef;
            }
            if( propertyName == "EcuInstanceRef" )
            {
                found = true;
                return EcuInstanceRef;
            }
            if( propertyName == "PartitionRef" )
            {
                found = true;
                return PartitionRef;
            }
            if( propertyName == "ProcessingUnitRef" )
            {
                found = true;
                return ProcessingUnitRef;
            }
            if( propertyName == "VariationPoint" )
            {
                found = true;
                return VariationPoint;
            }
            // An unknown name resets found to false and returns null, so callers must test found
            // rather than the returned value.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the specific values of the specified properties.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>
        /// Information whether the property setting has been handled. 
        /// If this happens, the data must not be accessed externally.
        /// </returns>
        /// <remarks>
        /// A simple way to transfer the protocol object into the SetValue method.
        /// </remarks>
        public override bool SetPropertyValue( string propertyName, object value )
        {
            // Returning true from the base means the name belonged to an inherited property and
            // was already assigned there.
            if( base.SetPropertyValue( propertyName, value ) )
            {
                return true;
            }
            if( propertyName == "ComponentIrefs" )
            {
                // The existing items are cleared before copying, so the new value replaces the
                // content rather than adding to it, and passing the collection's own contents
                // would leave it empty.
                ComponentIrefs.Clear();
                // A value that is not a sequence of IComponentInSystemInstanceRef makes the cast
                // yield null, and GetEnumerator then throws NullReferenceException.
                IEnumerator<IComponentInSystemInstanceRef> enumerator = ( value as IEnumerable<IComponentInSystemInstanceRef> ).GetEnumerator();
                while( enumerator.MoveNext() )
                {
                    IComponentInSystemInstanceRef item = enumerator.Current;
                    ComponentIrefs.Add( item );
                }
                return true;
            }
            if( propertyName == "ControlledHwElementRef" )
            {
                // The reference objects cannot be replaced through the by-name setter; callers
                // change their TargetPath instead.
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'SwcToEcuMapping.ControlledHwElementRef' is readonly." );
            }
            if( propertyName == "EcuInstanceRef" )
            {
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'SwcToEcuMapping.EcuInstanceRef' is readonly." );
            }
            if( propertyName == "PartitionRef" )
            {
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'SwcToEcuMapping.PartitionRef' is readonly." );
            }
            if( propertyName == "ProcessingUnitRef" )
            {
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'SwcToEcuMapping.ProcessingUnitRef' is readonly." );
            }
            if( propertyName == "VariationPoint" )
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes an object which is contained within this object's child object tree.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
        {
            if( objectToBeDeleted != null )
            {
                // The object's own subtree is deleted first, by passing null, and the object is
                // marked deleted before it is unlinked from this mapping.
                objectToBeDeleted.DeleteChild( null );
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if( objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
            {
                ShortNameFragments.DeleteChild( objectToBeDeleted );
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || LongName == objectToBeDeleted )
            {
                LongName = null;
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || Desc == objectToBeDeleted )
            {
                Desc = null;
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || AdminData == objectToBeDeleted )
            {
                AdminData = null;
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || Introduction == objectToBeDeleted )
            {
                Introduction = null;
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation ) )
            {
                Annotations.DeleteChild( objectToBeDeleted );
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || ComponentIrefs.Contains( objectToBeDeleted as IComponentInSystemInstanceRef ) )
            {
                ComponentIrefs.DeleteChild( objectToBeDeleted );
                if( objectToBeDeleted != null ) return;
            }
            if( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
            {
                VariationPoint = null;
                return;
            }
            // The reference properties are not covered, so deleting one of them ends up here with
            // this exception.
            throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
        }

        /// <summary>
        /// Writes the contained elements in AUTOSAR XML format.
        /// </summary> 
        /// <param name="xmlWriter">The XML writer.</param> 
        public override void WriteElementsAsXml( XmlWriter xmlWriter )
        {
            base.WriteElementsAsXml( xmlWriter );
            // write composition property 'ComponentIrefs'
            if( ComponentIrefs.Count > 0 )
            {
                // The wrapper element is written only when there are items, so an empty collection
                // produces no COMPONENT-IREFS element at all.
                xmlWriter.WriteStartElement( "COMPONENT-IREFS", XmlFormatHelpers.ArNamespaceUrl );
                IEnumerator<IComponentInSystemInstanceRef> enumerator = ComponentIrefs.GetEnumerator();
                while( enumerator.MoveNext() )
                {
                    // The direct cast to the concrete class throws InvalidCastException if another
                    // implementation of the interface was added to the collection.
                    ComponentInSystemInstanceRef item = (ComponentInSystemInstanceRef) enumerator.Current;
                    xmlWriter.WriteStartElement( "COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml( xmlWriter );
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); // COMPONENT-IREFS
            }
            // A reference is saved only when its TargetPath is non-empty, so the lazily created
            // empty references never appear in the output.
            if( ControlledHwElementRef != null && !string.IsNullOrEmpty( ControlledHwElementRef.TargetPath ) )
            {
                xmlWriter.WriteStartElement( "CONTROLLED-HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl );
                ControlledHwElementRef.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement(); // CONTROLLED-HW-ELEMENT-REF
            }
            if( EcuInstanceRef != null && !string.IsNullOrEmpty( EcuInstanceRef.TargetPath ) )
            {
                xmlWriter.WriteStartElement( "ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl );
                EcuInstanceRef.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement(); // ECU-INSTANCE-REF
            }
            if( PartitionRef != null && !string.IsNullOrEmpty( PartitionRef.TargetPath ) )
            {
                xmlWriter.WriteStartElement( "PARTITION-REF", XmlFormatHelpers.ArNamespaceUrl );
                PartitionRef.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement(); // PARTITION-REF
            }
            if( ProcessingUnitRef != null && !string.IsNullOrEmpty( ProcessingUnitRef.TargetPath ) )
            {
                xmlWriter.WriteStartElement( "PROCESSING-UNIT-REF", XmlFormatHelpers.ArNamespaceUrl );
                ProcessingUnitRef.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement(); // PROCESSING-UNIT-REF
            }
            if( VariationPoint != null )
            {
                xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
                VariationPoint.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement(); // VARIATION-POINT
            }
        }

        /// <summary>
        /// Reads the contained elements from AUTOSAR XML format.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml( XmlReader xmlReader )
        {
            // Child elements are read in a fixed order after the base elements; an element that
            // comes in a different position is not picked up by these checks.
            base.ReadElementsFromXml( xmlReader );
            // read composition property 'ComponentIrefs'
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREFS" )
            {
                // For an empty <COMPONENT-IREFS/> the inner loop is skipped and only the outer
                // Read moves past the element.
                if( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    while( true )
                    {
                        if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF" )
                        {
                            // Each item reads its own element, and the following Read moves past
                            // that element's end, so the loop then sees the next sibling.
                            ComponentIrefs.AddNew().ReadFromXml( xmlReader );
                            xmlReader.Read();
                        }
                        else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMPONENT-IREFS" )
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is passed to the shared handler,
                            // which has to move the reader forward or this loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "COMPONENT-IREFS" );
                        }
                    }
                }
                // Moves past the end tag of the wrapper or past the empty element, leaving the
                // reader on the next sibling.
                xmlReader.Read();
            }
            // read object reference property 'ControlledHwElementRef'
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTROLLED-HW-ELEMENT-REF" )
            {
                ControlledHwElementRef.ReadFromXml( xmlReader );
                xmlReader.Read();
            }
            // read object reference property 'EcuInstanceRef'
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF" )
            {
                EcuInstanceRef.ReadFromXml( xmlReader );
                xmlReader.Read();
            }
            // read object reference property 'PartitionRef'
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARTITION-REF" )
            {
                PartitionRef.ReadFromXml( xmlReader );
                xmlReader.Read();
            }
            // read object reference property 'ProcessingUnitRef'
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESSING-UNIT-REF" )
            {
                ProcessingUnitRef.ReadFromXml( xmlReader );
                xmlReader.Read();
            }
            // read single child object 'VariationPoint'
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
            {
                // CreateVariationPoint already assigns the property, so the assignment here sets
                // the same object again, which is harmless.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml( xmlReader );
                xmlReader.Read();
            }
        }

        #endregion // Public stuff
    }
}
