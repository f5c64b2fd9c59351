using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a synchronous procedure call point via the BSW Scheduler.
    /// </summary>
    public class BswSynchronousServerCallPoint : AutosarReferrableObject, IBswSynchronousServerCallPoint
    {
        #region Properties

        #region IBswModuleCallPoint.ContextLimitationRef_Collection (Member)

        private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;

        public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
        {
            get
            {
                // Lazy instantiation
                if (_contextLimitationRefs == null)
                {
                    // The collection is created with this element as its owner, so refs that are
                    // added belong to this call point.
                    _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
                }

                return _contextLimitationRefs;
            }
        }

        #endregion

        #region IBswModuleCallPoint.VariationPoint (Member)

        private IVariationPoint _variationPoint;

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Sets the parent link so the variation point can find its owning call point. A
                // null value clears the field but leaves any old variation point still pointing
                // back here.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

        #region IBswSynchronousServerCallPoint.CalledEntryRef (Member)

        private IBswModuleClientServerEntryObjectRef _calledEntryRef;

        /// <summary>
        /// Relative referenced CallableEntityProps client entry.
        /// </summary>
        public IBswModuleClientServerEntryObjectRef CalledEntryRef
        {
            get
            {
                // Lazy instantiation
                if (_calledEntryRef == null)
                {
                    _calledEntryRef = new BswModuleClientServerEntryObjectRef(this);
                }
                return _calledEntryRef;
            }
        }

        #endregion

        #region IBswSynchronousServerCallPoint.CalledFromWithinExclusiveAreaRef (Member)

        private IExclusiveAreaNestingOrderObjectRef _calledFromWithinExclusiveAreaRef;

        /// <summary>
        /// Reference to ExclusiveAreaNestingOrder, so it can be evaluated, if the ExclusiveArea from wich
        /// the operation invocation is done, is currently entered or not.
        /// </summary>
        public IExclusiveAreaNestingOrderObjectRef CalledFromWithinExclusiveAreaRef
        {
            get
            {
                // Lazy instantiation
                if (_calledFromWithinExclusiveAreaRef == null)
                {
                    _calledFromWithinExclusiveAreaRef = new ExclusiveAreaNestingOrderObjectRef(this);
                }
                return _calledFromWithinExclusiveAreaRef;
            }
        }

        #endregion

        #endregion

        #region Indexer

        /// <summary>
        /// Returns the child element with the given shortname or null if no such element can be found.
        /// </summary>
        /// <param name="shortName">SHORT-NAME of child to look for.</param>
        /// <returns>The child object with the given shortname or null if it can't be found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the variation point's subtree is searched for short names; the reference
                // children are not found this way.
                if (VariationPoint != null)
                    return (VariationPoint as IAutosarObject)[shortName];
                else
                   return null;
            }
        }

        #endregion

        #region Object Construction and Destruction

        /// <summary>
        /// Create an instance <see cref="BswSynchronousServerCallPoint"/>.
        /// </summary>
        public BswSynchronousServerCallPoint()
        {
        }

        /// <summary>
        /// Create an instance <see cref="BswSynchronousServerCallPoint"/> with the given parent element.
        /// </summary>
        ///<param name="parent">sets the parent element of this element</param>
        public BswSynchronousServerCallPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Create an instance <see cref="BswSynchronousServerCallPoint"/>. 
        ///<remarks> Note! Each of the elements that must be given by the mandatory AUTOSAR XML schema attributes are
        /// set to an empty value ("") or to an invalid value (-1) by default. You must provide proper values. </remarks>
        /// </summary>
        ///<param name="shortName">sets the defining ShortName for this element</param>
        /// <exception cref="System.ArgumentNullException">When a provided argument is null</exception>	
        public BswSynchronousServerCallPoint(string shortName)
            : base(shortName)
        {  
        }

        #endregion

        #region IBswModuleCallPoint.VariationPoint (CreateObject)
        /// <summary>
        ///Creates a new object of metaclass IVariationPoint.
        /// </summary>
        /// <returns>A new instance of class, which implements IVariationPoint.</returns>
        /// <exception cref="System.InvalidOperationException"> When object can't be created.</exception> 
        public IVariationPoint CreateVariationPoint()
        {
            // Uses the property setter, so any variation point already set is replaced and the new
            // one gets this element as its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }	
		
        #endregion

        #region Visitor

        /// <summary>
        /// Accepts the given visitor with an optional hint about the role of the accepting object
        /// If the accepting object knows its role it can pass it.
        /// </summary>
        /// <param name="visitor">The visitor that wants to visit each node in the tree.</param>
        /// <param name="role">The unique name of the accepting object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Prevent traversal of logical deleted objects.
            if (this.IsDeleted)
                return;

            // The node itself is visited at the caller's level, before the increment.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Each child is checked against MaxLevel on its own, after the level has been raised
            // for this node's children, so a visitor can change its limits between children.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this as IBswSynchronousServerCallPoint).ShortNameFragments.Count > 0)
                    (this as IBswSynchronousServerCallPoint).ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this as IBswSynchronousServerCallPoint).ContextLimitationRefs.Count > 0)
                    (this as IBswSynchronousServerCallPoint).ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                    (this as IBswSynchronousServerCallPoint).VariationPoint.AcceptVisitor(visitor, "VariationPoint"); 
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on demand, so this null check always passes and
                // the reference is visited even when it is empty.
                if ((this as IBswSynchronousServerCallPoint).CalledEntryRef != null)
                    (this as IBswSynchronousServerCallPoint).CalledEntryRef.AcceptVisitor(visitor, "CalledEntryRef"); 
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((this as IBswSynchronousServerCallPoint).CalledFromWithinExclusiveAreaRef != null)
                    (this as IBswSynchronousServerCallPoint).CalledFromWithinExclusiveAreaRef.AcceptVisitor(visitor, "CalledFromWithinExclusiveAreaRef"); 
            }

            // Puts the level back to the value it had before this node, so siblings visited after
            // this one start at the same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The static type descriptor for the class.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached. There is no lock, so threads
                // that race here may each build one, and only the last stays stored.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswSynchronousServerCallPoint));

                    // XAR attributes
                    _typeDescriptor.XsdName = @"BSW-SYNCHRONOUS-SERVER-CALL-POINT";
                    _typeDescriptor.QualifiedName = @"BswSynchronousServerCallPoint";
                    _typeDescriptor.Description = @"Represents a synchronous procedure call point via the BSW Scheduler.";
                    // Links to the base descriptor, so property and interface lookups can also
                    // reach what the base class defines.
                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;

                    // Lifecycle info
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Descriptors of realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswSynchronousServerCallPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                   
                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
                    // The property descriptors are taken from the interface helpers, so these
                    // names must match the cases handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswSynchronousServerCallPointHelper.TypeDescriptor.PropertyDescriptors["CalledEntryRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswSynchronousServerCallPointHelper.TypeDescriptor.PropertyDescriptors["CalledFromWithinExclusiveAreaRef"]);                
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #region Object model access

        /// <summary>
        /// Returns the type descriptor of this typed object.
        /// </summary>
        /// <returns>The type simple descriptor of the actual type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the object property value of a direct child element of this typed object.
        /// </summary>
        /// <param name="propertyName">The property name of the child element.</param>
        /// <param name="found">Indicates if the named property exists at all.</param>
        /// <returns>A reference to the property value or an IEnumerable.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // check base classes
            object obj = base.GetPropertyValue(propertyName, ref found);
            // Base class properties take precedence, so a name that the base knows never reaches
            // the switch below.
            if (found)
                return obj;
            switch (propertyName)
            {
                case @"ContextLimitationRefs": 
                    found = true;
                    return ContextLimitationRefs;
                case @"VariationPoint": 
                    found = true;
                    return VariationPoint;
                case @"CalledEntryRef": 
                    found = true;
                    return CalledEntryRef;
                case @"CalledFromWithinExclusiveAreaRef": 
                    found = true;
                    return CalledFromWithinExclusiveAreaRef;
                default:
                    // Resets found, which the base call may have left unchanged, so callers can
                    // tell an unknown name apart from a null value.
                    found = false;
                    return null;
               }
        }

        /// <summary>
        /// Sets the child object property of this typed object.
        /// </summary>
        /// <param name="propertyName">The property name of the child element.</param>
        /// <param name="value">The new value to set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // check base classes
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case @"ContextLimitationRefs": 
                    ContextLimitationRefs.Clear();
                    // A value that is not a sequence of partition refs makes the cast null, and
                    // the foreach then throws. The old list is cleared before that happens, so it
                    // is lost either way.
                    foreach (IBswDistinguishedPartitionObjectRef current in (value as IEnumerable<IBswDistinguishedPartitionObjectRef>))
                    {
                        ContextLimitationRefs.Add(current);
                    }
                    return true;
                case @"VariationPoint": 
                    VariationPoint = value as IVariationPoint;
                    return true;
                case @"CalledEntryRef": 
                    // The reference object exists for the whole life of the element, so it can
                    // only be changed through its own members and never replaced.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'BswSynchronousServerCallPoint.CalledEntryRef' is readonly.");
                case @"CalledFromWithinExclusiveAreaRef": 
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'BswSynchronousServerCallPoint.CalledFromWithinExclusiveAreaRef' is readonly.");
  
                default:
                    return false;
            }
        }
        #endregion

        #region Delete Child Element

        /// <summary>
        /// Deletes the given child object from the model.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException"> When the provided argument is not a child of this object</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to delete its own children before it is flagged as
                // deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (this as IBswSynchronousServerCallPoint).ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (this as IBswSynchronousServerCallPoint).ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this as IBswSynchronousServerCallPoint).VariationPoint == objectToBeDeleted)
            {
                (this as IBswSynchronousServerCallPoint).VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
            {
                ContextLimitationRefs.DeleteChild(objectToBeDeleted);
            }
            else 
            {
               // Only short name fragments, the variation point and the context limitation refs are
               // removed here. The reference properties cannot be deleted through this method
               // and reach this exception.
               throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion
  
        #region IXmlFormat interface

        /// <summary>
        /// Writes all element-based property values as sub elements in the context of an
        /// already started root element
        /// </summary>
        /// <param name="xmlWriter">The XML Writer to be used for writing the element.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its own elements first, which keeps the element order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // The list element is written only when it holds at least one ref, so an empty
            // collection writes nothing rather than an empty wrapper.
            if ((this as IBswSynchronousServerCallPoint).ContextLimitationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"CONTEXT-LIMITATION-REFS",
                    XmlFormatHelpers.ArNamespaceUrl);
                foreach (var tempContextLimitationRef in ((IBswSynchronousServerCallPoint)this).ContextLimitationRefs)
                {
                    xmlWriter.WriteStartElement(@"CONTEXT-LIMITATION-REF",
                        XmlFormatHelpers.ArNamespaceUrl);
                    (tempContextLimitationRef as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this as IBswSynchronousServerCallPoint).VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT",
                    XmlFormatHelpers.ArNamespaceUrl);
                (this as IBswSynchronousServerCallPoint).VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference getters create an empty object on first access, so they are never null
            // here; the target path check is what keeps an unset reference out of the XML.
            if ((this as IBswSynchronousServerCallPoint).CalledEntryRef != null &&
				(!string.IsNullOrEmpty((this as IBswSynchronousServerCallPoint).CalledEntryRef.TargetPath)))
            {
                xmlWriter.WriteStartElement(@"CALLED-ENTRY-REF",
                    XmlFormatHelpers.ArNamespaceUrl);
                (this as IBswSynchronousServerCallPoint).CalledEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this as IBswSynchronousServerCallPoint).CalledFromWithinExclusiveAreaRef != null &&
				(!string.IsNullOrEmpty((this as IBswSynchronousServerCallPoint).CalledFromWithinExclusiveAreaRef.TargetPath)))
            {
                xmlWriter.WriteStartElement(@"CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF",
                    XmlFormatHelpers.ArNamespaceUrl);
                (this as IBswSynchronousServerCallPoint).CalledFromWithinExclusiveAreaRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads element-based property values for this property from an XML element.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {                       
            // Each block below runs only when the reader sits on that element, so children must
            // appear in this fixed order: context limitation refs, variation point, called entry,
            // exclusive area. A child that comes out of order is not read here and is left for the
            // caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONTEXT-LIMITATION-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONTEXT-LIMITATION-REF")
                        {
                            (ContextLimitationRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            // Each ref's ReadFromXml is expected to stop on its own end tag; this
                            // Read steps to the next sibling before the loop tests again.
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"CONTEXT-LIMITATION-REFS")
                            {
                               break;
                            }
                            // Any other node inside the list goes to the shared handler, which
                            // must advance the reader; if it left the reader in place, this loop
                            // would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"CONTEXT-LIMITATION-REFS");
                        }
                    }
                }
                // Moves past the closing CONTEXT-LIMITATION-REFS tag, or past the self-closing
                // element when the list is empty, so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment sets the
                // same object a second time.
                VariationPoint = CreateVariationPoint();
                (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CALLED-ENTRY-REF")
            {
                (CalledEntryRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF")
            {
                (CalledFromWithinExclusiveAreaRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
