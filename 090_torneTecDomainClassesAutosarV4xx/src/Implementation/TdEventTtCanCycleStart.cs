using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>Metaclass: MMetaClass(TD-EVENT-TT-CAN-CYCLE-START, M2)</para>
    /// This is used to describe the timing event related to a point in time where a communication cycle starts
    /// on a TTCAN cluster.
    /// </summary>
    /// <remarks><alsoImplementsInterface name="ITdEventTtCanCycleStart"/></remarks>
    public class TdEventTtCanCycleStart : AutosarIdentifiableObject, ITdEventTtCanCycleStart
    {
        #region Fields
        private IVariationPoint _variationPoint;
        private ITimingClockObjectRef _clockReferenceRef;
        private ITdEventOccurrenceExpression _occurrenceExpression;
        private IEcuInstanceObjectRef _ecuInstanceRef;
        private string _cycleRepetition;
        private ITtcanClusterObjectRef _ttCanClusterRef;

        /// <summary>
        /// Static instance of ITypeDescriptor interface for this type
        /// </summary>
        new private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors and destructor

        /// <overloads>There are three overloads for this constructor.</overloads>
        /// <summary>
        /// User-defined constructor
        /// </summary>
        public TdEventTtCanCycleStart()
            : base()
        {
        }

        /// <summary>
        /// User-defined constructor
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object of this instance as an IAutosarObjectBase object.</param>
        public TdEventTtCanCycleStart(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// User-defined constructor
        /// </summary>
        /// <param name="shortName">The Short-name.</param>
        public TdEventTtCanCycleStart(string shortName)
            : base(shortName)
        {
        }
        #endregion // Constructors and destructor

        #region Properties

        /// <summary>
        /// Implements IHasVariationPoint_VariationPoint.
        /// <para>
        /// Metaclass: MIntegrationPattern(IHasVariationPoint, ≡ VariationPoint)
        /// <br/>Multiplicity: 0..1
        /// </para>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // The parent is set only on a non-null value, so a replaced child keeps its old
                // parent link.
                if (_variationPoint != null)
                    _variationPoint.ParentElement = (IAutosarObjectBase)this;
            }
        }

        /// <summary>
        /// Implements ITimingDescription_ClockReferenceRef.
        /// <para>
        /// Metaclass: MAttribute(TIMING-DESCRIPTION, CLOCK-REFERENCE-REF, TIMING-CLOCK-OBJECT-REF, 0, 1)
        /// <br/>Stereotypes: isRef
        /// <br/>Multiplicity: 0..1
        /// <br/>isAggregated: False
        /// <br/>Project note: DO NOT CHANGE the kind of this property. It must be a child property! Changing it to a reference property may result in unpredictable errors.
        /// </para>
        /// </summary>
        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                // Created on first read and never reset, so this getter never returns null; a
                // missing reference is one with an empty TargetPath.
                if (_clockReferenceRef == null)
                    _clockReferenceRef = new TimingClockObjectRef((IAutosarObjectBase)this);
                return _clockReferenceRef;
            }
        }

        /// <summary>
        /// Implements ITimingDescription_OccurrenceExpression.
        /// <para>
        /// Metaclass: MAggregation(TIMING-DESCRIPTION, OCCURRENCE-EXPRESSION, TD-EVENT-OCCURRENCE-EXPRESSION, 0, 1)
        /// <br/>Multiplicity: 0..1
        /// </para>
        /// </summary>
        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get { return _occurrenceExpression; }
            set
            {
                _occurrenceExpression = value;
                if (_occurrenceExpression != null)
                    _occurrenceExpression.ParentElement = (IAutosarObjectBase)this;
            }
        }

        /// <summary>
        /// Implements ITdEventCom_EcuInstanceRef.
        /// <para>
        /// Metaclass: MAttribute(TD-EVENT-COM, ECU-INSTANCE-REF, ECU-INSTANCE-OBJECT-REF, 0, 1)
        /// <br/>TagWithOptionValue: V 3.0.0
        /// <br/>Stereotypes: isRef
        /// <br/>Multiplicity: 0..1
        /// <br/>isAggregated: False
        /// <br/>Project note: DO NOT CHANGE the kind of this property. It must be a child property! Changing it to a reference property may result in unpredictable errors.
        /// </para>
        /// </summary>
        public IEcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                if (_ecuInstanceRef == null)
                    _ecuInstanceRef = new EcuInstanceObjectRef((IAutosarObjectBase)this);
                return _ecuInstanceRef;
            }
        }

        /// <summary>
        /// Implements ITdEventCycleStart_CycleRepetition.
        /// <para>
        /// Metaclass: MAttribute(TD-EVENT-CYCLE-START, CYCLE-REPETITION, A-INTEGER, 0, 1)
        /// <br/>Stereotypes: atpSplitable; Splitkey: repeatableCycleRange.cycleRepetition
        /// <br/>Variation: Pre-compile time
        /// <br/>Multiplicity: 0..1
        /// </para>
        /// </summary>
        /// <exception cref="AutosarArgumentOutOfRangeException">The value is not valid because it does not fulfill the pattern restriction.</exception>
        public string CycleRepetition
        {
            get { return _cycleRepetition; }
            set {
                // A value that fails the integer facet check is reported to the validator instead
                // of being rejected, and it is stored regardless; the exception named in the docs
                // is not thrown here.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CycleRepetition", value, null));
                _cycleRepetition = value; }
        }

        /// <summary>
        /// Implements ITdEventTtCanCycleStart_TtCanClusterRef.
        /// <para>
        /// Metaclass: MAttribute(TD-EVENT-TT-CAN-CYCLE-START, TT-CAN-CLUSTER-REF, TTCAN-CLUSTER-OBJECT-REF, 0, 1)
        /// <br/>Variation: Post-build time
        /// <br/>Stereotypes: isRef
        /// <br/>Multiplicity: 0..1
        /// <br/>isAggregated: False
        /// <br/>Project note: DO NOT CHANGE the kind of this property. It must be a child property! Changing it to a reference property may result in unpredictable errors.
        /// </para>
        /// </summary>
        public ITtcanClusterObjectRef TtCanClusterRef
        {
            get
            {
                if (_ttCanClusterRef == null)
                    _ttCanClusterRef = new TtcanClusterObjectRef((IAutosarObjectBase)this);
                return _ttCanClusterRef;
            }
        }

        /// <summary>
        /// <para>Metaclass: MMetaClass(AUTOSAR-REFERRABLE-OBJECT, M1)</para>
        /// Provides an indexer to access inherited named IAutosarReferrableObjects.
        /// <br/>Sets the Parent for any added IAutosarReferrableObject to this instance.
        /// <br/>Note that adding an existing AUTOSAR object to another collection does NOT remove it from the old collection.
        /// </summary>
        /// <param name="shortName">The Short-name of the ReferrableObject to be queried.</param>
        /// <returns>The ReferrableObject or null if the Short-name does not exist in this collection.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched depth first in a fixed order, and the first match is
                // returned, so a short name found in Desc hides the same name further down.
                // References are not searched because they own no referrable objects.
                if (this.Desc != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)Desc)[shortName];
                    if (child != null) return child;
                }

                if (this.AdminData != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)this.AdminData)[shortName];
                    if (child != null) return child;
                }

                if (this.Introduction != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)this.Introduction)[shortName];
                    if (child != null) return child;
                }

                // Annotations is searched without a null check, so the base is expected always to
                // provide the collection.
                IAutosarReferrableObject annotation = this.Annotations[shortName];
                if (annotation != null) return annotation;

                if (this.VariationPoint != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (child != null) return child;
                }

                if (this.OccurrenceExpression != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)this.OccurrenceExpression)[shortName];
                    if (child != null) return child;
                }

                return null;
            }
        }
        #endregion // Properties

        #region Create methods

        /// <summary>
        /// Implements IHasVariationPoint_VariationPoint.
        /// <para>
        /// Metaclass: MIntegrationPattern(IHasVariationPoint, ≡ VariationPoint)
        /// <br/>Multiplicity: 0..1
        /// </para>
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory object is assigned through the setter so that its parent is set before
            // it is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Implements ITimingDescription_OccurrenceExpression.
        /// <para>
        /// Metaclass: MAggregation(TIMING-DESCRIPTION, OCCURRENCE-EXPRESSION, TD-EVENT-OCCURRENCE-EXPRESSION, 0, 1)
        /// <br/>Multiplicity: 0..1
        /// </para>
        /// </summary>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return OccurrenceExpression;
        }
        #endregion // Create methods

        #region Other methods

        /// <summary>
        /// <para>Metaclass: MMetaClass</para>
        /// Calls the Visit() method of the given IVisitor interface
        /// and passes the given role parameter and the current level of traversal.
        /// </summary>
        /// <param name="visitor">The visitor calling.</param>
        /// <param name="role">The Autosar role for visitors needing context information, defaults to null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered at the end, so each
            // child is visited only while the depth stays within MaxLevel; a MaxLevel below the
            // new level visits this object alone.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // The reference getters never return null, so these three references are always
            // visited, and reading them creates them if needed.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ClockReferenceRef != null)
                ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && OccurrenceExpression != null)
                OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRef != null)
                EcuInstanceRef.AcceptVisitor(visitor, "EcuInstanceRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && TtCanClusterRef != null)
                TtCanClusterRef.AcceptVisitor(visitor, "TtCanClusterRef");
            visitor.CurrentLevel--;
        }
        #endregion // Other methods

        #region Type descriptor

        /// <summary>
        /// Static TypeDescriptor instance for this type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access without locking, so two threads can each build an
                // instance and the last one is kept; the contents are the same either way.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventTtCanCycleStart));
                    _typeDescriptor.XsdName = "TD-EVENT-TT-CAN-CYCLE-START";
                    _typeDescriptor.QualifiedName = "TDEventTTCanCycleStart";
                    _typeDescriptor.Description = "This is used to describe the timing event related to a point in time where a communication cycle starts"
                                                + " on a TTCAN cluster.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Interfaces are listed from the most specific to the most general, and each
                    // property descriptor is taken from the interface that declares it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventTtCanCycleStartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventCycleStartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors follow the XML element order that
                    // WriteElementsAsXml uses.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventComHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventCycleStartHelper.TypeDescriptor.PropertyDescriptors["CycleRepetition"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventTtCanCycleStartHelper.TypeDescriptor.PropertyDescriptors["TtCanClusterRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Virtual method to retrieve the static ITypeDescriptor interface from an IXmlObject-derived instance
        /// </summary>
        /// <returns>
        /// The ITypeDescriptor interface of the object.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Type descriptor

        #region Property accessor services

        /// <summary>
        /// Returns the value of the property identified by the string.
        /// </summary>
        /// <param name="propertyName">Name of the property to be found and queried.</param>
        /// <param name="found">Flag telling if specified property exists.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name that exists in the base never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) // found in base classes
                return result;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "ClockReferenceRef")
            {
                found = true;
                return ClockReferenceRef;
            }
            if (propertyName == "OccurrenceExpression")
            {
                found = true;
                return OccurrenceExpression;
            }
            if (propertyName == "EcuInstanceRef")
            {
                found = true;
                return EcuInstanceRef;
            }
            if (propertyName == "CycleRepetition")
            {
                found = true;
                return this.CycleRepetition;
            }
            if (propertyName == "TtCanClusterRef")
            {
                found = true;
                return TtCanClusterRef;
            }

            // not found
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property identified by the string.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new value of the property (must be matching the properties type or a list of them).</param>
        /// <returns>True, if the property could be found, otherwise false.</returns>
        /// <doc-exception cref="AutosarArgumentOutOfRangeException">
        /// The given property is a readonly object reference property.
        /// </doc-exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited names first and returns true only when it found and set
            // the property.
            if (base.SetPropertyValue(propertyName, value)) // if true, it was found and set
                return true;

            if (propertyName == "VariationPoint")
            {
                // The "as" cast turns a value of the wrong type into null, which clears the
                // property instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ClockReferenceRef")
            {
                // The reference objects are owned children created by their getters; callers
                // change them through TargetPath, never by replacing the object.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventTtCanCycleStart.ClockReferenceRef' is readonly.");
            }
            if (propertyName == "OccurrenceExpression")
            {
                OccurrenceExpression = value as ITdEventOccurrenceExpression;
                return true;
            }
            if (propertyName == "EcuInstanceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventTtCanCycleStart.EcuInstanceRef' is readonly.");
            }
            if (propertyName == "CycleRepetition")
            {
                // A non-string value becomes null here, which clears the value and then fails the
                // facet check in the setter.
                this.CycleRepetition = value as string;
                return true;
            }
            if (propertyName == "TtCanClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventTtCanCycleStart.TtCanClusterRef' is readonly.");
            }

            // property not found
            return false;
        }

        #endregion // Property accessor services

        #region Parent support

        /// <summary>
        /// Implementation to handle child when key feature ParentElement is set.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The child object to be deleted. If the calling object is not a child, an ArgumentOutOfRangeException is thrown.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children (a null argument) and is marked deleted
            // before it is detached, so visitors skip it afterwards.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
            {
                OccurrenceExpression = null;
            }
            else
            {
                // The clock, ECU instance and cluster references are not in this chain, so passing
                // one of them ends up here and throws.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion // Parent support

        #region AUTOSAR V4.0 XML format support

        /// <summary>
        /// Writes all XObjects of complex properties of the IXmlObject to XML. This method is called by the WriteAsXml() method of the interface IXmlFormat.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first; the elements below must follow in this
            // order to match the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Calling the getter here always creates the reference object, so the real condition
            // is that a target path has been given; references without a path are not written.
            if (ClockReferenceRef != null &&
                !String.IsNullOrEmpty(ClockReferenceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ClockReferenceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (EcuInstanceRef != null &&
                !String.IsNullOrEmpty(EcuInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                EcuInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The backing field is tested directly so that an unset value writes nothing, while an
            // empty string still writes an empty CYCLE-REPETITION element.
            if (_cycleRepetition != null)
            {
                xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CycleRepetition);
                xmlWriter.WriteEndElement();
            }

            if (TtCanClusterRef != null &&
                !String.IsNullOrEmpty(TtCanClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TT-CAN-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                TtCanClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all XObjects of complex properties of the IXmlObject from XML. This method is called by the ReadFromXml() method of the interface IXmlFormat.
        /// </summary>
        /// <param name="xmlReader">XML reader to read XML file.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements first and leaves the reader on the first
            // element it did not consume, which is where the checks below start.
            base.ReadElementsFromXml(xmlReader);

            // Elements are matched in schema order, one test per element, so each optional child
            // is read at most once and only if it appears after its predecessors; a child out of
            // order is left unread for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the assignment here sets
                // the same new object a second time and is harmless.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "CLOCK-REFERENCE-REF")
            {
                // The reference objects are created on demand by their getters, so reading goes
                // straight into the existing instance instead of through a create call.
                ClockReferenceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                OccurrenceExpression = CreateOccurrenceExpression();
                this.OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ECU-INSTANCE-REF")
            {
                EcuInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "CYCLE-REPETITION")
            {
                // An empty CYCLE-REPETITION element leaves the value unchanged instead of setting
                // it to an empty string, and the final Read still moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLE-REPETITION");
                    // Assigning through the property runs the integer facet check, so an invalid
                    // value read from XML is reported to the validator but still stored.
                    this.CycleRepetition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "TT-CAN-CLUSTER-REF")
            {
                TtCanClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion // AUTOSAR V4.0 XML format support
    }
}
