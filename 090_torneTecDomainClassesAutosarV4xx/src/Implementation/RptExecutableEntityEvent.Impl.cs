/*
 * Holds one RPT-EXECUTABLE-ENTITY-EVENT element of an AUTOSAR model in memory. On top of the
 * identifiable base data it keeps four child collections, an event id string, two optional single
 * child objects and an optional variation point. Collections are created lazily on first access,
 * and single children get this object as ParentElement when they are assigned. The reflective
 * property accessors and the XML reader both go through those same properties. ReadElementsFromXml
 * and WriteElementsAsXml share one fixed element order, base content first, and the reader only
 * moves forward, so the two must stay in step. AcceptVisitor, the short-name indexer and
 * DeleteChild each walk the children in their own fixed order, and a static TypeDescriptor built
 * on first use describes the type and its properties.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using System.Xml;
using System.Collections.Generic;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
     /// <summary>
    /// Default implementation of the <see cref="RptExecutableEntityEvent"/> interface.
    /// </summary>
    /// <remarks>
    /// This describes an ExecutableEntity event instance which can be bypassed.
    /// </remarks>
	public class RptExecutableEntityEvent : AutosarIdentifiableObject, IRptExecutableEntityEvent, IHasVariationPoint
    {
		#region Fields

		/// <summary>
		/// Shared by every instance; it is built once, on the first read of TypeDescriptor, and
		/// then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The four collection fields stay null until their property getter first runs. Code in
        /// this class reads them only through those getters, so callers never see null.
        /// </summary>
        private IRptExecutionContextObjectRefCollection _executionContextRefs;
        private IRoleBasedMcDataAssignmentCollection _mcDataAssignments;
        /// <summary>
        /// Kept as text, not as a number; reading and writing XML pass it through unchanged.
        /// </summary>
        private String _rptEventId;
        private IRptExecutableEntityProperties _rptExecutableEntityProperties;
        private IRptImplPolicy _rptImplPolicy;
        private IRptServicePointObjectRefCollection _rptServicePointPostRefs;
        private IRptServicePointObjectRefCollection _rptServicePointPreRefs;
        /// <summary>
        /// Optional; while it is null, XML writing, visiting and short-name lookup all skip it.
        /// </summary>
        private IVariationPoint _variationPoint;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RptExecutableEntityEvent"/> class.
		/// </summary>
		public RptExecutableEntityEvent()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RptExecutableEntityEvent"/> class.
		/// </summary>
		/// <param name="parent">
		/// The parent object of this instance.
		/// </param>
		public RptExecutableEntityEvent(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RptExecutableEntityEvent"/> class
		/// with the given short name.
		/// </summary>
		/// <param name="shortName">
		/// The short name of this object instance.
		/// </param>
		public RptExecutableEntityEvent(System.String shortName)
			: base(shortName)
		{
		}


		#endregion

		#region Properties
        /// <summary>
        /// Creates the collection on first read, passing this object to its constructor, so every
        /// later read returns the same instance. There is no setter: replacing the contents goes
        /// through SetPropertyValue, which clears and refills this same collection.
        /// </summary>
        public IRptExecutionContextObjectRefCollection ExecutionContextRefs
		{
			get
			{
				if( _executionContextRefs == null )
				{
					_executionContextRefs = new RptExecutionContextObjectRefCollection( this );
				}
				return _executionContextRefs;
			}
		}
        /// <summary>
        /// Same lazy pattern as ExecutionContextRefs. Among this class's own collections, this is
        /// the only one the short-name indexer searches.
        /// </summary>
        public IRoleBasedMcDataAssignmentCollection McDataAssignments
        {
            get
            {
                if( _mcDataAssignments == null )
                {
                    _mcDataAssignments = new RoleBasedMcDataAssignmentCollection( this );
                }
                return _mcDataAssignments;
            }
        }
        /// <summary>
        /// Returns the stored text as is, or null when it was never set.
        /// </summary>
        public String RptEventId
        {
            get
            {
                return _rptEventId;
            }
            // A value that fails the positive-integer facet check is reported to the shared
            // validator, tagged with this element's path and the property name. It is then stored
            // anyway, so this setter never rejects a value.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RptEventId", value, null));
                }
                _rptEventId = value;
            }
        }
        public IRptExecutableEntityProperties RptExecutableEntityProperties
        {
            get { return _rptExecutableEntityProperties; }
            // Assigning a non-null object makes this event its ParentElement, while assigning null
            // only empties the slot. CreateRptExecutableEntityProperties, SetPropertyValue and
            // ReadElementsFromXml all assign through here, so each of them gets the parent link.
            set
            {
                _rptExecutableEntityProperties = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        public IRptImplPolicy RptImplPolicy
        {
            get { return _rptImplPolicy; }
            // Same parent-linking rule as RptExecutableEntityProperties.
            set
            {
                _rptImplPolicy = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        /// <summary>
        /// Post and pre service-point references are kept in two separate collections of the same
        /// type. Each is created lazily on first read.
        /// </summary>
        public IRptServicePointObjectRefCollection RptServicePointPostRefs
        {
            get
            {
                if( _rptServicePointPostRefs == null )
                {
                    _rptServicePointPostRefs = new RptServicePointObjectRefCollection( this );
                }
                return _rptServicePointPostRefs;
            }
        }
        public IRptServicePointObjectRefCollection RptServicePointPreRefs
        {
            get
            {
                if( _rptServicePointPreRefs == null )
                {
                    _rptServicePointPreRefs = new RptServicePointObjectRefCollection( this );
                }
                return _rptServicePointPreRefs;
            }
        }
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Same parent-linking rule as the other single children; null leaves the event without
            // a variation point.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets the direct child object with the specified short name.
        /// </summary>
        /// <param name="shortName">The short name of the child object.</param>
        /// <returns>The child object if found, null otherwise.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches a fixed sequence (Desc, AdminData, Introduction, Annotations,
            // McDataAssignments, VariationPoint) and returns the first non-null hit. If two
            // children answer the same short name, the earlier source wins. ExecutionContextRefs,
            // both service-point reference collections and the two Rpt single children are not
            // searched, so a name held only there yields null.
            get
            {
                IAutosarReferrableObject childObject;
                if( Desc != null )
                {
                    childObject = Desc[shortName];
                    if( childObject != null )
                    {
                        return childObject;
                    }
                }
                if( AdminData != null )
                {
                    childObject = AdminData[shortName];
                    if( childObject != null )
                    {
                        return childObject;
                    }
                }
                if( this.Introduction != null )
                {
                    childObject = this.Introduction[shortName];
                    if( childObject != null )
                    {
                        return childObject;
                    }
                }
                childObject = this.Annotations[shortName];
                if( childObject != null )
                {
                    return childObject;
                }
                // Going through the property creates the collection if it was still null, so a
                // lookup can allocate an empty collection.
                childObject = this.McDataAssignments[shortName];
                if( childObject != null )
                {
                    return childObject;
                }
                if( VariationPoint != null )
                {
                    childObject = VariationPoint[shortName];
                    if( childObject != null )
                    {
                        return childObject;
                    }
                }
                // Null means no searched child answered the name.
                return null;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Replaces any current properties object with a new one from the V4xx factory. The
        /// assignment goes through the setter, so the new object is parented here, and the value
        /// returned is read back from the property.
        /// </summary>
        public IRptExecutableEntityProperties CreateRptExecutableEntityProperties()
        {
            this.RptExecutableEntityProperties = V4xxMain.Factory.CreateRptExecutableEntityProperties();
            return this.RptExecutableEntityProperties;
        }
        /// <summary>
        /// Same replace-and-parent steps as CreateRptExecutableEntityProperties, for the
        /// implementation policy.
        /// </summary>
        public IRptImplPolicy CreateRptImplPolicy()
        {
            this.RptImplPolicy = V4xxMain.Factory.CreateRptImplPolicy();
            return this.RptImplPolicy;
        }
        /// <summary>
        /// Same replace-and-parent steps, for the variation point; ReadElementsFromXml uses it when
        /// a VARIATION-POINT element appears.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// A deleted object is skipped together with its whole subtree. Otherwise the visitor sees
        /// this object, the depth then rises by one, and children are offered in a fixed order,
        /// each only while CurrentLevel is at most MaxLevel. Example: entering with CurrentLevel 0
        /// and MaxLevel 0 raises the level to 1, every check fails, and only this object is
        /// visited. With MaxLevel 1 the direct children are offered.
        /// </summary>
        public override void AcceptVisitor( IVisitor visitor, String role = null )
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Raised after this object's own visit, so its children are checked one level deeper;
            // the matching decrement at the end restores the caller's level.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
              LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
              Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
              AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
              Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
            // Reading Count through the getters creates empty collections for properties that were
            // never touched before.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutionContextRefs.Count > 0)
                ExecutionContextRefs.AcceptVisitor(visitor, "ExecutionContextRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && McDataAssignments.Count > 0)
                McDataAssignments.AcceptVisitor(visitor, "McDataAssignments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RptExecutableEntityProperties != null )
              RptExecutableEntityProperties.AcceptVisitor(visitor, "RptExecutableEntityProperties");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RptImplPolicy != null )
              RptImplPolicy.AcceptVisitor(visitor, "RptImplPolicy");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RptServicePointPostRefs.Count > 0)
                RptServicePointPostRefs.AcceptVisitor(visitor, "RptServicePointPostRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RptServicePointPreRefs.Count > 0)
                RptServicePointPreRefs.AcceptVisitor(visitor, "RptServicePointPreRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
              VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Restores the depth so the caller's next sibling is checked at the same level as this
            // object.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeHierarchy Members

        /// <summary>
        /// Type descriptor of <see cref="RptExecutableEntityEvent"/> 
        /// </summary>
        /// <remarks>
        /// Implemented to accelerate performance.
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            // Built on first use and cached in the static field; later calls return the same
            // object.
            get
            {
				if (_typeDescriptor == null)
				{
                    _typeDescriptor = new TypeDescriptor( typeof( RptExecutableEntityEvent ) );
                    _typeDescriptor.XsdName = "RPT-EXECUTABLE-ENTITY-EVENT";
                    _typeDescriptor.QualifiedName = "RptExecutableEntityEvent";
                    _typeDescriptor.Description = "This describes an ExecutableEntity event instance which can be bypassed.";
                    // The base descriptor is linked rather than copied, and only this class's own
                    // properties are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces are registered through their helper descriptors,
                    // including the interfaces of the base hierarchy and IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                    // Property descriptors are looked up by name in the helpers' descriptors, so
                    // these strings must match the keys those helpers use. VariationPoint comes
                    // from the IHasVariationPoint helper; the rest come from the event interface
                    // helper.
                    _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor.PropertyDescriptors["ExecutionContextRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor.PropertyDescriptors["McDataAssignments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor.PropertyDescriptors["RptEventId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor.PropertyDescriptors["RptExecutableEntityProperties"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor.PropertyDescriptors["RptImplPolicy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor.PropertyDescriptors["RptServicePointPostRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor.PropertyDescriptors["RptServicePointPreRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
		#region IAutosarObject Members


		#region IPropertyContainer Members

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are tried first, so a base property of the same name would shadow
			// any match below.
			object key = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return key;
			}
			else
			{
                // Names are compared with exact, case-sensitive string equality;
                // "executionContextRefs" would not match.
                if (propertyName == "ExecutionContextRefs")
                {
                    found = true;
                    // Collections are returned as the live instances held in the fields, so
                    // changes made through the returned object change this event.
                    return this.ExecutionContextRefs;
                }
                if (propertyName == "McDataAssignments")
                {
                    found = true;
                    return this.McDataAssignments;
                }
                if (propertyName == "RptEventId")
                {
                    found = true;
                    return this.RptEventId;
                }
                if (propertyName == "RptExecutableEntityProperties")
                {
                    found = true;
                    return RptExecutableEntityProperties;
                }
                if (propertyName == "RptImplPolicy")
                {
                    found = true;
                    return RptImplPolicy;
                }
                if (propertyName == "RptServicePointPostRefs")
                {
                    found = true;
                    return this.RptServicePointPostRefs;
                }
                if (propertyName == "RptServicePointPreRefs")
                {
                    found = true;
                    return this.RptServicePointPreRefs;
                }
                if (propertyName == "VariationPoint")
                {
                    found = true;
                    return VariationPoint;
                }
			}
			// Reached only for names that neither the base nor this class knows. A known property
			// whose value is null also returns null, so only found tells the two cases apart.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base gets the first chance, and true from it ends the call.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else
			{
                if (propertyName == "ExecutionContextRefs")
                {
                    // Collection properties are replaced, not appended to: existing entries are
                    // cleared, then each element of the given sequence is added in order. Passing
                    // a sequence of two refs leaves exactly those two.
                    this.ExecutionContextRefs.Clear();
                    foreach ( IRptExecutionContextObjectRef currElement in (value as IEnumerable<IRptExecutionContextObjectRef>) )
                    {
                        this.ExecutionContextRefs.Add(currElement);
                    }
                    return true;
                }
                if (propertyName == "McDataAssignments")
                {
                    this.McDataAssignments.Clear();
                    foreach ( IRoleBasedMcDataAssignment currElement in (value as IEnumerable<IRoleBasedMcDataAssignment>) )
                    {
                        this.McDataAssignments.Add(currElement);
                    }
                    return true;
                }
                if (propertyName == "RptEventId")
                {
                    // Single-valued properties are cast with as, so a value of another type stores
                    // null. The assignment goes through the setter, so the id is validated and
                    // child objects are parented.
                    this.RptEventId = value as String;
                    return true;
                }
                if (propertyName == "RptExecutableEntityProperties")
                {
                    this.RptExecutableEntityProperties = value as IRptExecutableEntityProperties;
                    return true;
                }
                if (propertyName == "RptImplPolicy")
                {
                    this.RptImplPolicy = value as IRptImplPolicy;
                    return true;
                }
                if (propertyName == "RptServicePointPostRefs")
                {
                    this.RptServicePointPostRefs.Clear();
                    foreach ( IRptServicePointObjectRef currElement in (value as IEnumerable<IRptServicePointObjectRef>) )
                    {
                        this.RptServicePointPostRefs.Add(currElement);
                    }
                    return true;
                }
                if (propertyName == "RptServicePointPreRefs")
                {
                    this.RptServicePointPreRefs.Clear();
                    foreach ( IRptServicePointObjectRef currElement in (value as IEnumerable<IRptServicePointObjectRef>) )
                    {
                        this.RptServicePointPreRefs.Add(currElement);
                    }
                    return true;
                }
                if (propertyName == "VariationPoint")
                {
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                }
			}
			// False tells the caller that no property of this name exists here or in the base.
			return false;
		}
        #endregion
		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Deletes the given child object from the current class, if applicable.
		/// </summary>
		/// <param name="objectToBeDeleted">To be deleted object instance.</param>
		/// <remarks>
        /// If the given object is null this removes all (available) child objects and raises their "IsDeleted" flag.
        /// </remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The given object has all of its own children removed and is flagged deleted first,
            // before this parent looks for it among its slots.
            if( objectToBeDeleted != null )
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if( objectToBeDeleted != null ) return;
            }
            // Membership tests use as-casts, so an object of another type reaches Contains as null
            // and the check moves on to the next branch.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || McDataAssignments.Contains(objectToBeDeleted as IRoleBasedMcDataAssignment))
            {
                McDataAssignments.DeleteChild(objectToBeDeleted);
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || this.RptExecutableEntityProperties == objectToBeDeleted)
            {
                this.RptExecutableEntityProperties = null;
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || this.RptImplPolicy == objectToBeDeleted)
            {
                this.RptImplPolicy = null;
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || ExecutionContextRefs.Contains(objectToBeDeleted as IRptExecutionContextObjectRef))
            {
                ExecutionContextRefs.DeleteChild(objectToBeDeleted);
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || RptServicePointPostRefs.Contains(objectToBeDeleted as IRptServicePointObjectRef))
            {
                RptServicePointPostRefs.DeleteChild(objectToBeDeleted);
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || RptServicePointPreRefs.Contains(objectToBeDeleted as IRptServicePointObjectRef))
            {
                RptServicePointPreRefs.DeleteChild(objectToBeDeleted);
                if( objectToBeDeleted != null ) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // This return is unconditional, so it also ends the delete-everything case.
                this.VariationPoint = null;
                return;
            }
            // This is reached only when the object is not held by any slot or collection checked
            // above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
		#endregion
		
		#region IXmlFormat Members
		/// <summary>
		/// Writes the object as an XML fragment.
		/// </summary>
		/// <param name="xmlWriter">XML stream writer.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements come first, then this class's in a fixed order that
            // ReadElementsFromXml expects. Changing one order without the other makes the reader
            // pass over elements.
            base.WriteElementsAsXml(xmlWriter);
            // Empty collections are left out entirely, not written as empty wrappers. Each
            // collection is wrapped in a plural element, each item sits in its own singular
            // element, and the item writes only its contents.
            if( this.ExecutionContextRefs.Count > 0 )
            {
                xmlWriter.WriteStartElement("EXECUTION-CONTEXT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach( IRptExecutionContextObjectRef currChildObject in this.ExecutionContextRefs )
                {
                    xmlWriter.WriteStartElement("EXECUTION-CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    currChildObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if( this.McDataAssignments.Count > 0 )
            {
                xmlWriter.WriteStartElement("MC-DATA-ASSIGNMENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach( RoleBasedMcDataAssignment currChildObject in this.McDataAssignments )
                {
                    xmlWriter.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    currChildObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field: a null id writes nothing, while an empty string writes an empty
            // RPT-EVENT-ID element.
            if( this._rptEventId != null )
            {
                xmlWriter.WriteStartElement("RPT-EVENT-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RptEventId);
                xmlWriter.WriteEndElement();
            }
            // Single children are written only when present, each wrapped in its own element.
            if( this.RptExecutableEntityProperties != null )
            {
                    xmlWriter.WriteStartElement("RPT-EXECUTABLE-ENTITY-PROPERTIES", XmlFormatHelpers.ArNamespaceUrl);
                    this.RptExecutableEntityProperties.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
            }
            if( this.RptImplPolicy != null )
            {
                    xmlWriter.WriteStartElement("RPT-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl);
                    this.RptImplPolicy.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
            }
            if( this.RptServicePointPostRefs.Count > 0 )
            {
                xmlWriter.WriteStartElement("RPT-SERVICE-POINT-POST-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach( IRptServicePointObjectRef currChildObject in this.RptServicePointPostRefs )
                {
                    xmlWriter.WriteStartElement("RPT-SERVICE-POINT-POST-REF", XmlFormatHelpers.ArNamespaceUrl);
                    currChildObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if( this.RptServicePointPreRefs.Count > 0 )
            {
                xmlWriter.WriteStartElement("RPT-SERVICE-POINT-PRE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach( IRptServicePointObjectRef currChildObject in this.RptServicePointPreRefs )
                {
                    xmlWriter.WriteStartElement("RPT-SERVICE-POINT-PRE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    currChildObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if( this.VariationPoint != null )
            {
                    xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                    this.VariationPoint.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the object from an XML fragment.
        /// </summary>
        /// <param name="xmlReader">XML stream reader.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Reading is forward-only: base elements are consumed first, then each of this class's
            // elements is tested once, in writing order. A missing element is simply passed over.
            // One that appears out of this order is not matched, and the reader is left on it when
            // the method returns.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-CONTEXT-REFS")
            {
                // For an empty wrapper such as <EXECUTION-CONTEXT-REFS/> the loop is skipped, and
                // the single Read after it moves past the wrapper.
                if( !xmlReader.IsEmptyElement )
                {
                	// Moves from the wrapper's start tag to its first child.
                	xmlReader.Read();
                	while (true)
                	{
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-CONTEXT-REF")
                        {
                            // AddNew appends a fresh entry that then reads its own element, and
                            // the following Read steps past that element's end. Example: two
                            // EXECUTION-CONTEXT-REF children produce two entries, appended in
                            // document order after any entries already present.
                            this.ExecutionContextRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXECUTION-CONTEXT-REFS")
                        {
                            // Stops on the wrapper's end tag; the Read after the block then moves
                            // on to the next sibling.
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper goes to the shared handler with
                            // this object and the wrapper name, and the loop continues from
                            // wherever that call leaves the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXECUTION-CONTEXT-REFS");
                        }
                	}
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-ASSIGNMENTS")
            {
                if( !xmlReader.IsEmptyElement )
                {
                	xmlReader.Read();
                	while (true)
                	{
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-MC-DATA-ASSIGNMENT")
                        {
                            // Same read loop as for the execution-context refs, appending one
                            // assignment per ROLE-BASED-MC-DATA-ASSIGNMENT child.
                            this.McDataAssignments.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MC-DATA-ASSIGNMENTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-DATA-ASSIGNMENTS");
                        }
                	}
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-EVENT-ID")
            {
                if( !xmlReader.IsEmptyElement )
                {
                    // Moves onto the text content, which CheckTextNode then inspects before it is
                    // read.
                    xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "RPT-EVENT-ID");
                    // ReadContentAsString consumes the text and stops on the end tag, which the
                    // Read below then passes. The value goes through the setter, so an id that
                    // fails validation is reported but kept. An empty <RPT-EVENT-ID/> leaves the
                    // current id unchanged.
                    this.RptEventId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-EXECUTABLE-ENTITY-PROPERTIES")
            {
                    // The Create call already installs and parents a new object, and the
                    // assignment stores that same instance again, replacing any previous one. The
                    // child then reads its own element, and the Read moves past it.
                    this.RptExecutableEntityProperties = this.CreateRptExecutableEntityProperties();
                    this.RptExecutableEntityProperties.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-IMPL-POLICY")
            {
                    // Same create, read, then advance steps as for the entity properties.
                    this.RptImplPolicy = this.CreateRptImplPolicy();
                    this.RptImplPolicy.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-SERVICE-POINT-POST-REFS")
            {
                if( !xmlReader.IsEmptyElement )
                {
                	xmlReader.Read();
                	while (true)
                	{
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-SERVICE-POINT-POST-REF")
                        {
                            // Post and pre references are matched by their own tags and read into
                            // separate collections.
                            this.RptServicePointPostRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RPT-SERVICE-POINT-POST-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-SERVICE-POINT-POST-REFS");
                        }
                	}
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-SERVICE-POINT-PRE-REFS")
            {
                if( !xmlReader.IsEmptyElement )
                {
                	xmlReader.Read();
                	while (true)
                	{
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-SERVICE-POINT-PRE-REF")
                        {
                            this.RptServicePointPreRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RPT-SERVICE-POINT-PRE-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-SERVICE-POINT-PRE-REFS");
                        }
                	}
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                    // The variation point is read last, matching its last place in
                    // WriteElementsAsXml.
                    this.VariationPoint = this.CreateVariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
		#endregion

    }
}
