/*
 * Wraps one reference to a SOME/IP SD server service instance configuration together with an
 * optional variation point, and gives the generic model machinery a uniform view of the pair. The
 * reference is created lazily on first read and cannot be replaced. The variation point can be
 * set, created through the factory, deleted or read from XML, and any non-null value assigned to
 * it gets this object as its parent. Name-based property access, visitor traversal and XML reading
 * and writing all handle the two members in the same order, reference first. The companion
 * collection makes itself the parent of each item it receives and resolves short names through its
 * items.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SomeipSdServerServiceInstanceConfigRefConditional : AutosarObject, ISomeipSdServerServiceInstanceConfigRefConditional, IHasVariationPoint
    {
        #region Fields

        /// <summary>
        /// Created on the first read of the property and never reset, so it is null only before
        /// that first read.
        /// </summary>
        private ISomeipSdServerServiceInstanceConfigObjectRef _someipSdServerServiceInstanceConfigRef;
        /// <summary>
        /// Null until it is set or created; it holds the variant condition and is parented to this
        /// object on assignment.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public SomeipSdServerServiceInstanceConfigRefConditional()
        {
        }

        public SomeipSdServerServiceInstanceConfigRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region ISomeipSdServerServiceInstanceConfigRefConditional Members

        public ISomeipSdServerServiceInstanceConfigObjectRef SomeipSdServerServiceInstanceConfigRef
        {
            get
            {
                // Lazy creation means callers never get null here. An untouched reference also
                // stays without a target path, which keeps it out of the XML output.
                if (_someipSdServerServiceInstanceConfigRef == null)
                    _someipSdServerServiceInstanceConfigRef = new SomeipSdServerServiceInstanceConfigObjectRef(this);
                return _someipSdServerServiceInstanceConfigRef;
            }
        }

        #endregion

        #region IHasVariationPoint Members

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null value is given this object as its parent; assigning null just
                // drops the current variation point without changing that object's parent.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Retrieves the referrable object with the given Short Name from the variation point, or null if not existing.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short names are looked up only inside the variation point; without one the
                // lookup yields null.
                if (VariationPoint != null)
                    return VariationPoint[shortName];
                return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // The property setter does the parenting, so the new variation point is already owned
            // by this object when it is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IAutosarObject Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects, and everything below them, are left out of the traversal.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level now counts the children. They are visited only while it stays within
            // MaxLevel: with CurrentLevel 0 and MaxLevel 0 the increment gives 1, so only this
            // object is visited. The decrement below restores the caller's level.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference if needed, so this check passes and the
                // reference is visited with its property name as role.
                if (SomeipSdServerServiceInstanceConfigRef != null)
                    ((IAutosarObjectBase)SomeipSdServerServiceInstanceConfigRef).AcceptVisitor(visitor, "SomeipSdServerServiceInstanceConfigRef");
                if (VariationPoint != null)
                    ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached; later calls return the same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipSdServerServiceInstanceConfigRefConditional));
                    _typeDescriptor.XsdName = "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfig";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdServerServiceInstanceConfigRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors come from the interface helper by name, so these names
                    // must match the ones handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerServiceInstanceConfigRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SomeipSdServerServiceInstanceConfigRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObjectBase Members

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first; only names it doesn't know reach the checks below.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "SomeipSdServerServiceInstanceConfigRef")
            {
                found = true;
                return SomeipSdServerServiceInstanceConfigRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // Unknown names report found as false with a null result.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            // The reference can't be replaced as a whole; callers change its target through the
            // returned object instead.
            if (propertyName == "SomeipSdServerServiceInstanceConfigRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipSdServerServiceInstanceConfigRefConditional.SomeipSdServerServiceInstanceConfigRef' is readonly.");
            if (propertyName == "VariationPoint")
            {
                // The as cast turns any value that isn't an IVariationPoint into null, which drops
                // the current variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // False tells the caller that the name belongs neither to this class nor to its base.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to clear its own children, the same convention this
                // method follows, before the child is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // The variation point is the only child this method removes, and a null argument
            // clears it too. Any other object leads to the exception below after it has already
            // been flagged as deleted.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Defines the group of AUTOSAR XML writing that includes the properties derived from base classes, the element properties and subclasses.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference without a target path is skipped, so a lazily created but unset
            // reference writes nothing.
            if (SomeipSdServerServiceInstanceConfigRef != null && !string.IsNullOrEmpty(SomeipSdServerServiceInstanceConfigRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SomeipSdServerServiceInstanceConfigRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads XML elements from within an AUTOSAR block.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base elements are consumed first, which leaves the reader on the next child element.
            base.ReadElementsFromXml(xmlReader);
            // Each element is checked once, in a fixed order, so the reference has to come before
            // the variation point to be read here.
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF")
            {
                ((IXmlFormat)SomeipSdServerServiceInstanceConfigRef).ReadFromXml(xmlReader);
                // Steps past the reference element so the next check sees the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Replaces any existing variation point with a fresh, parented one before its
                // content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }

    #region Collection
    public class SomeipSdServerServiceInstanceConfigRefConditionalCollection : AutosarObjectCollection<ISomeipSdServerServiceInstanceConfigRefConditional>, ISomeipSdServerServiceInstanceConfigRefConditionalCollection
    {
        #region Constructors

        public SomeipSdServerServiceInstanceConfigRefConditionalCollection()
        {
        }

        public SomeipSdServerServiceInstanceConfigRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IReferrableCollection members

        /// <summary>
        /// Retrieves the object, whose Short Name is given, from the object model. If not existing, null will be returned.
        /// </summary>
        /// <param name="shortName">The Short Name to search for.</param>
        /// <returns>The AUTOSAR reference with Short Name shortName or null if not existing.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Returns the first match in list order; items further on with the same short name
                // are never reached.
                foreach (var item in this)
                {
                    var result = item[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }

        #endregion

        #region SomeipSdServerServiceInstanceConfigRefConditionalCollection members

        public void Add(ISomeipSdServerServiceInstanceConfigRefConditional item)
        {
            // Each added item gets the collection itself as its parent.
            base.Add(item);
            item.ParentElement = this;
        }

        public ISomeipSdServerServiceInstanceConfigRefConditional AddNew()
        {
            // Created through the factory, then added so that it is parented before it is
            // returned.
            ISomeipSdServerServiceInstanceConfigRefConditional item = V4xxMain.Factory.CreateSomeipSdServerServiceInstanceConfigRefConditional();
            Add(item);
            return item;
        }

        /// <summary>
        /// The new keyword hides the base Insert rather than overriding it, so the parent is set
        /// only when the call is made through this type.
        /// </summary>
        public new void Insert(int index, ISomeipSdServerServiceInstanceConfigRefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }

    #endregion
}
