/*
 * Models a security-event threshold filter with two scalar settings. The first is an optional
 * floating-point interval length whose presence is tracked by a separate flag. The second is a
 * threshold number kept as a string and checked against positive-integer facets on every
 * assignment. A failed check only reports a message to the validator; the value is still stored.
 * Apart from these settings, the class joins the framework through the same hooks as
 * SecurityEventStateFilter: a visitor walk over inherited children, name-based property access,
 * child deletion, and XML writing and reading of INTERVAL-LENGTH then THRESHOLD-NUMBER after the
 * inherited elements.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the threshold filter that drops (repeatedly at each beginning of a configurable time interval) 
    /// a configurable number of security events . All subsequently arriving security events (within the configured time interval) pass the filter.
    /// [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class SecurityEventThresholdFilter : AutosarIdentifiableObject, ISecurityEventThresholdFilter
    {
        #region Constructors
        public SecurityEventThresholdFilter()
        {
        }
        public SecurityEventThresholdFilter(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        public SecurityEventThresholdFilter(string shortName)
            : base(shortName)
        { 
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Meaningful only while _hasIntervalLength is true, and it keeps its old value when the
        /// flag is cleared.
        /// </summary>
        private double _intervalLength;
        /// <summary>
        /// Presence flag for the interval length, since a double cannot be null.
        /// </summary>
        private bool _hasIntervalLength;
        /// <summary>
        /// Kept as text; null means unset, and then no THRESHOLD-NUMBER element is written.
        /// </summary>
        private string _thresholdNumber;
        #endregion

        #region Properties
        public double IntervalLength
        {
            get
            {
                // Reading an unset interval length throws, so callers must check HasIntervalLength
                // first. For example, a new object throws here, while after IntervalLength = 2.5
                // the getter returns 2.5.
                if (!HasIntervalLength)    //optional double
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SecurityEventThresholdFilter.IntervalLength' failed. A value must be assigned first.");
                }
                return _intervalLength; 
            }
            set 
            { 
                _intervalLength = value;
                // Any assignment marks the value as present, including 0.0.
                HasIntervalLength = true;
            }
        }

        /// <summary>
        /// Setting this to false unsets the value without clearing the stored double. Setting it to
        /// true directly exposes whatever double is stored, which is 0.0 on a new object.
        /// </summary>
        public bool HasIntervalLength
        {
            get
            {
                return _hasIntervalLength;
            }
            set
            {
                _hasIntervalLength = value;
            }
        }

        public string ThresholdNumber
        {
            get { return _thresholdNumber; }
            set 
            {
                // A value that fails the positive-integer facet check is reported to the validator
                // with this object's ElementPath, but is not rejected.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ThresholdNumber", value));
                }
                _thresholdNumber = value; 
            }
        }
        #endregion

        #region Additional Interfaces
        /// <summary>
        /// Gets child items by the given short name.
        /// </summary>
        /// <param name="shortName">The short name to look for.</param>
        /// <returns>The child object with the given short name or <c>null</c>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction and Annotations in that order and returns the
            // first non-null match. The short-name fragments, long name and both scalar properties
            // are not searched.
            get
            {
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

                result = Annotations[shortName];

                if (result != null)
                {
                    return result;
                }

                return null;
            }
        }

        #endregion

        #region Instance Methods
        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">A role the current object plays within the parent object or <c>null</c> to use the object name itself.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with everything under it.
            if (IsDeleted) return;

            // Visits this object, then raises the level so inherited children are visited one
            // level deeper while CurrentLevel <= MaxLevel.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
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

            // Annotations is the last visited child; the two scalar properties are not passed to
            // the visitor.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            // Restores the level so the caller's traversal continues at the correct depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type Descriptor
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached for every later call.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventThresholdFilter));
                    _typeDescriptor.XsdName = "SECURITY-EVENT-THRESHOLD-FILTER";
                    _typeDescriptor.QualifiedName = "SecurityEventThresholdFilter";
                    _typeDescriptor.Description = "This meta-class represents the threshold filter that drops (repeatedly at each beginning of a configurable time interval) a configurable number of security events . All subsequently arriving security events (within the configured time interval) pass the filter. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventThresholdFilterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityEventFilterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Both property descriptors come from the interface helper by name, so these
                    // strings must match its keys.
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventThresholdFilterHelper.TypeDescriptor.PropertyDescriptors["IntervalLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventThresholdFilterHelper.TypeDescriptor.PropertyDescriptors["ThresholdNumber"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Implementation of IMetaClass
        /// <summary>
        /// Gets the property value for the given property name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">Returns <c>true</c> if a property with the given name was found and its value could be returned.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are resolved by the base class first.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == "IntervalLength")
            {
                found = true;
                // A known but unset interval length returns null with found = true, which tells it
                // apart from an unknown name. A set value is returned boxed as a double.
                if (HasIntervalLength)
                {
                    return this.IntervalLength;
                }
                return null;
            }
            if (propertyName == "ThresholdNumber")
            {
                found = true;
                return this.ThresholdNumber;
            }

            // Unknown names report found = false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the value for.</param>
        /// <param name="value">The new value.</param>
        /// <returns><c>true</c> if the property has been set successfully, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Only names the base class does not handle reach the checks below.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "IntervalLength")
            {
                // Null unsets the interval length by clearing the flag, and the stored double is
                // kept.
                if (value == null)
                {
                    HasIntervalLength = false;
                    return true;
                }
                // The cast unboxes, so value must be a boxed double. A boxed int such as 5 throws
                // InvalidCastException, while 5.0 is accepted.
                this.IntervalLength = (double) value;
                return true;
            }
            if (propertyName == "ThresholdNumber")
            {
                // A non-string value becomes null through the as-cast, and it still passes through
                // the setter and its facet check.
                this.ThresholdNumber = value as string;
                return true;
            }

            return false;
        }
        #endregion
 
        #region Overrides
        /// <summary>
        /// The class has no child slots of its own beyond the inherited ones, so only those are
        /// searched. A null argument clears all of them, and a child found nowhere raises
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is marked deleted before it is unlinked. A null argument skips this
                // step and takes every branch below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific child, the first matching slot ends the search.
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
                // This last branch returns unconditionally, so a null argument stops here after
                // clearing every slot.
                return;
            }

            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then the two scalar elements in fixed order.
            base.WriteElementsAsXml(xmlWriter);
            // The presence flag decides output, so an unset interval length writes no element at
            // all.
            if (HasIntervalLength)
            {
                xmlWriter.WriteStartElement("INTERVAL-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                // The double is formatted through the shared Float64ToString helper.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(IntervalLength));
                xmlWriter.WriteEndElement();
            }
            // Only null is skipped; an empty string still produces an empty THRESHOLD-NUMBER
            // element.
            if (_thresholdNumber != null)
            {
                xmlWriter.WriteStartElement("THRESHOLD-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ThresholdNumber);
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // unread node.
            base.ReadElementsFromXml(xmlReader);
            // INTERVAL-LENGTH is optional. A self-closing element is passed over and leaves
            // HasIntervalLength unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERVAL-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the text node, which CheckTextNode then checks for this object.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTERVAL-LENGTH");
                    // Parses the text as an XML double and stops on the element's end tag.
                    // Assigning through the property sets the presence flag.
                    this.IntervalLength = xmlReader.ReadContentAsDouble();
                }

                // Moves past the end tag, or past a self-closing element, onto the next sibling.
                xmlReader.Read();
            }
            // Read only after INTERVAL-LENGTH, so a THRESHOLD-NUMBER that comes first leaves any
            // later INTERVAL-LENGTH unread by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "THRESHOLD-NUMBER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "THRESHOLD-NUMBER");
                    // Assigning through the property runs the positive-integer facet check on
                    // loaded data too. A self-closing element leaves ThresholdNumber unchanged.
                    this.ThresholdNumber = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

        }
        #endregion
    }
}
