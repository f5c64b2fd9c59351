/*
 * Models an access count set: a lazily created collection of access counts, an optional count
 * profile string and an optional variation point. It supports lookup by short name, visitor
 * traversal, property access by name, child deletion and XML reading and writing. Reading and
 * writing use the same element order after the base elements: ACCESS-COUNTS, COUNT-PROFILE,
 * VARIATION-POINT. ReadElementsFromXml only picks them up in that order. The variation point
 * setter points the assigned object's ParentElement at this instance, so CreateVariationPoint and
 * the XML reader both leave a correctly parented child. Type metadata is built once into a static
 * descriptor that reuses property descriptors from the interface helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class AccessCountSet : AutosarObject, IAccessCountSet
    {
        public AccessCountSet()
            : base()
        {
        }

        public AccessCountSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Returns a collection containing all access counts contained in this instance.
        /// Optional.
        /// </summary>
        public IAccessCountCollection AccessCounts
        {
            get 
            {
                // The collection is created on first access with this instance as its parent, so
                // AccessCounts never returns null and callers need no null check.
                if (_accessCounts == null)
                {
                    _accessCounts = new AccessCountCollection(this);
                }
                return _accessCounts;
            }
        }
        private IAccessCountCollection _accessCounts = null;

        /// <summary>
        /// Gets or sets the count profile of this instance.
        /// Optional.
        /// </summary>
        public string CountProfile
        {
            get { return _countProfile; }
            set { _countProfile = value; }
        }
        private string _countProfile = null;

        /// <summary>
        /// Gets or sets the variation point of this instance.
        /// Optional.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            { 
                return _variationPoint; 
            }
            set 
            {
                _variationPoint = value;
                // Assigning null only clears the association; a non-null value is adopted by
                // pointing its ParentElement at this set.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IVariationPoint _variationPoint = null;

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // Access counts are searched before the variation point, and the first non-null
                // hit wins, so a short name present in both resolves to the access count. Reading
                // AccessCounts here also creates the empty collection if it did not exist yet.
                result = AccessCounts[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="IVariationPoint"/> class
        /// and assignes it to the VariationPoint association.
        /// </summary>
        /// <returns>A new instance of the <see cref="IVariationPoint"/> class.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so any existing variation point is replaced and the new one
            // is parented to this set.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited, and neither are its children.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are checked. For example, a visitor at
            // CurrentLevel 0 with MaxLevel 0 visits this set, but after the increment 1 > 0, so
            // its children are skipped.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AccessCounts.Count > 0))
            {
                AccessCounts.AcceptVisitor(visitor, "AccessCounts");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level so that siblings visited after this set are compared against the
            // same depth.
            visitor.CurrentLevel--;
        }

        // reflection helper
        #region TypeDescriptor
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then shared by every instance through the static
                // field.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(AccessCountSet));
                    _typeDescriptor.XsdName = "ACCESS-COUNT-SET";
                    _typeDescriptor.QualifiedName = "AccessCountSet";
                    _typeDescriptor.Description = @"This meta-class provides a set of count values evaluated according to the rules of a specific countProfile.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAccessCountSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper descriptors rather
                    // than created here, so both describe the same property objects.
                    _typeDescriptor.PropertyDescriptors.Add(IAccessCountSetHelper.TypeDescriptor.PropertyDescriptors["AccessCounts"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAccessCountSetHelper.TypeDescriptor.PropertyDescriptors["CountProfile"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor = null;
        #endregion

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            // Base class properties take precedence; the names below are only tried when the base
            // did not find the property.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "AccessCounts")
            {
                found = true;
                return AccessCounts;
            }
            if (propertyName == "CountProfile")
            {
                found = true;
                return CountProfile;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "AccessCounts")
            {
                // The contents are replaced: cleared first, then each item is added. If value is
                // not an IEnumerable<IAccessCount>, the as cast yields null and the foreach throws
                // after the collection has already been emptied.
                this.AccessCounts.Clear();
                foreach (IAccessCount item in (value as IEnumerable<IAccessCount>))
                {
                    this.AccessCounts.Add(item);
                }
                return true;
            }
            else if (propertyName == "CountProfile")
            {
                // A value that is not a string becomes null through the as cast, which clears the
                // profile.
                CountProfile = (value as string);
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                VariationPoint = (value as IVariationPoint);
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method overrides the base method to delete the objects contained in the AccessCounts collection,
        /// in the VariationPoint association
        /// </summary>
        /// <param name="objectToBeDeleted">The instance of the object which should be deleted. If null all child objects will be deleted (optional for internal use).</param>
        /// <exception cref="ArgumentOutOfRangeException">If the given object is not a child of this instance.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child first has its own children deleted and is marked deleted before it
            // is detached from this set.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means delete everything: the collection receives null, then control
            // falls through to clear the variation point as well.
            if ((objectToBeDeleted == null) || (AccessCounts.Contains(objectToBeDeleted as IAccessCount)))
            {
                AccessCounts.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null)
                {
                    // A matched access count ends the call here, so the variation point is left
                    // untouched.
                    return;
                }
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }
            else
            {
                // Reached only for a non-null object that is neither in AccessCounts nor the
                // current variation point.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #region IXmlFormat Members

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // An empty collection produces no ACCESS-COUNTS wrapper at all.
            if (AccessCounts.Count > 0)
            {
                xmlWriter.WriteStartElement("ACCESS-COUNTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (AccessCount item in AccessCounts)
                {
                    xmlWriter.WriteStartElement("ACCESS-COUNT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // A null profile is omitted, while an empty string still writes an empty COUNT-PROFILE
            // element.
            if (_countProfile != null)
            {
                xmlWriter.WriteStartElement("COUNT-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CountProfile);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is checked against the current node only. A missing one is
            // skipped, and one that appears out of order is not read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-COUNTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-COUNT")
                        {
                            ((IXmlFormat)AccessCounts.AddNew()).ReadFromXml(xmlReader);
                            // Advances past the access count just read to the next node inside the
                            // wrapper.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACCESS-COUNTS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is handed to
                            // HandleUnexpectedXmlNode, together with this set and the wrapper
                            // name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACCESS-COUNTS");
                        }
                    }
                }
                // Consumes either the wrapper's end tag or, for an empty <ACCESS-COUNTS/>, the
                // element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNT-PROFILE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUNT-PROFILE");
                    // ReadContentAsString consumes the text and leaves the reader on the end tag,
                    // which the next Read passes.
                    CountProfile = xmlReader.ReadContentAsString();
                }
                // For an empty <COUNT-PROFILE/> this Read skips the element and CountProfile is
                // not assigned. If it was still null, the writer later omits the element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one and is parented to this set
                // before it reads its own content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
