/*
 * Models a diagnostic connection element of the AUTOSAR model: one optional variation point, two
 * lists of references and three single references, on top of the identifiable-object base it
 * extends. The getters create the reference lists and single references on first read, with this
 * element as parent, so these are never null once read. Reading them in the visitor, the XML
 * writer or the property accessors therefore creates them. Generic access by name goes through
 * GetPropertyValue and SetPropertyValue, which ask the base class first and then fall back to this
 * class's own properties. WriteElementsAsXml and ReadElementsFromXml handle the same child
 * elements in the same fixed order, which the reader depends on, and DeleteChild detaches one
 * child or, given null, all of them.
 */
#pragma warning disable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Xml;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This class represents the class .
    /// </summary>
    /// <remarks>
    /// <para>XML element name in model description: DIAGNOSTIC-CONNECTION</para>
    /// <para>Full qualified element name in model description: /V4-2-2/Autosar/AUTOSAR/TOP-LEVEL-PACKAGES/ELEMENTS/DIAGNOSTIC-CONNECTION</para>
    /// <para>Defining metaclass: DiagnosticConnection</para>
    /// </remarks>
    public class DiagnosticConnection : AutosarIdentifiableObject, IDiagnosticConnection
    {
        /// <summary>
        /// Shared by every instance; stays null until the TypeDescriptor getter first runs and then
        /// holds the single descriptor built there.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// The only child slot that is not created on demand: it stays null until set or created,
        /// and while it is null no variation point is written, visited or searched.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Null until FunctionalRequestRefs is first read; the getter then creates the collection
        /// with this element as its parent.
        /// </summary>
        private ITpConnectionIdentObjectRefCollection _functionalRequestRefs;
        
        /// <summary>
        /// Null until PeriodicResponseUudtRefs is first read, then created by its getter with this
        /// element as parent.
        /// </summary>
        private IPduTriggeringObjectRefCollection _periodicResponseUudtRefs;
        
        /// <summary>
        /// This field and the two single-reference fields below follow the same pattern: each is
        /// created empty on first read of the matching getter, so those getters never hand out
        /// null.
        /// </summary>
        private ITpConnectionIdentObjectRef _physicalRequestRef;
        
        private ITpConnectionIdentObjectRef _responseOnEventRef;
        
        private ITpConnectionIdentObjectRef _responseRef;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticConnection" /> class.
        /// </summary>
        public DiagnosticConnection()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticConnection" /> class with the given parent.
        /// </summary>
        /// <param name="parent">The parent of the new element.</param>
        public DiagnosticConnection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticConnection" /> class with the given short name.
        /// </summary>
        /// <param name="shortName">The short name of the new element.</param>
        public DiagnosticConnection(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Gets or sets the <see cref="IVariationPoint" /> of the <see cref="IHasVariationPoint.VariationPoint" /> property.
        /// </summary>
        /// <value>The property value.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // Stores the value first; a null value only clears the slot and leaves the
                // previous variation point's ParentElement unchanged.
                this._variationPoint = value;
                if ((value != null))
                {
                    // Every variation point stored here gets this element as ParentElement,
                    // whether it came from CreateVariationPoint, SetPropertyValue or a direct
                    // assignment.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the <see cref="ITpConnectionIdentObjectRef" /> elements of the <see cref="IDiagnosticConnection.FunctionalRequestRefs" /> property.
        /// </summary>
        /// <value>The property value.</value>
        public ITpConnectionIdentObjectRefCollection FunctionalRequestRefs
        {
            get
            {
                // The first read builds an empty collection parented to this element, and every
                // later read returns that same instance, so callers can add to the returned
                // collection directly.
                if ((this._functionalRequestRefs == null))
                {
                    this._functionalRequestRefs = new TpConnectionIdentObjectRefCollection(this);
                }
                return this._functionalRequestRefs;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="IPduTriggeringObjectRef" /> elements of the <see cref="IDiagnosticConnection.PeriodicResponseUudtRefs" /> property.
        /// </summary>
        /// <value>The property value.</value>
        public IPduTriggeringObjectRefCollection PeriodicResponseUudtRefs
        {
            get
            {
                // Same lazy creation as FunctionalRequestRefs, for the references of the
                // PDU-triggering kind.
                if ((this._periodicResponseUudtRefs == null))
                {
                    this._periodicResponseUudtRefs = new PduTriggeringObjectRefCollection(this);
                }
                return this._periodicResponseUudtRefs;
            }
        }
        
        /// <summary>
        /// Gets the physical request ref object.
        /// </summary>
        /// <value>The physical request ref object.</value>
        public ITpConnectionIdentObjectRef PhysicalRequestRef
        {
            get
            {
                // Created empty on first read, so the null checks on this property in
                // AcceptVisitor and WriteElementsAsXml pass once the getter has run, and only an
                // empty TargetPath keeps the reference out of the XML.
                if ((this._physicalRequestRef == null))
                {
                    this._physicalRequestRef = new TpConnectionIdentObjectRef(this);
                }
                return this._physicalRequestRef;
            }
        }
        
        /// <summary>
        /// Gets the response on event ref object.
        /// </summary>
        /// <value>The response on event ref object.</value>
        public ITpConnectionIdentObjectRef ResponseOnEventRef
        {
            get
            {
                // Same lazy creation as PhysicalRequestRef, with its own separate reference
                // object.
                if ((this._responseOnEventRef == null))
                {
                    this._responseOnEventRef = new TpConnectionIdentObjectRef(this);
                }
                return this._responseOnEventRef;
            }
        }
        
        /// <summary>
        /// Gets the response ref object.
        /// </summary>
        /// <value>The response ref object.</value>
        public ITpConnectionIdentObjectRef ResponseRef
        {
            get
            {
                if ((this._responseRef == null))
                {
                    // Same lazy creation again; each of the three single references is its own
                    // instance parented to this element.
                    this._responseRef = new TpConnectionIdentObjectRef(this);
                }
                return this._responseRef;
            }
        }
        
        /// <summary>
        /// Looks up a referrable object by short name among the nested children. It tries Desc,
        /// AdminData, Introduction, Annotations and VariationPoint in that order and returns the
        /// first non-null hit. The reference lists and single references are not searched. For
        /// example, when both Desc and Annotations can resolve the same name, the object from Desc
        /// is returned and Annotations is never asked.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            [return: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:DisplayObjectsBeforeLoosingScope", Justification = "")]
            get
            {
                IAutosarReferrableObject foundElement = null;
                if ((this.Desc != null))
                {
                    foundElement = this.Desc[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                if ((this.AdminData != null))
                {
                    foundElement = this.AdminData[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                if ((this.Introduction != null))
                {
                    foundElement = this.Introduction[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                // Annotations is queried without a null guard, unlike the optional children around
                // it.
                foundElement = this.Annotations[shortName];
                if ((foundElement != null))
                {
                    return foundElement;
                }
                if ((this.VariationPoint != null))
                {
                    foundElement = this.VariationPoint[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                // Null when none of the five children can resolve the short name.
                return null;
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="IVariationPoint" /> element and sets it at this element.
        /// </summary>
        /// <returns>Returns the created element.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:DisposeObjectsBeforeLosingScope", Justification = "")]
        public IVariationPoint CreateVariationPoint()
        {
            // The factory builds a new variation point and the property setter both stores it and
            // sets its ParentElement. Any previous variation point is replaced by plain assignment
            // and is not flagged deleted here.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Read back through the getter, so the caller receives the instance now stored on this
            // element.
            return this.VariationPoint;
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:DisplayObjectsBeforeLoosingScope", Justification = "")]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree.
            if (this.IsDeleted)
            {
                return;
            }
            // The element is visited before its children, giving a pre-order walk; role is the
            // name of the property under which the parent holds this element.
            visitor.Visit(this, role);
            // The level is raised before any child is checked and lowered again at the end, so
            // sibling elements see the same level. Example: entering with CurrentLevel 0 and
            // MaxLevel 0 raises the level to 1, every 1 <= 0 check fails, and only this element is
            // visited. With MaxLevel 1 the children are visited too, and each raises the level to
            // 2 for its own children.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                // Each child gets the name of the property it sits in as its role string.
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading Count goes through the lazy getter, so a visit creates these collections
            // even when they stay empty.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.FunctionalRequestRefs.Count > 0)))
            {
                this.FunctionalRequestRefs.AcceptVisitor(visitor, "FunctionalRequestRefs");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.PeriodicResponseUudtRefs.Count > 0)))
            {
                this.PeriodicResponseUudtRefs.AcceptVisitor(visitor, "PeriodicResponseUudtRefs");
            }
            // The getter creates the reference when it is absent, so this condition holds whenever
            // the depth check passes, and the single references are visited even when no target is
            // set.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.PhysicalRequestRef != null)))
            {
                this.PhysicalRequestRef.AcceptVisitor(visitor, "PhysicalRequestRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ResponseOnEventRef != null)))
            {
                this.ResponseOnEventRef.AcceptVisitor(visitor, "ResponseOnEventRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ResponseRef != null)))
            {
                this.ResponseRef.AcceptVisitor(visitor, "ResponseRef");
            }
            // Restores the level the visitor had on entry, so the remaining siblings of this
            // element are checked against the same depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Builds the shared metadata once and returns the same object on every later read. It
        /// records the XSD element name, the qualified name, the base-type descriptor and the
        /// interfaces this class realizes. It also holds the descriptors of the six properties of
        /// its own, taken by name from the interface helper descriptors. This member hides the base
        /// class's static TypeDescriptor, and the base descriptor is linked through
        /// BaseTypeDescriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            [return: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:DisposeObjectsBeforeLosingScope", Justification = "")]
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticConnection));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-CONNECTION";
                    _typeDescriptor.QualifiedName = "DiagnosticConnection";
                    _typeDescriptor.Description = @"DiagnosticConncection that is used to describe the relationship between several TP connections.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticConnections";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are added in the same order as the properties are
                    // written to XML: VariationPoint first, then the two lists, then the three
                    // single references.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor.PropertyDescriptors["FunctionalRequestRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor.PropertyDescriptors["PeriodicResponseUudtRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor.PropertyDescriptors["PhysicalRequestRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor.PropertyDescriptors["ResponseOnEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor.PropertyDescriptors["ResponseRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so every instance of this class reports the same
            // object.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Looks up a property by name for generic access. The base class answers inherited names
        /// first. The found flag tells the caller whether the name was known at all, which
        /// separates an unknown name from a known property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Names are compared with ordinal, case-sensitive string equality, so "variationPoint"
            // is not matched.
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "FunctionalRequestRefs"))
            {
                found = true;
                // The collections and single references are returned through their lazy getters,
                // so a lookup here creates them.
                return this.FunctionalRequestRefs;
            }
            if ((propertyName == "PeriodicResponseUudtRefs"))
            {
                found = true;
                return this.PeriodicResponseUudtRefs;
            }
            if ((propertyName == "PhysicalRequestRef"))
            {
                found = true;
                return this.PhysicalRequestRef;
            }
            if ((propertyName == "ResponseOnEventRef"))
            {
                found = true;
                return this.ResponseOnEventRef;
            }
            if ((propertyName == "ResponseRef"))
            {
                found = true;
                return this.ResponseRef;
            }
            // For an unknown name, found is set to false and null is returned, leaving the caller
            // to try elsewhere.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Counterpart of GetPropertyValue. The base class gets the first chance; true means the
        /// name was handled at one of the two levels, and false means neither knows it.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point without raising an error.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "FunctionalRequestRefs"))
            {
                // The list is replaced, not merged: it is cleared before the new items are
                // enumerated. Because of that order, the old items are gone even when the value
                // cannot be enumerated, and passing this same collection as the value leaves it
                // empty.
                this.FunctionalRequestRefs.Clear();
                for (System.Collections.Generic.IEnumerator<ITpConnectionIdentObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<ITpConnectionIdentObjectRef>).GetEnumerator(); enumerator.MoveNext();)
                {
                    ITpConnectionIdentObjectRef val = enumerator.Current;
                    // Each item is added through the collection, which was created with this
                    // element as its parent.
                    this.FunctionalRequestRefs.Add(val);
                }
                return true;
            }
            if ((propertyName == "PeriodicResponseUudtRefs"))
            {
                // Same clear-then-refill rule as for FunctionalRequestRefs.
                this.PeriodicResponseUudtRefs.Clear();
                for (System.Collections.Generic.IEnumerator<IPduTriggeringObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<IPduTriggeringObjectRef>).GetEnumerator(); enumerator.MoveNext();)
                {
                    IPduTriggeringObjectRef val = enumerator.Current;
                    this.PeriodicResponseUudtRefs.Add(val);
                }
                return true;
            }
            if ((propertyName == "PhysicalRequestRef"))
            {
                // The single references cannot be replaced by name; their values change through
                // the object the getter returns, which is how ReadElementsFromXml fills them.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DiagnosticConnection.PhysicalRequestRef\' is readonly.");
            }
            if ((propertyName == "ResponseOnEventRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DiagnosticConnection.ResponseOnEventRef\' is readonly.");
            }
            if ((propertyName == "ResponseRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DiagnosticConnection.ResponseRef\' is readonly.");
            }
            // False tells the caller that the name belongs to neither this class nor its base.
            return false;
        }
        
        /// <summary>
        /// Detaches one child, or all children when given null. A non-null child first has its own
        /// subtree deleted through a recursive DeleteChild(null) and is flagged deleted. The slots
        /// are then checked in a fixed order: short-name fragments, LongName, Desc, AdminData,
        /// Introduction, Annotations, the two reference lists and VariationPoint. The first slot
        /// that holds the object is cleared and the method returns.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.ArgumentOutOfRangeException.#ctor(System.String)", Justification = "obejct name shall not be localizable")]
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // Empties the child's own subtree before the child is detached, so nothing below
                // it stays reachable through it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every branch condition is true, so every branch runs in turn and
            // every child is deleted.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A non-null child ends the search at the first slot that holds it.
                if ((objectToBeDeleted != null)) return;
            }
            {
                if (((objectToBeDeleted == null) 
                            || (this.LongName == objectToBeDeleted)))
                {
                    // Single children are detached by assigning null to their property.
                    this.LongName = null;
                    if ((objectToBeDeleted != null)) return;
                }
                {
                    if (((objectToBeDeleted == null) 
                                || (this.Desc == objectToBeDeleted)))
                    {
                        this.Desc = null;
                        if ((objectToBeDeleted != null)) return;
                    }
                    {
                        if (((objectToBeDeleted == null) 
                                    || (this.AdminData == objectToBeDeleted)))
                        {
                            this.AdminData = null;
                            if ((objectToBeDeleted != null)) return;
                        }
                        {
                            if (((objectToBeDeleted == null) 
                                        || (this.Introduction == objectToBeDeleted)))
                            {
                                this.Introduction = null;
                                if ((objectToBeDeleted != null)) return;
                            }
                            {
                                // For objects of another type the as cast gives null, so Contains
                                // is asked about null instead of the object.
                                if (((objectToBeDeleted == null) 
                                            || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
                                {
                                    this.Annotations.DeleteChild(objectToBeDeleted);
                                    if ((objectToBeDeleted != null)) return;
                                }
                                {
                                    if (((objectToBeDeleted == null) 
                                                || this.FunctionalRequestRefs.Contains((objectToBeDeleted as ITpConnectionIdentObjectRef))))
                                    {
                                        this.FunctionalRequestRefs.DeleteChild(objectToBeDeleted);
                                        if ((objectToBeDeleted != null)) return;
                                    }
                                    if (((objectToBeDeleted == null) 
                                                || this.PeriodicResponseUudtRefs.Contains((objectToBeDeleted as IPduTriggeringObjectRef))))
                                    {
                                        this.PeriodicResponseUudtRefs.DeleteChild(objectToBeDeleted);
                                        if ((objectToBeDeleted != null)) return;
                                    }
                                    if (((objectToBeDeleted == null) 
                                                || (this.VariationPoint == objectToBeDeleted)))
                                    {
                                        // In the null case this last step clears the variation
                                        // point as well, and the method ends without throwing.
                                        this.VariationPoint = null;
                                    }
                                    else
                                    {
                                        // Single references are not handled here, so passing one lands in
                                        // this branch and throws after it has already been flagged
                                        // deleted.
                                        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This method writes the content of the element to a given XML writer instance.
        /// It is called by the generated method
        /// 
        ///     protected override void GalroDorObjectBaseBase.WriteAsXml(XmlWriter xmlWriter).
        /// 
        /// It should not be called directly.
        /// </summary>
        /// <remarks>
        /// The <paramref name="xmlWriter" /> writes code for the 
        /// VariationPoint-element,
        /// Functional-Request-Refs-element,
        /// Periodic-Response-Uudt-Refs-element,
        /// Physical-Request-Ref-element,
        /// Response-On-Event-Ref-element, and 
        /// Response-Ref-element. For details
        /// about the contents of the written xml see the documentation of the 
        /// published interfaces implemented by this element.
        /// </remarks>
        /// <param name="xmlWriter">The xml Writer, where the autosar object
        /// will be described as xml content.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:DisplayObjectsBeforeLoosingScope", Justification = "")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.Xml.XmlWriter.WriteStartElement(System.String,System.String)")]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so this element's own children follow them
            // inside the same XML element.
            base.WriteElementsAsXml(xmlWriter);
            // Optional parts are written only when present: a null variation point, an empty list
            // or a reference without a target produces no XML.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A list is written as a wrapper element that holds one FUNCTIONAL-REQUEST-REF per
            // item, in collection order; two references give FUNCTIONAL-REQUEST-REFS around two
            // FUNCTIONAL-REQUEST-REF elements.
            if ((this.FunctionalRequestRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("FUNCTIONAL-REQUEST-REFS", XmlFormatHelpers.ArNamespaceUrl);
                for (System.Collections.Generic.IEnumerator<ITpConnectionIdentObjectRef> e = this.FunctionalRequestRefs.GetEnumerator(); e.MoveNext();)
                {
                    ITpConnectionIdentObjectRef item = e.Current;
                    xmlWriter.WriteStartElement("FUNCTIONAL-REQUEST-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same wrapper-and-items layout for the PDU-triggering references.
            if ((this.PeriodicResponseUudtRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("PERIODIC-RESPONSE-UUDT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                for (System.Collections.Generic.IEnumerator<IPduTriggeringObjectRef> e = this.PeriodicResponseUudtRefs.GetEnumerator(); e.MoveNext();)
                {
                    IPduTriggeringObjectRef item = e.Current;
                    xmlWriter.WriteStartElement("PERIODIC-RESPONSE-UUDT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The null check passes once the getter has run, so whether the element is written
            // depends only on TargetPath: a null or empty path leaves it out.
            if (((this.PhysicalRequestRef != null) 
                        && !string.IsNullOrEmpty(this.PhysicalRequestRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PHYSICAL-REQUEST-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.PhysicalRequestRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((this.ResponseOnEventRef != null) 
                        && !string.IsNullOrEmpty(this.ResponseOnEventRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("RESPONSE-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ResponseOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The write order here matches the order in which ReadElementsFromXml checks for these
            // elements, and that method relies on it.
            if (((this.ResponseRef != null) 
                        && !string.IsNullOrEmpty(this.ResponseRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("RESPONSE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ResponseRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// This method reads the content of the element from a given XML reader instance.
        /// It is called by the generated method
        /// 
        ///     protected override void GalroDorObjectBaseBase.ReadFromXml(XmlReader xmlReader).
        /// 
        /// It should not be called directly.
        /// </summary>
        /// <remarks>
        /// The <paramref name="xmlReader" /> analyses if the element is
        /// an VARIATION-POINT-element, and if it is this method
        /// calls the appropriate read method of the child element or property.
        /// If the element is
        /// an FUNCTIONAL-REQUEST-REFS-element, 
        /// a PERIODIC-RESPONSE-UUDT-REFS-element, 
        /// a PHYSICAL-REQUEST-REF-element, 
        /// a RESPONSE-ON-EVENT-REF-element, or 
        /// a RESPONSE-REF-element, 
        /// <paramref name="xmlReader" /> reads the property value and passes it to the corresponding property accessor method.
        /// 
        /// If the xml content does not fit to the expected format, an exception will be thrown.
        /// For details about the expected xml format please look at the metaclass model in the Autosar System Template.
        /// </remarks>
        /// <param name="xmlReader">The xml Reader, where the autosar object
        /// will be loaded from.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:DisplayObjectsBeforeLoosingScope", Justification = "")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.NotImplementedException.#ctor(System.String)", Justification = "text constants shall not be localizable")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first, leaving the reader on the first element
            // that belongs to this class, if there is one.
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is checked once, in the order that WriteElementsAsXml writes
            // them, and the reader advances only when one matches. An element out of that order is
            // not picked up here: if RESPONSE-REF comes before PHYSICAL-REQUEST-REF, the
            // RESPONSE-REF check reads it and the method returns with the reader still on
            // PHYSICAL-REQUEST-REF.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already stores and parents the new variation point; this
                // assignment stores the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances past the node that ReadFromXml leaves the reader on, so the next check
                // sees what follows.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FUNCTIONAL-REQUEST-REFS")))
            {
                // An empty wrapper such as <FUNCTIONAL-REQUEST-REFS/> has no children and no end
                // tag, so the loop is skipped and only the final Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag to its first child.
                    xmlReader.Read();
                    // Runs until the wrapper's end tag: each FUNCTIONAL-REQUEST-REF becomes a new
                    // list entry filled from the XML, and any other node goes to
                    // HandleUnexpectedXmlNode.
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "FUNCTIONAL-REQUEST-REF")))
                        {
                            ((ITpConnectionIdentObjectRef)(this.FunctionalRequestRefs.AddNew())).ReadFromXml(xmlReader);
                            // Moves on after the child reference has been read, either to the next
                            // sibling or to the wrapper's end tag.
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "FUNCTIONAL-REQUEST-REFS")))
                            {
                                break;
                            }
                            // Any node other than a reference child or the wrapper's end tag goes
                            // to the shared handler, with this element and the wrapper name as
                            // context.
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FUNCTIONAL-REQUEST-REFS");
                        }
                    }
                }
                // read end element itself
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PERIODIC-RESPONSE-UUDT-REFS")))
            {
                // Same empty-element, loop and end-tag handling as the FUNCTIONAL-REQUEST-REFS
                // block.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PERIODIC-RESPONSE-UUDT-REF")))
                        {
                            ((IPduTriggeringObjectRef)(this.PeriodicResponseUudtRefs.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "PERIODIC-RESPONSE-UUDT-REFS")))
                            {
                                break;
                            }
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PERIODIC-RESPONSE-UUDT-REFS");
                        }
                    }
                }
                // read end element itself
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PHYSICAL-REQUEST-REF")))
            {
                // The getter creates the reference if it is absent, so the XML content fills the
                // existing object in place; this is how these read-only references get their
                // values.
                this.PhysicalRequestRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESPONSE-ON-EVENT-REF")))
            {
                this.ResponseOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESPONSE-REF")))
            {
                this.ResponseRef.ReadFromXml(xmlReader);
                // Leaves the reader on the node after RESPONSE-REF, and whatever follows is left
                // to the caller.
                xmlReader.Read();
            }
        }
    }
}
#pragma warning restore
