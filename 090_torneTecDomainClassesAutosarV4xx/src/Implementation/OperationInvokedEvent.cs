using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class

    /// <summary>
    /// A&#xA; 
    ///             OperationInvokedEvent raises an RTEEvent when a RunnableEntity is activated in
    ///             response to the invocation of a ClientServerOperation.&lt;br&gt;&#xA;&lt;div class=&amp;quot;Note&amp;quot;&gt;This event is raised when the ClientServerOperation referenced
    ///             in OperationInvokedEvent.operation shall be invoked.&lt;/div&gt;&#xA; 
    ///           .
    /// </summary>
    public class OperationInvokedEvent : AutosarIdentifiableObject,
        IOperationInvokedEvent, ISwcInternalBehavior_Event
    {
        #region Fields

        /// <summary>
        /// The activationReasonRepresentationRef backing field.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;

        /// <summary>
        /// The disabledModeIrefs backing field.
        /// </summary>
        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;

        /// <summary>
        /// The startOnEventRef backing field.
        /// </summary>
        private IRunnableEntityObjectRef _startOnEventRef;

        /// <summary>
        /// The variationPoint backing field.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// The operationIref backing field.
        /// </summary>
        private IPOperationInAtomicSwcInstanceRef _operationIref;

        /// <summary>
        /// The static type descriptor for this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor of the class.
        /// </summary>
        public OperationInvokedEvent()
            : base()
        {
        }

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public OperationInvokedEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="shortName">The short name of this object.</param>
        public OperationInvokedEvent(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IOperationInvokedEvent Members

        /// <summary>
        /// Provides access to the object reference
        /// ActivationReasonRepresentationRef.
        /// 
        /// <br /><b>Element Description:</b><br />
        /// 
        /// If&#xA;              this element is present the corresponding Event
        /// shall be raised during a given activation. An Association which is not
        /// realized by an ExecutableEntityActivationReason may be used in a RTE specific
        /// way.
        /// </summary>
        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            // The reference object is created on first read, so this getter never returns null. An
            // unset reference is an object with an empty TargetPath, not a missing one.
            get
            {
                if (this._activationReasonRepresentationRef == null)
                {
                    this._activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }

                return this._activationReasonRepresentationRef;
            }
        }

        /// <summary>
        /// Provides access to the collection containing aggregated
        /// instances of RModeInAtomicSwcInstanceRef as child objects of
        /// this object by means of the role DisabledModeIrefs.
        /// </summary>
        public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            // Created on first read, so callers can always use Count or Add without checking for
            // null.
            get
            {
                if (this._disabledModeIrefs == null)
                {
                    this._disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }

                return this._disabledModeIrefs;
            }
        }

        /// <summary>
        /// Provides access to the object reference StartOnEventRef.
        /// 
        /// <br /><b>Element Description:</b><br />
        /// 
        /// A Runnable entity which shall be triggered to
        /// run when the event is raised. If this element is null, the Runnable is started
        /// directly.
        /// </summary>
        public IRunnableEntityObjectRef StartOnEventRef
        {
            // Like ActivationReasonRepresentationRef, this is never null once read. Whether it is
            // set depends on TargetPath.
            get
            {
                if (this._startOnEventRef == null)
                {
                    this._startOnEventRef = new RunnableEntityObjectRef(this);
                }

                return this._startOnEventRef;
            }
        }

        /// <summary>
        /// Provides access to the child object VariationPoint
        /// because of the aggregation VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            // This takes ownership by re-parenting the new child. Assigning null detaches only the
            // field; the previous child's ParentElement is left unchanged.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides access to the child object OperationIref
        /// because of the aggregation OperationIref.
        /// </summary>
        public IPOperationInAtomicSwcInstanceRef OperationIref
        {
            get
            {
                return this._operationIref;
            }

            // Same ownership rule as VariationPoint: a non-null value gets this object as its
            // ParentElement.
            set
            {
                this._operationIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region IAutosarReferrableObject Members

        /// <summary>
        /// Provides access to a child of this instance. If there
        /// is no child with the specified short name, then null
        /// is returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Children are searched in a fixed order: Desc, AdminData, Introduction, Annotations,
            // then VariationPoint. The first match wins, so a short name found in Desc hides a
            // duplicate in VariationPoint. Null is returned only when no child matches.
            get
            {
                IAutosarReferrableObject foundChild;

                if (this.Desc != null)
                {
                    foundChild = this.Desc[shortName];
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }

                if (this.AdminData != null)
                {
                    foundChild = this.AdminData[shortName];
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }

                if (this.Introduction != null)
                {
                    foundChild = this.Introduction[shortName];
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }

                // Annotations is used without a null check, unlike the optional children above.
                foundChild = this.Annotations[shortName];
                if (foundChild != null)
                {
                    return foundChild;
                }

                if (this.VariationPoint != null)
                {
                    foundChild = this.VariationPoint[shortName];
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }

                return null;
            }
        }
        #endregion

        #region IHasVariationPoint Members

        /// <summary>
        /// Creates an instance of type VariationPoint assigned to the role 'VariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The property setter assigns the parent, so the new object is owned by this event
            // before it is returned. Any existing VariationPoint is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region IOperationInvokedEvent Members

        /// <summary>
        /// Creates an instance of type POperationInAtomicSwcInstanceRef assigned to the role 'OperationIref'.
        /// </summary>
        public IPOperationInAtomicSwcInstanceRef CreateOperationIref()
        {
            // Replaces any existing OperationIref; the setter makes this event its parent.
            this.OperationIref = V4xxMain.Factory.CreatePOperationInAtomicSwcInstanceRef();
            return this.OperationIref;
        }
        #endregion

        /// <summary>
        /// Accepts a visitor by calling its corresponding Visit method.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">The role associated with this instance by its context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped. This is also why DeleteChild
            // marks children IsDeleted.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // CurrentLevel is raised for the children and lowered again at the end; the two must
            // stay paired or sibling depths drift. For example, with MaxLevel 1 and this event
            // visited at level 0, children run at level 1 and grandchildren at level 2 are cut
            // off.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // The lazy getter never yields null, so this reference is always visited, even when
            // its TargetPath is empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationReasonRepresentationRef != null)
            {
                ((IAutosarObjectBase)this.ActivationReasonRepresentationRef).AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }

            // Collections are visited only when non-empty, unlike single references.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DisabledModeIrefs.Count > 0)
            {
                ((IAutosarObjectBase)this.DisabledModeIrefs).AcceptVisitor(visitor, "DisabledModeIrefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.StartOnEventRef != null)
            {
                ((IAutosarObjectBase)this.StartOnEventRef).AcceptVisitor(visitor, "StartOnEventRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.OperationIref != null)
            {
                ((IAutosarObjectBase)this.OperationIref).AcceptVisitor(visitor, "OperationIref");
            }

            visitor.CurrentLevel--;
        }
        #region Reflection and access to meta information

        /// <summary>
        /// Provides access to the static type descriptor for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in a static field. No
                // lock is taken, so concurrent first access may build it more than once.
                if (OperationInvokedEvent._typeDescriptor == null)
                {
                    OperationInvokedEvent._typeDescriptor = new TypeDescriptor(typeof(OperationInvokedEvent));
                    OperationInvokedEvent._typeDescriptor.XsdName = "OPERATION-INVOKED-EVENT";
                    OperationInvokedEvent._typeDescriptor.QualifiedName = "OperationInvokedEvent";
                    OperationInvokedEvent._typeDescriptor.Description = "This event is raised when the ClientServerOperation referenced in OperationInvokedEvent.operation shall be invoked.";
                    // Chaining to the base descriptor lets inherited properties be resolved
                    // through it. Only this type's own five properties are added below.
                    OperationInvokedEvent._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    OperationInvokedEvent._typeDescriptor.LifeCycleStatus = "valid";

                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInvokedEventHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    OperationInvokedEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // These lookups use property names as keys in the helpers' descriptors. A
                    // renamed property must match there, or the indexer lookup fails during
                    // initialisation.
                    OperationInvokedEvent._typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
                    OperationInvokedEvent._typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
                    OperationInvokedEvent._typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
                    OperationInvokedEvent._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    OperationInvokedEvent._typeDescriptor.PropertyDescriptors.Add(IOperationInvokedEventHelper.TypeDescriptor.PropertyDescriptors["OperationIref"]);
                }

                return OperationInvokedEvent._typeDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the static type descriptor for this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return OperationInvokedEvent.TypeDescriptor;
        }

        /// <summary>
        /// Returns the property value for the given property name. If the 
        /// given property name is unknown, then found is set to false
        /// and null is returned.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">Use this flag when manipulating directly
        /// the FoundationFramework.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name always takes precedence
            // over the names below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "ActivationReasonRepresentationRef")
            {
                found = true;
                return this.ActivationReasonRepresentationRef;
            }

            if (propertyName == "DisabledModeIrefs")
            {
                found = true;
                return this.DisabledModeIrefs;
            }

            if (propertyName == "StartOnEventRef")
            {
                found = true;
                return this.StartOnEventRef;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "OperationIref")
            {
                found = true;
                return this.OperationIref;
            }

            // Unknown names are reported through found rather than by an exception.
            found = false;
            return null;
        }

        /// <summary>
        /// Tries to set the given value to the property with the given name.
        /// If the given property name is unknown, false is returned.
        /// 
        /// Object reference properties are readonly; setting them throws an
        /// AutosarArgumentOutOfRangeException.
        /// When setting a collection, the passed value has to be an enumerable of
        /// the collection's elements.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The property value to set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited properties first; a true return from it means nothing
            // here runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ActivationReasonRepresentationRef")
            {
                // readonly property (composition):
                throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationInvokedEvent.ActivationReasonRepresentationRef' is readonly.");
            }
            else if (propertyName == "DisabledModeIrefs")
            {
                // The collection is emptied before adding, so afterwards it holds exactly the
                // given elements. For example, passing two elements leaves a count of 2 regardless
                // of the earlier contents. The value must be an IEnumerable of
                // IRModeInAtomicSwcInstanceRef.
                this.DisabledModeIrefs.Clear();
                foreach (var valueElem in value as IEnumerable<IRModeInAtomicSwcInstanceRef>)
                {
                    this.DisabledModeIrefs.Add(valueElem);
                }

                return true;
            }
            else if (propertyName == "StartOnEventRef")
            {
                // readonly property (composition):
                throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationInvokedEvent.StartOnEventRef' is readonly.");
            }
            else if (propertyName == "VariationPoint")
            {
                // A value of another type becomes null through "as", which removes the current
                // VariationPoint.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "OperationIref")
            {
                // As with VariationPoint, a non-matching type clears OperationIref.
                this.OperationIref = value as IPOperationInAtomicSwcInstanceRef;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the given objectToBeDeleted object from this instance. The given
        /// object has to be a child of this instance. Otherwise, an exception will be thrown.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own subtree is cleared first, by passing null, and then it is flagged as
            // deleted, so later visits skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
            {
                ((IAutosarObjectBase)this.DisabledModeIrefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.OperationIref == objectToBeDeleted)
            {
                this.OperationIref = null;
            }
            else
            {
                // This is reached only for a non-null object that none of the branches own. Note
                // that the object has already been marked deleted by this point.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region XML Serialization

        /// <summary>
        /// Writes the property elements as XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its inherited elements first. The order of the elements below must
            // match the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // write value of property 'ActivationReasonRepresentationRef' in object reference element:
            if (this.ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write value of property 'DisabledModeIrefs' in container element:
            if (this.DisabledModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(RModeInAtomicSwcInstanceRef child in this.DisabledModeIrefs)
                {
                    xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // write value of property 'StartOnEventRef' in object reference element:
            if (this.StartOnEventRef != null && !string.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.StartOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write value of property 'VariationPoint' in Autosar object element:
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write value of property 'OperationIref' in Autosar object element:
            if (this.OperationIref != null)
            {
                xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.OperationIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the property elements from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is single-pass and follows the fixed order used when writing. Each optional
            // element is consumed only if it is the current node; an element out of order is not
            // picked up by these checks.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
            {
                this.ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
                // This moves past the element just read, so the next check sees the following
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
            {
                // An empty DISABLED-MODE-IREFS element has no end tag, so the loop is skipped and
                // only the Read below is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each item is created through AddNew, so it joins the collection before
                        // its content is read.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
                        {
                            this.DisabledModeIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the container goes to the shared handler,
                            // which is expected to advance the reader so the loop can make
                            // progress.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
                        }
                    }
                }

                // Steps past the container's end tag, or past the empty element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
            {
                this.StartOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The create call already assigns the property and sets this event as the parent;
                // the returned object is then filled from the XML.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREF")
            {
                this.OperationIref = this.CreateOperationIref();
                this.OperationIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
    #endregion

}
