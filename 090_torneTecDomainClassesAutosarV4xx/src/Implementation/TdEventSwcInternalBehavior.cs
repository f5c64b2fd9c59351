/*
 * Models an AUTOSAR timing event tied to a software component's internal behavior as an
 * identifiable object. It holds three owned children (variation point, occurrence expression and
 * component instance reference), three references created on demand (clock, runnable and variable
 * access) and one optional enum value. The same properties are reached four ways: through typed
 * accessors, by name through Get/SetPropertyValue (whose names match the static TypeDescriptor),
 * through the visitor walk, and through XML write and read. Each of these overrides calls the base
 * class first and then handles this class's own properties in a fixed order. Child setters and the
 * Create methods set the child's ParentElement to this event. DeleteChild empties slots and flags
 * removed objects as deleted, and AcceptVisitor returns early for a deleted instance.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#nullable enable annotations

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This is used to describe timing events related to the SwcInternalBehavior of an AtomicSwComponentType.
    /// </summary>
    public class TdEventSwcInternalBehavior : AutosarIdentifiableObject, ITdEventSwcInternalBehavior, ITimingExtension_TimingDescription
    {
        #region Constructors and Destructor
        /// <summary>
        /// Initializes a new instance of <see cref="TdEventSwcInternalBehavior"/>.
        /// </summary>
        public TdEventSwcInternalBehavior()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="TdEventSwcInternalBehavior"/>.
        /// </summary>
        public TdEventSwcInternalBehavior(IAutosarObjectBase? parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="TdEventSwcInternalBehavior"/>.
        /// </summary>
        public TdEventSwcInternalBehavior(String? shortName)
            : base(shortName)
        {
        }
        #endregion 
	    
        /// <summary>
        /// This is used to identify the variation represented by shortName path.
        /// </summary>
        public IVariationPoint? VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                // The field is stored first and the child is then attached, so this setter is the
                // attach step shared by CreateVariationPoint, SetPropertyValue and
                // ReadElementsFromXml; assigning null only empties the slot, which is how
                // DeleteChild detaches it.
                this._variationPoint = value;
                if (value != null)
                {
                    // Points the new child back to this event, so the owner link is set whichever
                    // path assigned the child.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This is a reference to the clock from which this event is derived.
        /// </summary>
        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                // The reference object is created on first read with this event as its parent, so
                // the getter never returns null and the property has no setter; an unfilled
                // reference is recognised by an empty TargetPath, as WriteElementsAsXml does.
                if (this._clockReferenceRef == null)
                {
                    this._clockReferenceRef = new TimingClockObjectRef(this);
                }
                return this._clockReferenceRef;
            }
        }

        /// <summary>
        /// This is a timing description event occurrence expression which to the timing description event stereotype.
        /// </summary>
        public ITdEventOccurrenceExpression? OccurrenceExpression
        {
            get { return this._occurrenceExpression; }
            set
            {
                // Uses the same attach pattern as VariationPoint, which CreateOccurrenceExpression
                // and the XML reader rely on.
                this._occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This is a reference to the component for which this event is defined.
        /// </summary>
        public IComponentInCompositionInstanceRef? ComponentIref
        {
            get { return this._componentIref; }
            set
            {
                // Uses the same attach pattern; CreateComponentIref and the XML reader assign
                // through here.
                this._componentIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This is a reference to a runnable for which the event is defined
        /// </summary>
        public IRunnableEntityObjectRef RunnableRef
        {
            get
            {
                // Created on demand like ClockReferenceRef; SetPropertyValue rejects this name, so
                // the reference is filled only through the object returned here.
                if (this._runnableRef == null)
                {
                    this._runnableRef = new RunnableEntityObjectRef(this);
                }
                return this._runnableRef;
            }
        }

        /// <summary>
        /// This is an additional stereotype which can augment any Timing Description Event.
        /// </summary>
        public TdEventSwcInternalBehaviorTypeEnum TdEventSwcInternalBehaviorType
        {
            get 
            {
                // The enum field has no unset value of its own, so the separate flag decides;
                // reading before any assignment, or after the flag was cleared, throws instead of
                // returning the default. Callers that may meet an unset value test
                // HasTdEventSwcInternalBehaviorType first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (this.HasTdEventSwcInternalBehaviorType == false) 
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventSwcInternalBehavior.TdEventSwcInternalBehaviorType' failed. A value must be assigned first.");
                }
                return this._tdEventSwcInternalBehaviorType; 
            }
            // Any assignment, including the enum's default value, marks the property as present.
            set { this._tdEventSwcInternalBehaviorType = value; this.HasTdEventSwcInternalBehaviorType = true; }
        }

        /// <summary>
        /// Clearing this flag makes the property absent without touching the stored enum, so
        /// setting it true again exposes whatever value was stored last, or the default if none
        /// was.
        /// </summary>
        public Boolean HasTdEventSwcInternalBehaviorType
        {
            get { return this._hasTdEventSwcInternalBehaviorType; }
            set { this._hasTdEventSwcInternalBehaviorType = value; }
        }

        /// <summary>
        /// This is a reference to a variableAccess for which the event is defined
        /// </summary>
        public IVariableAccessObjectRef VariableAccessRef
        {
            get
            {
                // Created on demand like the other two references, so it is never null once read.
                if (this._variableAccessRef == null)
                {
                    this._variableAccessRef = new VariableAccessObjectRef(this);
                }
                return this._variableAccessRef;
            }
        }
        /// <summary>
        /// This operation returns the element with the given identifier (shortName).
        /// </summary>
        public override IAutosarReferrableObject? this[string shortName]
        {
            get
            {
                // Searches the children that may contain referrable elements in a fixed order
                // (Desc, AdminData, Introduction, Annotations, VariationPoint,
                // OccurrenceExpression) and returns the first non-null hit; if two children know
                // the same shortName, the earlier one wins.
                IAutosarReferrableObject? target;
                if (this.Desc != null)
                {
                    target = this.Desc[shortName];
                    if (target != null)
                    {
                        return target;
                    }
                }
                if (this.AdminData != null)
                {
                    target = this.AdminData[shortName];
                    if (target != null)
                    {
                        return target;
                    }
                }
                if (this.Introduction != null)
                {
                    target = this.Introduction[shortName];
                    if (target != null)
                    {
                        return target;
                    }
                }

                // Annotations is read without a null test, unlike the optional children around it;
                // this method relies on it being non-null, as AcceptVisitor and DeleteChild do.
                target = this.Annotations[shortName];
                if (target != null)
                {
                    return target;
                }

                if (this.VariationPoint != null)
                {
                    target = this.VariationPoint[shortName];
                    if (target != null)
                    {
                        return target;
                    }
                }

                if (this.OccurrenceExpression != null)
                {
                    target = this.OccurrenceExpression[shortName];
                    if (target != null)
                    {
                        return target;
                    }
                }
                // The not-found result is null, not an exception.
                return null;
            }
        }

        /// <summary>
        /// Creates a new <see cref="IVariationPoint"/> and assigns it to the 
        /// <see cref="VariationPoint"/> property of the current <see cref="TdEventSwcInternalBehavior"/> instance
        /// </summary>
        /// <returns> returns the created <see cref="IVariationPoint"/> instance. </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property rather than the field sets the new object's
            // ParentElement; any variation point already in the slot is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new <see cref="ITdEventOccurrenceExpression"/> and assigns it to the 
        /// <see cref="OccurrenceExpression"/> property of the current <see cref="TdEventSwcInternalBehavior"/> instance
        /// </summary>
        /// <returns> returns the created <see cref="ITdEventOccurrenceExpression"/> instance. </returns>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            // Goes through the property so the new expression is attached to this event before it
            // is returned.
            this.OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return this.OccurrenceExpression;
        }

        /// <summary>
        /// Creates a new <see cref="IComponentInCompositionInstanceRef"/> and assigns it to the 
        /// <see cref="ComponentIref"/> property of the current <see cref="TdEventSwcInternalBehavior"/> instance
        /// </summary>
        /// <returns> returns the created <see cref="IComponentInCompositionInstanceRef"/> instance. </returns>
        public IComponentInCompositionInstanceRef CreateComponentIref()
        {
            // Goes through the property so the new instance reference is attached to this event
            // before it is returned.
            this.ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
            return this.ComponentIref;
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.AcceptVisitor(IVisitor, String)"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String? role = null)
        {
            // A deleted object contributes nothing to the walk, not even its own Visit call, so
            // its children are skipped along with it.
            if (this.IsDeleted)
            {
                return;
            }
            // The visitor sees this object before any of its children, under the role its parent
            // passed in.
            visitor.Visit(this, role);
            // The level is raised before the child checks, so MaxLevel bounds the depth: with
            // CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, every
            // test 1 <= 0 fails, and no child is walked; with MaxLevel 1 the direct children are
            // walked.
            visitor.CurrentLevel++;
            // Each child is visited under a role equal to its property name, in the order the type
            // descriptor lists the properties, leaving out the plain enum value; empty collections
            // and null optional children are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading ClockReferenceRef creates the reference if it does not exist yet, so this
            // test always passes and an unfilled reference is still visited; the same holds for
            // RunnableRef and VariableAccessRef below.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ClockReferenceRef != null)
            {
                this.ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.OccurrenceExpression != null)
            {
                this.OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ComponentIref != null)
            {
                this.ComponentIref.AcceptVisitor(visitor, "ComponentIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RunnableRef != null)
            {
                this.RunnableRef.AcceptVisitor(visitor, "RunnableRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariableAccessRef != null)
            {
                this.VariableAccessRef.AcceptVisitor(visitor, "VariableAccessRef");
            }
            // Restores the level so the caller's next sibling is compared against MaxLevel at the
            // same depth as this object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the instance of <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> which contains the type information for the current <see cref="TdEventSwcInternalBehavior"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field; later calls from any
                // instance return the same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventSwcInternalBehavior));
                    _typeDescriptor.XsdName = "TD-EVENT-SWC-INTERNAL-BEHAVIOR";
                    _typeDescriptor.QualifiedName = "TDEventSwcInternalBehavior";
                    _typeDescriptor.Description = "This is used to describe timing events related to the SwcInternalBehavior of an AtomicSwComponentType.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized interfaces are listed from the most specific event interface
                    // down to the basic object interfaces, with the variation-point interface
                    // last.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcInternalBehaviorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not created here but taken by name from the helper
                    // of the interface that declares each property; these names match the switch
                    // cases in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventSwcHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventSwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["RunnableRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventSwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["TdEventSwcInternalBehaviorType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventSwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["VariableAccessRef"]);
                }
                // The null-forgiving operator only quiets the nullable analysis; the branch above
                // has already assigned the field.
                return _typeDescriptor!;
            }
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.GetTypeDescriptor()"/>.
        /// </summary>        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Each instance returns the shared static descriptor, so callers reach the type
            // metadata through this virtual method without knowing the concrete type.
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="IAutosarObject.GetPropertyValue"/>.
        /// </summary>        
        public override Object? GetPropertyValue(String propertyName, ref Boolean found)
        {
            // Inherited properties are resolved first, and only when the base reports not found
            // does this class check its own names; found is set back to false for an unknown name
            // so the caller sees a clean miss.
            Object? result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                // The reference properties never return null here, because their getters create
                // the object on demand.
                case "ClockReferenceRef":
                    found = true;
                    return this.ClockReferenceRef;
                case "OccurrenceExpression":
                    found = true;
                    return this.OccurrenceExpression;
                case "ComponentIref":
                    found = true;
                    return this.ComponentIref;
                case "RunnableRef":
                    found = true;
                    return this.RunnableRef;
                case "TdEventSwcInternalBehaviorType":
                    found = true;
                    // Unlike the property getter, an unset enum comes back as null with found
                    // still true, so callers can tell a known but empty property from an unknown
                    // name.
                    if (this.HasTdEventSwcInternalBehaviorType)
                    {
                        return this.TdEventSwcInternalBehaviorType;
                    }
                    else
                    {
                        return null;
                    }
                case "VariableAccessRef":
                    found = true;
                    return this.VariableAccessRef;
                default:
                    break;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IAutosarObject.SetPropertyValue"/>.
        /// </summary>
        public override Boolean SetPropertyValue(String propertyName, Object? value)
        {
            // Base properties take priority, and a true result from the base ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as-cast turns a value of the wrong type into null, so such a value
                    // empties the slot instead of throwing.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "ClockReferenceRef":
                    // The three references created on demand have no setter, so assigning them by
                    // name throws; they are filled through the objects their getters return.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventSwcInternalBehavior.ClockReferenceRef' is readonly.");
                case "OccurrenceExpression":
                    this.OccurrenceExpression = value as ITdEventOccurrenceExpression;
                    return true;
                case "ComponentIref":
                    this.ComponentIref = value as IComponentInCompositionInstanceRef;
                    return true;
                case "RunnableRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventSwcInternalBehavior.RunnableRef' is readonly.");
                case "TdEventSwcInternalBehaviorType":
                    // Null clears only the presence flag, so later reads report the property as
                    // absent; a non-null value is unboxed to the enum and sets the flag through
                    // the property setter.
                    if (value == null)
                    {
                        this.HasTdEventSwcInternalBehaviorType = false;
                        return true;
                    }
                    else
                    {
                        this.TdEventSwcInternalBehaviorType = (TdEventSwcInternalBehaviorTypeEnum)value;
                        return true;
                    }
                case "VariableAccessRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventSwcInternalBehavior.VariableAccessRef' is readonly.");
                default:
                    break;
            }
            // False tells the caller that neither the base nor this class knows the name.
            return false;
        }

        /// <summary>
        /// Deletes the given child from its parent. If the given child is null, all children of the given object will be deleted.
        /// </summary>
        /// <param name="objectToBeDeleted"> The object to be deleted. </param>
        public override void DeleteChild(IAutosarObjectBase? objectToBeDeleted)
        {
            // Before the slot search, the child's own children are deleted by calling it with
            // null, and the child is flagged as deleted; this happens even when no slot below
            // matches and the method ends in the exception.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Setting null through the property only empties the slot; the removed object was
            // already flagged as deleted above.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.OccurrenceExpression == objectToBeDeleted)
            {
                this.OccurrenceExpression = null;
                if (objectToBeDeleted != null) return;
            }
            // The last branch needs no early return because nothing follows it; a non-null object
            // that has matched no slot by this point ends in ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || this.ComponentIref == objectToBeDeleted)
            {
                this.ComponentIref = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// See <see cref="AutosarObject.WriteElementsAsXml(XmlWriter)"/>.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then this class's elements in the fixed order
            // that ReadElementsFromXml checks when reading them back; changing one order without
            // the other breaks the round trip.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference created on demand but never given a target path produces no element, so
            // merely reading the property elsewhere adds no empty reference to the output.
            if (this.ClockReferenceRef != null && !String.IsNullOrEmpty(this.ClockReferenceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ClockReferenceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                this.OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ComponentIref != null)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.ComponentIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RunnableRef != null && !String.IsNullOrEmpty(this.RunnableRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RUNNABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RunnableRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written only while the flag is set, so a cleared value is left out of the output
            // rather than writing the stored enum.
            if (this.HasTdEventSwcInternalBehaviorType == true) 
            {
                xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens: a member
                // named A_B is written as A-B, and the reader reverses this.
                xmlWriter.WriteString(this.TdEventSwcInternalBehaviorType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this.VariableAccessRef != null && !String.IsNullOrEmpty(this.VariableAccessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VARIABLE-ACCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.VariableAccessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See <see cref="AutosarObject.ReadElementsFromXml(XmlReader)"/>.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Each element is tested once, in the order WriteElementsAsXml uses, so an element
            // that appears out of this order is not read by these checks; when an element is
            // absent, the reader stays where it is for the next test.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and attaches the new object, so the child
                // exists and points to this event before it reads its own content.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
            {
                // The reference object already exists from the getter, so it is filled in place
                // rather than replaced.
                this.ClockReferenceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                this.OccurrenceExpression  = this.CreateOccurrenceExpression ();
                this.OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
            {
                this.ComponentIref  = this.CreateComponentIref ();
                this.ComponentIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RUNNABLE-REF")
            {
                this.RunnableRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE")
            {
                // An empty element carries no text, so parsing is skipped and the property keeps
                // whatever state it had before this call.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to the content node that CheckTextNode then
                    // inspects.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE");
                    // Hyphens are turned back into underscores before parsing; when TryParseEnum
                    // fails, nothing is assigned and the presence flag keeps its previous state.
                    if (XmlFormatUtilities.TryParseEnum<TdEventSwcInternalBehaviorTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out TdEventSwcInternalBehaviorTypeEnum value, this, "TdEventSwcInternalBehaviorType"))
                    {
                        this.TdEventSwcInternalBehaviorType = value;
                    }
                }
                // For a non-empty element, ReadContentAsString leaves the reader on the end tag,
                // and for an empty one the reader is still on the element, so this single Read
                // steps past the element in both cases.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-ACCESS-REF")
            {
                this.VariableAccessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        private IVariationPoint? _variationPoint;
        /// <summary>
        /// Null until the ClockReferenceRef getter first runs; from then on it always holds a
        /// reference object.
        /// </summary>
        private ITimingClockObjectRef? _clockReferenceRef;
        private ITdEventOccurrenceExpression? _occurrenceExpression;
        private IComponentInCompositionInstanceRef? _componentIref;
        private IRunnableEntityObjectRef? _runnableRef;
        /// <summary>
        /// Holds the enum value, which is meaningful only while _hasTdEventSwcInternalBehaviorType
        /// is true, because the default value cannot signal absence.
        /// </summary>
        private TdEventSwcInternalBehaviorTypeEnum _tdEventSwcInternalBehaviorType;
        private Boolean _hasTdEventSwcInternalBehaviorType;
        private IVariableAccessObjectRef? _variableAccessRef;
        /// <summary>
        /// Shared by all instances and filled on first access by TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
    }
}
