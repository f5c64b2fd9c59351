using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class acts as a single point for defining structured references to a specific DiagnosticParameterElement.
    /// </summary>
    public class DiagnosticParameterElementAccess : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticParameterElementAccess
    {

        /// <summary>
        /// The collection is created on first access to ContextElementRefs, so this field stays
        /// null until then; read it through the property.
        /// </summary>
        private IDiagnosticParameterElementObjectRefCollection _contextElementRefs;
        private IDiagnosticParameterElementObjectRef _targetElementRef;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterElementAccess"/> class belonging to the default <see cref="IAutosarDataModel"/>.
        /// </summary>
        public DiagnosticParameterElementAccess()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterElementAccess"/> class belonging to the parent object's <see cref="IAutosarDataModel"/>.
        /// </summary>
        /// <param name="parent">The parent object. It must not be null or deleted.</param>
        public DiagnosticParameterElementAccess(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Reference to the element(s) defining the context in which the element "targetElementRef" is accessed. If this attribute is not present the top-level package is the context.
        /// </summary>
        /// <remarks>This property use the aggregation semantics <see cref="Aggregation.Aggregated"/>.</remarks>
        public IDiagnosticParameterElementObjectRefCollection ContextElementRefs
        {
            get
            {
                // Creating the collection lazily means every caller gets a non-null collection,
                // and an element with no context references allocates nothing until it is asked
                // for one.
                if (_contextElementRefs ==null)
                {_contextElementRefs = new DiagnosticParameterElementObjectRefCollection(this);}
                return _contextElementRefs;
            }
        }

        /// <summary>
        /// Reference to the targeted element e.g. to be parameterize via a ECU-INSTANCE. Default value is an empty reference.
        /// </summary>
        /// <remarks>This property use the aggregation semantics <see cref="Aggregation.Aggregated"/>.</remarks>
        public IDiagnosticParameterElementObjectRef TargetElementRef
        {
            get
            {
                // The reference is created on first access and is never replaced afterwards, so
                // the getter never returns null. An unset reference is one with an empty
                // TargetPath, not a null reference.
                if (_targetElementRef ==null)
                {_targetElementRef = new DiagnosticParameterElementObjectRef(this);}
                return _targetElementRef;
            }
        }

        /// <summary>
        /// Accepts the specified visitor for a hierarchical visit.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the current object being visited or null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it are skipped, so the visitor never sees a
            // removed subtree.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // The level is raised before children are checked against MaxLevel and lowered again
            // afterwards. With MaxLevel 0 only this object is visited, and with MaxLevel 1 its
            // direct references are visited as well. Both the increment and the decrement must
            // stay paired, or sibling visits will see the wrong depth.
            visitor.CurrentLevel++;
            // The collection is visited only when it has items, so an empty list never reaches the
            // visitor.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextElementRefs.Count > 0)
            { ((IAutosarObjectBase)ContextElementRefs).AcceptVisitor(visitor, "ContextElementRefs"); }
            // The getter never returns null, so this check is always true; the target reference is
            // visited even when its path is empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetElementRef != null)
            { ((IAutosarObjectBase)TargetElementRef).AcceptVisitor(visitor, "TargetElementRef"); }
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see name="ITypeDescriptor">type descriptor</see> of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first use and cached for all instances. The
                // check is not locked, so two threads arriving together may each build one and the
                // last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticParameterElementAccess));
                    // set the type descriptor properties
                    _typeDescriptor.XsdName = "DIAGNOSTIC-PARAMETER-ELEMENT-ACCESS";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterElementAccess";
                    _typeDescriptor.Description = "This meta-class acts as a single point for defining structured references to a specific DiagnosticParameterElement.";

                    // set reference to BaseTypeDescriptor
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    // set list of realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterElementAccessHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface descriptor rather than
                    // created here, so lookups by name return the same descriptor objects that the
                    // interface exposes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // set list of property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterElementAccessHelper.TypeDescriptor.PropertyDescriptors["ContextElementRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterElementAccessHelper.TypeDescriptor.PropertyDescriptors["TargetElementRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor instance that describes the type of the instance for which this member is called.
        /// </summary>
        /// <returns>A type descriptor instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticParameterElementAccess.TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of a property specified by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">if set to <c>true</c> if the property was found, otherwise set to <c>false</c>.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Proceed with GetPropertyValue of the base class if property name is not in current type
            object value = base.GetPropertyValue(propertyName, ref found);
            // Base-class properties take precedence, so a name defined by both the base class and
            // this class always resolves to the base-class value.
            if (found)
            { return value; }
            switch (propertyName)
            {
                case "ContextElementRefs":
                    {
                        found = true;
                        return ContextElementRefs;
                    }
                case "TargetElementRef":
                    {
                        found = true;
                        return TargetElementRef;
                    }
            }
            // Found is reset explicitly so that an unknown name reports false no matter what value
            // the caller passed in.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value for a property identified by the propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if setting the property was successful, otherwise <c>false</c>.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Proceed with SetPropertyValue of the base class if property name is not in current type
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "ContextElementRefs":
                    {
                        // Setting the list replaces its contents instead of merging. The old items
                        // are cleared first, so the result holds exactly the enumerated values, in
                        // their order.
                        ContextElementRefs.Clear();
                        // The value must be an enumerable of references. Any other value,
                        // including null, makes the "as" cast produce null and the foreach throw,
                        // and by then the list has already been cleared.
                        foreach (IDiagnosticParameterElementObjectRef targetobj in value as IEnumerable<IDiagnosticParameterElementObjectRef>)
                        {
                            ContextElementRefs.Add(targetobj);
                        }
                        return true;
                    }
                case "TargetElementRef":
                    {
                        // The target reference object itself cannot be swapped; callers change its
                        // path or target through the existing instance.
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticParameterElementAccess.TargetElementRef' is readonly.");
                    }
            }
            return false;
        }

        /// <summary>
        /// When overridden in derived classes, writes all subordinated elements of the XML representation of this instance
        /// to the specified <see cref="T:System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
        /// <seeAlso cref="WriteAttributesAsXml"/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base-class elements are written first; the reader expects them in the same order.
            base.WriteElementsAsXml(xmlWriter);

            // An empty list writes no wrapper element at all, so a round trip turns an empty list
            // into an absent one.
            if (ContextElementRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXT-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDiagnosticParameterElementObjectRef item in ContextElementRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The target reference is written only when it has a path, since the property is never
            // null and an empty reference must not appear in the output.
            if (TargetElementRef != null && !string.IsNullOrEmpty(TargetElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// When overridden in derived classes, reads all subordinated elements of the XML representation of this instance
        /// from the specified <see cref="T:System.Xml.XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
        /// <seeAlso cref="ReadAttributesFromXml"/>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are read in schema order: base elements, then CONTEXT-ELEMENT-REFS, then
            // TARGET-ELEMENT-REF. Nothing is reread if the order differs.
            base.ReadElementsFromXml(xmlReader);

            //  Element "CONTEXT-ELEMENT-REFS"
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName.Equals("CONTEXT-ELEMENT-REFS")))
            {
                // An empty wrapper element has no end tag, so the child loop is skipped and only
                // the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {

                    // This moves from the wrapper start tag to its first child.
                    xmlReader.Read();

                    while (true)
                    {
                        IDiagnosticParameterElementObjectRef targetobj = null;

                        // Element "CONTEXT-ELEMENT-REF"
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName.Equals("CONTEXT-ELEMENT-REF")))
                        {
                            // The new reference is added to the collection before it is read, so
                            // its parent is set while its contents are parsed.
                            targetobj = ContextElementRefs.AddNew();
                            ((IXmlFormat)targetobj).ReadFromXml(xmlReader);
                            // This steps past the child's end tag onto the next sibling.
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                && (xmlReader.LocalName.Equals("CONTEXT-ELEMENT-REFS")))
                            { break; }
                            // Any other node is handed to the shared handler, which must move the
                            // reader forward, or this loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-ELEMENT-REFS");
                        }
                    }
                }
                // This consumes the wrapper's end tag, or the empty wrapper itself.
                xmlReader.Read();
            }
            //  Element "TARGET-ELEMENT-REF"
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName.Equals("TARGET-ELEMENT-REF")))
            {
                ((IXmlFormat)TargetElementRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

    } // class DiagnosticParameterElementAccess

} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
