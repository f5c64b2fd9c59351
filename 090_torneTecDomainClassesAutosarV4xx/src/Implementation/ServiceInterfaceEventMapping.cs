/*
 * Represents an identifiable AUTOSAR element that holds a source event reference, a target event
 * reference and an optional variation point. The two references are created on first read and kept
 * for the object's lifetime, while the variation point is set, replaced or cleared through its
 * property, which also claims it as a child. Short-name lookup, visitor traversal, name-based
 * property access, child deletion and XML reading and writing each build on the base class and
 * then handle these three members. Writing and reading both use the order VARIATION-POINT,
 * SOURCE-EVENT-REF, TARGET-EVENT-REF, and the reader relies on that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the <c>ServiceInterfaceEventMapping</c> class.
    /// </summary>
    public class ServiceInterfaceEventMapping : AutosarIdentifiableObject, IServiceInterfaceEventMapping
    {
        #region Member variables

        /// <summary>
        /// Optional child; stays null until it is assigned, created through CreateVariationPoint,
        /// or read from XML.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the two event references; they stay null until their getters first
        /// run and are never reassigned afterwards.
        /// </summary>
        IVariableDataPrototypeObjectRef _sourceEventRef;
        IVariableDataPrototypeObjectRef _targetEventRef;

        #endregion

        #region Constants

        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceEventMapping"/> class with no parent object and no name.
        /// </summary>
        public ServiceInterfaceEventMapping()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceEventMapping"/> class
        /// with the specified <paramref name="parent"/> and no name.
        /// </summary>
        /// <param name="parent">The parent object or <c>null</c>.</param>
        public ServiceInterfaceEventMapping(IAutosarObjectBase parent) : base(parent)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceEventMapping"/> class
        /// with no parent and the given <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">The initial short name.</param>
        public ServiceInterfaceEventMapping(string shortName) : base(shortName)
        {}

        #endregion

        #region GalroDorElement members
        /// <summary>
        /// Gets or sets the <c>VariationPoint</c> element.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Assigning null only drops the reference; a previously held variation point keeps
                // whatever ParentElement it had.
                _variationPoint = value;

                if (value != null)
                {
                    // Re-parenting makes the assigned variation point a child of this mapping, so
                    // tree walks and deletion reach it through this object.
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region IServiceInterfaceEventMapping members
        /// <summary>
        /// Gets the <c>SourceEventRef</c> element.
        /// </summary>
        public IVariableDataPrototypeObjectRef SourceEventRef
        {
            get
            {
                // Lazy creation means this getter never returns null, so reading the property is
                // enough to create an empty reference.
                if (_sourceEventRef == null)
                {
                    // The new reference is given this mapping as its parent when it is
                    // constructed.
                    _sourceEventRef = new VariableDataPrototypeObjectRef(this);
                }

                return _sourceEventRef;
            }
        }

        /// <summary>
        /// Gets the <c>TargetEventRef</c> element.
        /// </summary>
        public IVariableDataPrototypeObjectRef TargetEventRef
        {
            get
            {
                if (_targetEventRef == null)
                {
                    // Same lazy pattern as SourceEventRef; each mapping gets its own reference
                    // instance.
                    _targetEventRef = new VariableDataPrototypeObjectRef(this);
                }

                return _targetEventRef;
            }
        }
        #endregion

        #region overridden members
        /// <summary>
        /// Gets an element with the specified AUTOSAR ShortName by searching all referrable derived elements.
        /// </summary>
        /// <value>The element or <c>null</c> if no suitable one is found.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint) and returns the first non-null match, so an earlier
                // child wins when the same short name exists in more than one place.
                IAutosarReferrableObject result;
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

                // Annotations is queried without a null check, so this lookup relies on the
                // collection being present; the event references are not searched at all.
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

                // Null means no searched child produced a match for the short name.
                return null;
            }
        }

        #endregion

        #region helpers

        /// <summary>
        /// Creates a new <see cref="IVariationPoint"/>, assigns it to the <see cref="VariationPoint"/> property and returns it.
        /// </summary>
        /// <returns>The new <see cref="IVariationPoint"/>.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new object gets this mapping as
            // parent and replaces any existing variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region overridden members

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped entirely, and none of its children are visited either.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children are visited one level deeper than this node, and each is visited only while
            // CurrentLevel <= MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 on entry,
            // this node is visited, the level rises to 1, every child check fails, and the level
            // drops back to 0.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, @"ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, @"LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, @"Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, @"AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, @"Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, @"Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, @"VariationPoint");
            }

            // Reading SourceEventRef and TargetEventRef here creates them if needed, so the null
            // checks always pass and both references are visited whenever the depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && SourceEventRef != null)
            {
                ((IAutosarObjectBase)SourceEventRef).AcceptVisitor(visitor, @"SourceEventRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetEventRef != null)
            {
                ((IAutosarObjectBase)TargetEventRef).AcceptVisitor(visitor, @"TargetEventRef");
            }

            // Restores the level so that siblings visited afterwards by the parent are seen at the
            // same depth as this node.
            visitor.CurrentLevel--;
        }

        #endregion

        #region type description

        /// <summary>
        /// Gets the type descriptor describing the type of this object.
        /// </summary>
        /// <value>The type desciptor.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access; later reads return the cached instance.
                if (_typeDescriptor == null)
                {
                    // build type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(ServiceInterfaceEventMapping));
                    // XsdName is the XML element name for this type, while QualifiedName is the
                    // class name.
                    _typeDescriptor.XsdName = @"SERVICE-INTERFACE-EVENT-MAPPING";
                    _typeDescriptor.QualifiedName = @"ServiceInterfaceEventMapping";
                    _typeDescriptor.Description = @"This meta-class allows to define a mapping between events of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.";
                    _typeDescriptor.RecommendedPackage = @"ServiceInterfaceElementMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists every interface whose descriptor this type realizes, from the most
                    // specific one to the general AUTOSAR object and variation-point interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceEventMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceElementMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Only the three properties declared by this class are added here. Each
                    // descriptor is looked up by name in the interface helper's descriptor, so the
                    // names must exist there.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceEventMappingHelper.TypeDescriptor.PropertyDescriptors[@"SourceEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceEventMappingHelper.TypeDescriptor.PropertyDescriptors[@"TargetEventRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor describing the type of this object.
        /// </summary>
        /// <returns>The type desciptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region property access

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> if the propertyName could be resolved.</param>
        /// <returns>The content of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first, so a name known to the base never reaches
            // the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Returning SourceEventRef or TargetEventRef through this path also triggers their
            // lazy creation.
            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == @"SourceEventRef")
            {
                found = true;
                return SourceEventRef;
            }

            if (propertyName == @"TargetEventRef")
            {
                found = true;
                return TargetEventRef;
            }

            // An unknown name sets found to false and returns null, which lets a derived class or
            // the caller tell "not found" apart from a property whose value is null.
            found = false;
            return null;

        }

        /// <summary>
        /// Sets the property to the specified value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns><c>true</c> if the property could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in GetPropertyValue, the base class gets the first chance to handle the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == @"VariationPoint")
            {
                // The "as" cast turns a value of any other type into null, so such a value clears
                // the variation point and the method still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == @"SourceEventRef")
            {
                // The reference objects themselves cannot be replaced; callers change their
                // targets through the object returned by the getter.
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'ServiceInterfaceEventMapping.SourceEventRef' is readonly.");
            }

            if (propertyName == @"TargetEventRef")
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'ServiceInterfaceEventMapping.TargetEventRef' is readonly.");
            }

            // False tells the caller that neither this class nor its base owns the property name.
            return false;

        }

        #endregion

        #region Child management

        /// <summary>
        /// Deletes the specified child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific object first has all of its own children deleted (null means all) and is
            // marked deleted, and only then is it detached from this mapping below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Single-valued children are detached by setting their property to null.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // The VariationPoint branch returns unconditionally, which ends the deletion of all
            // children.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }

            // Reached only when a non-null object matched none of the children checked above.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");

        }

        #endregion

    #region (de-)serialization

        /// <summary>
        /// Writes the XML elements of this class.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first, so this class's elements follow them
            // in the output, as the read order expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                // Each child element is written in the AUTOSAR namespace, and the child writes its
                // own content between the start and end tags.
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference that has only been lazily created has an empty TargetPath, so no element
            // is written for an unset reference.
            if (SourceEventRef != null && !string.IsNullOrEmpty(SourceEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"SOURCE-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SourceEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetEventRef != null && !string.IsNullOrEmpty(TargetEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"TARGET-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the XML elements of this class.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements first and leaves the reader on the next
            // unread node.
            base.ReadElementsFromXml(xmlReader);

            // Each check looks only at the current node and the reader only moves forward, so the
            // elements are matched only in the order VARIATION-POINT, SOURCE-EVENT-REF,
            // TARGET-EVENT-REF; an element that appears out of this order is not picked up by an
            // earlier check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // Creates a fresh variation point that replaces any existing one and is parented
                // to this mapping before its content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader past the element just read, so the next check sees the
                // following node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SOURCE-EVENT-REF")
            {
                ((IXmlFormat)SourceEventRef).ReadFromXml(xmlReader);
                // The reference is created by the getter if needed and then filled from the XML.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TARGET-EVENT-REF")
            {
                ((IXmlFormat)TargetEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
        #endregion
    }
}
