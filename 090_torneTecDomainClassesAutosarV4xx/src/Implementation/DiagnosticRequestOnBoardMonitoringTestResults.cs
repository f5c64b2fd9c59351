/*
 * Models a diagnostic service instance in an AUTOSAR model tree and makes it navigable, editable
 * by property name, and storable as XML. Besides the inherited identifiable data, it holds an
 * optional variation point, a list of test result references and three single references. The list
 * and the references are created on first read and are owned by this object. A visitor walks the
 * same children in a fixed order under a depth limit, the indexer searches a subset of them by
 * short name, and DeleteChild removes them. WriteElementsAsXml emits the children in the order
 * that ReadElementsFromXml expects to read them back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to model an instance of the OBD mode 0x06 service.
    /// </summary>
    public class DiagnosticRequestOnBoardMonitoringTestResults : AutosarIdentifiableObject, IDiagnosticRequestOnBoardMonitoringTestResults
    {
        /// <summary>
        /// Optional child that stays null until it is set or created through CreateVariationPoint;
        /// the property setter makes this object its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created lazily by AccessPermissionRef with this object as owner; there is no setter, so
        /// once created it stays the same instance for the object's lifetime.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Lazily created list; reading the property, visiting, writing XML or reading XML all
        /// create it if it is still null.
        /// </summary>
        private IDiagnosticTestResultObjectRefCollection _diagnosticTestResultRefs;
        /// <summary>
        /// Created on first read of RequestOnBoardMonitoringTestResultsClassRef and kept from then
        /// on; nothing in this class assigns it elsewhere.
        /// </summary>
        private IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef _requestOnBoardMonitoringTestResultsClassRef;
        /// <summary>
        /// Created on first read of TestResultRef and kept from then on, like the other single
        /// references.
        /// </summary>
        private IDiagnosticTestResultObjectRef _testResultRef;
        /// <summary>
        /// Static, so one descriptor is shared by every instance; it is built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new instance of this type.
        /// </summary>
        public DiagnosticRequestOnBoardMonitoringTestResults()
        {
        }

        /// <summary>
        /// Creates a new instance of this type. Sets the given parent.
        /// </summary>
        public DiagnosticRequestOnBoardMonitoringTestResults(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of this type. Sets the given short name.
        /// </summary>
        public DiagnosticRequestOnBoardMonitoringTestResults(string shortName)
          : base(shortName)
        {
        }

        #region IDiagnosticRequestOnBoardMonitoringTestResults Members

        /// <summary>
        /// Gets or sets the variation point of this element.
        /// </summary>
        /// <value>The variation point.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Stores the new value first; the previous variation point, if any, is dropped
                // without its ParentElement being changed.
                _variationPoint = value;
                // Null simply clears the slot, while a non-null value is linked back to this
                // object as its containing element.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns the reference to the instance of DiagnosticAccessPermission that contains the access 
        /// permission(s) for the service.
        /// </summary>
        /// <value>The access permission ref.</value>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // The first read allocates the reference with this object as owner, so the
                // property never returns null and later reads return the same instance.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }

        /// <summary>
        /// Provides the information on the specific test results to be checked in this service.
        /// </summary>
        /// <value>The diagnostic test result refs.</value>
        public IDiagnosticTestResultObjectRefCollection DiagnosticTestResultRefs
        {
            get
            {
                // Same lazy pattern as the references: the list exists from the first read on and
                // is never replaced, only cleared or filled.
                if (_diagnosticTestResultRefs == null)
                {
                    _diagnosticTestResultRefs = new DiagnosticTestResultObjectRefCollection(this);
                }
                return _diagnosticTestResultRefs;
            }
        }

        /// <summary>
        /// Retrieves the test result for the entire on-board monitor in this service.
        /// </summary>
        /// <value>The request on board monitoring test results class ref.</value>
        public IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef RequestOnBoardMonitoringTestResultsClassRef
        {
            get
            {
                // Allocated on first access with this object as owner, so callers can fill it
                // without a null check.
                if (_requestOnBoardMonitoringTestResultsClassRef == null)
                {
                    _requestOnBoardMonitoringTestResultsClassRef = new DiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef(this);
                }
                return _requestOnBoardMonitoringTestResultsClassRef;
            }
        }

        /// <summary>
        /// References a possible group of specific test results to be checked in this service.
        /// </summary>
        /// <value>The test result ref.</value>
        public IDiagnosticTestResultObjectRef TestResultRef
        {
            get
            {
                // Allocated on first access with this object as owner, so callers can fill it
                // without a null check.
                if (_testResultRef == null)
                {
                    _testResultRef = new DiagnosticTestResultObjectRef(this);
                }
                return _testResultRef;
            }
        }
        #endregion

        /// <summary>
        /// Gets the referenced referrable by shortName.
        /// </summary>
        /// <value>The shortName of the referenced referrable.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                // Search order is Desc, AdminData, Introduction, Annotations, then VariationPoint,
                // and the first non-null hit wins. For example, if both Desc and VariationPoint
                // hold an element named "X", Desc's element is returned and VariationPoint is
                // never asked.
                if (Desc != null)
                {
                    element = Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (AdminData != null)
                {
                    element = AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (Introduction != null)
                {
                    element = Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }
                if (VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }

                }
                // The references and the test result list are not searched, so a short name found
                // only there yields null.
                return null;
            }
        }

        /// <summary>
        /// Creates a new variation point for this element.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the factory; going
            // through the property setter makes this object its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// IAutosarObject visitor for "side effect"-methods on the complete containment hierarchy.
        /// </summary>
        /// <param name="visitor">visitor.</param>
        /// <param name="role">The role this object plays in the containment hierarchy it is located in.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects, together with everything below them, are skipped; DeleteChild sets
            // this flag on each child it removes.
            if (IsDeleted)
            {
                return;
            }
            // The object itself is visited at the caller's level, before the level is raised for
            // its children.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Every child is guarded by the same check, so MaxLevel bounds the depth. With
            // MaxLevel 0 and CurrentLevel 0 on entry, this object is visited, the level becomes 1,
            // no child is visited, and the level drops back to 0.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when non-empty, and single children only when not
                // null.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on first access, so this condition always
                // holds, and visiting creates the reference if it did not exist yet.
                if (AccessPermissionRef != null)
                {
                    AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty list is skipped, so visitors see the wrapper role only when there is at
                // least one item.
                if (DiagnosticTestResultRefs.Count > 0)
                {
                    DiagnosticTestResultRefs.AcceptVisitor(visitor, "DiagnosticTestResultRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Like AccessPermissionRef, this getter never yields null, so the reference is
                // always visited and is created if needed.
                if (RequestOnBoardMonitoringTestResultsClassRef != null)
                {
                    RequestOnBoardMonitoringTestResultsClassRef.AcceptVisitor(visitor, "RequestOnBoardMonitoringTestResultsClassRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Like AccessPermissionRef, this getter never yields null, so the reference is
                // always visited and is created if needed.
                if (TestResultRef != null)
                {
                    TestResultRef.AcceptVisitor(visitor, "TestResultRef");
                }
            }
            // Restores the level so that sibling objects the caller visits next start at the same
            // depth.
            visitor.CurrentLevel--;
        }

        #region ITypeDescriptorItem Members and related

        /// <summary>
        /// The static type descriptor for DiagnosticRequestOnBoardMonitoringTestResults
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached; every later read, from any instance, returns the same
                // object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestOnBoardMonitoringTestResults));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResults";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x06 service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestOnBoardMonitoringTestResultss";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Registers each interface this type realizes; the list holds one entry per
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the interface helpers by name, so
                    // each string must match the name registered in that helper. The five entries
                    // match the five properties handled by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsHelper.TypeDescriptor.PropertyDescriptors["DiagnosticTestResultRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsHelper.TypeDescriptor.PropertyDescriptors["RequestOnBoardMonitoringTestResultsClassRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsHelper.TypeDescriptor.PropertyDescriptors["TestResultRef"]);
                }
                return _typeDescriptor;
            }

        }

        /// <summary>
        /// The type descriptor of the actual type.
        /// </summary>
        /// <returns>The type descriptor of the actual type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the class-wide static descriptor, so every instance of this class reports
            // the same one.
            return TypeDescriptor;
        }
        #endregion

        #region Methods for element structures
        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the attribute, property or reference whose value to retrieve.</param>
        /// <param name="found">True if propertyName is known, false otherwise.</param>
        /// <returns>Value of the property propertyName.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties are tried first; only names the base does not know fall
            // through to the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                // Reading a reference by name goes through its getter, so this also creates the
                // reference if it did not exist yet.
                return AccessPermissionRef;
            }
            if (propertyName == "DiagnosticTestResultRefs")
            {
                found = true;
                // Returns the live list, not a copy, so changes made through the result affect
                // this object.
                return DiagnosticTestResultRefs;
            }
            if (propertyName == "RequestOnBoardMonitoringTestResultsClassRef")
            {
                found = true;
                return RequestOnBoardMonitoringTestResultsClassRef;
            }
            if (propertyName == "TestResultRef")
            {
                found = true;
                return TestResultRef;
            }
            // Unknown names report found = false with null, so callers can tell them apart from a
            // known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the attribute, property or reference whose value to set.</param>
        /// <param name="value">Value for the property propertyName.</param>
        /// <returns>True if the property could be set successfully, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Same order as GetPropertyValue: the base gets the first chance, and a true result
            // ends the lookup.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // Because of the "as" cast, a value of another type stores null and still returns
                // true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // The three single references have only getters, so replacing them by name is
                // rejected with an exception rather than a false result.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestOnBoardMonitoringTestResults.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "DiagnosticTestResultRefs")
            {
                // Replaces the whole list: existing items are cleared first, then each item of the
                // given sequence is added in enumeration order. For example, a list holding A and
                // B, set to a sequence holding C, ends with C only.
                DiagnosticTestResultRefs.Clear();
                IEnumerator<IDiagnosticTestResultObjectRef> propertyValueIterator = (value as IEnumerable<IDiagnosticTestResultObjectRef>).GetEnumerator();
                while (propertyValueIterator.MoveNext())
                {
                    IDiagnosticTestResultObjectRef propertyValueItem = propertyValueIterator.Current;
                    DiagnosticTestResultRefs.Add(propertyValueItem);
                }
                return true;
            }
            if (propertyName == "RequestOnBoardMonitoringTestResultsClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestOnBoardMonitoringTestResults.RequestOnBoardMonitoringTestResultsClassRef' is readonly.");
            }
            if (propertyName == "TestResultRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestOnBoardMonitoringTestResults.TestResultRef' is readonly.");
            }
            // False tells the caller that neither the base nor this class knows the name.
            return false;
        }

        /// <summary>
        /// Deletes a child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the child is removed, it is emptied by a recursive DeleteChild(null) and then
            // flagged, which makes AcceptVisitor skip it from then on.
            if (objectToBeDeleted != null)
            {
                //First, delete all sub classes if any (recursive descent)
                objectToBeDeleted.DeleteChild(null);
                //Now, make sure that all outgoing references are deleted properly
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || DiagnosticTestResultRefs.Contains(objectToBeDeleted as IDiagnosticTestResultObjectRef))
            {
                DiagnosticTestResultRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // For a specific object this is the last place it can match; for null it is the
                // final step of clearing all children.
                VariationPoint = null;
            }
            else
            {
                // The single reference properties are not handled here, so passing one of them ends up
                // in this exception.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Writes the representation of this object as XML utilising the given XmlTextWriter.
        /// </summary>
        /// <param name="xmlWriter">The target of the XML output.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first; the children below follow in the fixed order
            // in which ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // References are written only when their TargetPath is non-empty, so a reference
            // created just by reading the property leaves no trace in the output.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes nothing, not even an empty wrapper; each item gets its own
            // DIAGNOSTIC-TEST-RESULT-REF element inside the wrapper.
            if (DiagnosticTestResultRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-TEST-RESULT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDiagnosticTestResultObjectRef diagnosticTestResultRefsItem in DiagnosticTestResultRefs)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-TEST-RESULT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    diagnosticTestResultRefsItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same rule as for the access permission: an unset or empty target path omits the
            // element.
            if (RequestOnBoardMonitoringTestResultsClassRef != null && !string.IsNullOrEmpty(RequestOnBoardMonitoringTestResultsClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequestOnBoardMonitoringTestResultsClassRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Same rule as for the access permission: an unset or empty target path omits the
            // element.
            if (TestResultRef != null && !string.IsNullOrEmpty(TestResultRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TEST-RESULT-REF", XmlFormatHelpers.ArNamespaceUrl);
                TestResultRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the representation of this object from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XML source.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each child is read at most once and only in the order checked here; an element that
            // appears out of this order is not consumed by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new point, so this assignment stores the
                // same instance again, and parsing then fills it in place.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                // The lazily created reference is filled in place rather than replaced.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-TEST-RESULT-REFS")
            {
                // An empty DIAGNOSTIC-TEST-RESULT-REFS element has no items and no end tag, so the
                // loop is skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag to its first content node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-TEST-RESULT-REF")
                        {
                            // AddNew appends a new item to the list, and the item is then filled
                            // from the XML.
                            IDiagnosticTestResultObjectRef newDiagnosticTestResultRefsItem = DiagnosticTestResultRefs.AddNew();
                            newDiagnosticTestResultRefsItem.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DIAGNOSTIC-TEST-RESULT-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper goes to the shared handler along
                            // with the wrapper name; the loop ends only on the wrapper's end tag.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-TEST-RESULT-REFS");
                        }
                    }
                }
                // Moves past the end tag, or past the self-closing element in the empty case, so
                // the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF")
            {
                RequestOnBoardMonitoringTestResultsClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEST-RESULT-REF")
            {
                // The last optional child; after it the reader is left on whatever follows for the
                // caller to handle.
                TestResultRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
