/*
 * Models a FlexRay network-management cluster coupling in an AUTOSAR model tree: an optional
 * variation point, a list of references to coupled clusters, two strings checked against boolean
 * facets and an optional schedule-variant enum. Values come in through the typed properties,
 * through the name-keyed SetPropertyValue or through ReadElementsFromXml. They go out through the
 * getters, GetPropertyValue, the visitor walk and WriteElementsAsXml. The XML reader and writer
 * handle child elements in one fixed order, so the two must change together. A static type
 * descriptor is built on first use and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>The class representation of the AUTOSAR meta class 'FlexrayNmClusterCoupling'.</summary>
    public class FlexrayNmClusterCoupling : AutosarObject, IFlexrayNmClusterCoupling, INmConfig_NmClusterCoupling
    {
        /// <summary>
        /// Owned child whose setter makes this object its parent; null means no variation point,
        /// which also makes the short-name indexer return null.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created lazily by the CoupledClusterRefs getter, so every use in this class goes through
        /// the property and never sees a null collection.
        /// </summary>
        private IFlexrayNmClusterObjectRefCollection _coupledClusterRefs;
        /// <summary>
        /// Kept as raw text rather than bool: the setter stores whatever it gets, even text that
        /// fails the facet check, and the XML writer emits it unchanged; null means the element is
        /// absent.
        /// </summary>
        private string _nmControlBitVectorEnabled;
        private string _nmDataDisabled;
        private FlexrayNmScheduleVariant _nmScheduleVariant;
        /// <summary>
        /// Needed because an enum field always holds some value; this flag separates never set from
        /// the enum's default, and while it is false the getter throws and GetPropertyValue and the
        /// XML writer skip the value.
        /// </summary>
        private bool _hasNmScheduleVariant;
        /// <summary>
        /// Static, so one descriptor serves all instances and is built by the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        // <summary>Initializes a new instance of the 'FlexrayNmClusterCoupling' class.</summary>
        public FlexrayNmClusterCoupling()
        {
        }

        // <summary>Initializes a new instance of the 'FlexrayNmClusterCoupling' class.</summary>
        // <param name="parent">the parent element of the new object</param>
        public FlexrayNmClusterCoupling(IAutosarObjectBase parent) : base(parent)
        {
        }

        // <summary>Gets or sets the value of the aggregated element 'VariationPoint'. Meta info: Stereotypes: AtpVariation.</summary>
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;
            set
            {
                _variationPoint = value;
                // A null value only clears the slot and leaves the previous child's ParentElement
                // as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        // <summary>Gets the aggregated element collection 'CoupledClusterRefs'. Meta info: Lower=1, Upper=*.</summary>
        public IFlexrayNmClusterObjectRefCollection CoupledClusterRefs
        {
            get
            {
                // Even reading Count on an object with no references allocates an empty collection
                // here; the collection gets this object as parent, and its Add sets each
                // reference's ParentElement to the collection.
                if (_coupledClusterRefs == null)
                {
                    _coupledClusterRefs = new FlexrayNmClusterObjectRefCollection(this);
                }

                return _coupledClusterRefs;
            }
        }

        // <summary>Gets or sets the value of the attribute 'NmControlBitVectorEnabled'.</summary>
        public string NmControlBitVectorEnabled
        {
            get => _nmControlBitVectorEnabled;

            set
            {
                // A failed check is reported, not rejected: a pattern-constraint message goes to
                // the global validator and the assignment below still runs. The path is the
                // nearest referrable ancestor's ElementPath plus "/.../"; with no such ancestor
                // the null-conditional yields null and the path is just "/.../".
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NmControlBitVectorEnabled",
                            value, null));
                }

                _nmControlBitVectorEnabled = value;
            }
        }

        // <summary>Gets or sets the value of the attribute 'NmDataDisabled'.</summary>
        public string NmDataDisabled
        {
            get => _nmDataDisabled;

            set
            {
                // Same report-then-store rule as NmControlBitVectorEnabled, reported under the
                // attribute name NmDataDisabled.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NmDataDisabled", value,
                            null));
                }

                _nmDataDisabled = value;
            }
        }

        // <summary>
        // Gets or sets the value of the attribute 'NmScheduleVariant'. Meta info: Optional.
        // </summary>
        // <exception cref="AutosarPropertyValueNotSetException">thrown if there is no value set</exception>
        public FlexrayNmScheduleVariant NmScheduleVariant
        {
            get
            {
                // Callers that may meet an unset value test HasNmScheduleVariant first, as
                // GetPropertyValue and WriteElementsAsXml do.
                if (!HasNmScheduleVariant)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'FlexrayNmClusterCoupling.NmScheduleVariant' failed. A value must be assigned first.");
                }

                return _nmScheduleVariant;
            }

            set
            {
                _nmScheduleVariant = value;
                // Assigning any value, including the enum's default, marks the property as set.
                HasNmScheduleVariant = true;
            }
        }

        // <summary>Determines whether the optional property 'NmScheduleVariant' has been set.</summary>
        public bool HasNmScheduleVariant
        {
            get => _hasNmScheduleVariant;
            // Setting false unsets the property without resetting the stored enum, after which the
            // getter throws and the XML writer omits the element.
            set => _hasNmScheduleVariant = value;
        }

        // <summary>
        // Gets the referrable child element identified by the given short name.
        // </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the variation point is searched by short name; the coupled cluster
                // references are never consulted, so with no variation point every lookup returns
                // null.
                if (VariationPoint != null)
                {
                    return VariationPoint[shortName];
                }

                return null;
            }
        }

        // <summary>
        // Creates an instance of the meta class that implements the interface 'VariationPoint'
        // related to the aggregation 'variationPoint'.
        // </summary>
        // <returns>the created instance</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property replaces any existing variation point and makes this
            // object the new one's parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        // <summary>
        // This operation is called for every model element in the sub tree when a model API
        // visitor is applied to the owning model element.
        // </summary>
        // <param name="visitor">the currently applied visitor</param>
        // <param name="role">not used for the root element of a visited subtree</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are checked and lowered on exit, so it
            // tracks depth. Example: entering with CurrentLevel 0 and MaxLevel 0 raises it to 1,
            // which exceeds MaxLevel, so only this object is visited; with MaxLevel 1 both
            // children are visited too.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // An empty reference list is not handed to the visitor at all.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CoupledClusterRefs.Count > 0))
            {
                CoupledClusterRefs.AcceptVisitor(visitor, "CoupledClusterRefs");
            }

            visitor.CurrentLevel--;
        }

        // <summary>Gets the type descriptor of the given instance.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first read, and later reads return the same instance. Property
                // descriptors are taken from the interface helpers' descriptors by name, so these
                // keys must match the names those helpers register.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayNmClusterCoupling));
                    _typeDescriptor.XsdName = "FLEXRAY-NM-CLUSTER-COUPLING";
                    _typeDescriptor.QualifiedName = "FlexrayNmClusterCoupling";
                    _typeDescriptor.Description =
                        "FlexRay attributes that are valid for each of the referenced (coupled) FlexRay clusters.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayNmClusterCouplingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterCouplingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterCouplingHelper.TypeDescriptor
                        .PropertyDescriptors["CoupledClusterRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterCouplingHelper.TypeDescriptor
                        .PropertyDescriptors["NmControlBitVectorEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterCouplingHelper.TypeDescriptor
                        .PropertyDescriptors["NmDataDisabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterCouplingHelper.TypeDescriptor
                        .PropertyDescriptors["NmScheduleVariant"]);
                }

                return _typeDescriptor;
            }
        }

        // <summary>Gets the type descriptor of the instances.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // <summary>
        // Returns the value of a property specified by its name or null if an unknown property
        // name is passed.
        // </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first, so a name it recognises never reaches the switch
            // below.
            object res = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return res;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "CoupledClusterRefs":
                    found = true;
                    return CoupledClusterRefs;
                case "NmControlBitVectorEnabled":
                    found = true;
                    return NmControlBitVectorEnabled;
                case "NmDataDisabled":
                    found = true;
                    return NmDataDisabled;
                case "NmScheduleVariant":
                    found = true;
                    // An unset schedule variant returns null here instead of calling the throwing
                    // getter; a set value is returned boxed.
                    if (HasNmScheduleVariant)
                    {
                        return NmScheduleVariant;
                    }

                    return null;
            }

            // Setting found to false lets the caller tell an unknown name apart from a known
            // property whose value is null.
            found = false;
            return null;
        }

        // <summary>
        // Sets the given value to the property specified by the property name. If the value is
        // null and the type of the property is a reference type, then the property will be set
        // to null. If the value is null and a value type, a sub property of the value
        // type/property is set to null.
        // </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties take precedence, as in GetPropertyValue, and the switch runs
            // only when the base returns false.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "CoupledClusterRefs":
                    // Replace semantics: existing references are cleared first, then each supplied
                    // one is appended through the collection's Add, which re-parents it to the
                    // collection.
                    CoupledClusterRefs.Clear();
                    var iter = (value as IEnumerable<IFlexrayNmClusterObjectRef>).GetEnumerator();
                    while (iter.MoveNext())
                    {
                        var newElem = iter.Current;
                        CoupledClusterRefs.Add(newElem);
                    }

                    return true;
                case "NmControlBitVectorEnabled":
                    // The as cast turns any non-string value into null, which then goes through
                    // the setter's facet check.
                    NmControlBitVectorEnabled = value as string;
                    return true;
                case "NmDataDisabled":
                    NmDataDisabled = value as string;
                    return true;
                case "NmScheduleVariant":
                    // Null is how the optional enum is unset; any other value is unboxed, so an
                    // object that is not a FlexrayNmScheduleVariant raises InvalidCastException.
                    if (value == null)
                    {
                        HasNmScheduleVariant = false;
                    }
                    else
                    {
                        NmScheduleVariant = (FlexrayNmScheduleVariant) value;
                    }

                    return true;
            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        // <summary>
        // Deletes the given child element from the collection that owns it. Input parameter can be
        // null for 0..1 aggregations.
        // </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child is first asked to delete its own children by passing null, then
            // marked deleted, and only then detached below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Null means clear all optional children: it is passed on to the collection and then
            // the variation point is cleared. A non-null reference found in the list returns right
            // after removal; anything else falls through to the variation-point test.
            if ((objectToBeDeleted == null) || CoupledClusterRefs.Contains(objectToBeDeleted as IFlexrayNmClusterObjectRef))
            {
                CoupledClusterRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }

            // Reached only for a non-null object that is neither in the reference list nor the
            // current variation point.
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
        }

        // <summary>Writes the contained elements of the instance into the XML stream.</summary>
        // <param name="xmlWriter">the XML stream to write to</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Children are written in the order ReadElementsFromXml expects, and the reader only
            // looks forward, so reordering these blocks would stop it from reading back what is
            // written here.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty list writes no COUPLED-CLUSTER-REFS wrapper, so reading the output back
            // leaves the list empty; each reference gets its own COUPLED-CLUSTER-REF element
            // inside the wrapper.
            if (CoupledClusterRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("COUPLED-CLUSTER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                var iter = CoupledClusterRefs.GetEnumerator();
                while (iter.MoveNext())
                {
                    var elem = iter.Current;
                    xmlWriter.WriteStartElement("COUPLED-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Null fields are omitted; any non-null text, including text that failed the facet
            // check, is written as stored.
            if (_nmControlBitVectorEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-CONTROL-BIT-VECTOR-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmControlBitVectorEnabled);
                xmlWriter.WriteEndElement();
            }

            if (_nmDataDisabled != null)
            {
                xmlWriter.WriteStartElement("NM-DATA-DISABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmDataDisabled);
                xmlWriter.WriteEndElement();
            }

            if (HasNmScheduleVariant)
            {
                xmlWriter.WriteStartElement("NM-SCHEDULE-VARIANT", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens: a member
                // named A_B would be written as A-B, and the reader turns hyphens back into
                // underscores before parsing.
                xmlWriter.WriteString(NmScheduleVariant.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        // <summary>Reads the contained elements of the instance from the XML stream.</summary>
        // <param name="xmlReader">the XML stream to read from</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block tests only the current node and, on a match, consumes that element and
            // moves on, so an element that appears earlier in the list than its block is not
            // picked up.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COUPLED-CLUSTER-REFS"))
            {
                // An empty COUPLED-CLUSTER-REFS element has no end tag, so the loop is skipped and
                // the single Read below steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "COUPLED-CLUSTER-REF"))
                        {
                            // AddNew creates a FlexrayNmClusterObjectRef already parented to the
                            // collection, and that reference then reads its own attributes and
                            // content.
                            var newElem = CoupledClusterRefs.AddNew();
                            newElem.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
                            (xmlReader.LocalName == "COUPLED-CLUSTER-REFS"))
                        {
                            break;
                        }

                        // Any other node inside the wrapper goes to the shared handler; the loop
                        // ends only on the wrapper's end tag.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COUPLED-CLUSTER-REFS");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-CONTROL-BIT-VECTOR-ENABLED")
            )
            {
                // For an empty element the property keeps its previous value; otherwise the text
                // goes through the setter, so a value failing the facet check is reported but
                // still stored.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CONTROL-BIT-VECTOR-ENABLED");
                    NmControlBitVectorEnabled = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-DATA-DISABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-DATA-DISABLED");
                    NmDataDisabled = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-SCHEDULE-VARIANT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-SCHEDULE-VARIANT");
                    // If the text does not parse as a member name, the property is left as it was,
                    // including unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                        out FlexrayNmScheduleVariant tempValue, this, "NmScheduleVariant"))
                    {
                        NmScheduleVariant = tempValue;
                    }
                }

                xmlReader.Read();
            }
        }
    }
}
