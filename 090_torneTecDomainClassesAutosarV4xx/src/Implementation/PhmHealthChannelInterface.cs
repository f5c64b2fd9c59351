/*
 * Represents one AUTOSAR port interface element for a platform health management health channel,
 * which its type descriptor marks as removed. Single optional children (a variation point, an
 * is-service value, a service kind) and lazily created collections (blueprint policies,
 * namespaces, statuses) sit on top of the members inherited from AutosarIdentifiableObject. The
 * class looks up children by short name, walks them for a visitor, gets and sets them by property
 * name, deletes them, and writes and reads them as XML. The writer and the reader handle these
 * elements in the same fixed order after the base class has handled its own, because the reader
 * tests each element name only once, in that order.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each child object assigned through a setter gets this instance as its ParentElement, and
    /// each collection is created with this instance as its owner.
    /// </summary>
    public class PhmHealthChannelInterface : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IPhmHealthChannelInterface, IPlatformHealthManagementInterface, GalroDorPackage_Element
    {
        /// <summary>
        /// Null means no variation point; the VariationPoint setter keeps this field and the
        /// child's ParentElement in step.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until BlueprintPolicys is first read, which creates an empty collection owned
        /// by this instance.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Holds meaningful data only while _hasServiceKind is true; clearing the flag does not
        /// reset it, so an old value can remain here unseen.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;
        private IPhmHealthChannelStatusCollection _statuss;
        /// <summary>
        /// Shared by every instance of the class and filled once, on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public PhmHealthChannelInterface() : base()
        {
        }

        public PhmHealthChannelInterface(IAutosarObjectBase parent) : base(parent)
        {
        }

        public PhmHealthChannelInterface(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Assigning null clears only the field; the previously attached object keeps whatever
        /// ParentElement it had.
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
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null, because reading it creates the collection, so even a count check
        /// allocates an empty collection.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (null == _blueprintPolicys)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Null means the pattern is absent, and WriteElementsAsXml then omits SHORT-NAME-PATTERN.
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Works like VariationPoint: a non-null value is re-parented to this instance, and null
        /// just clears the field.
        /// </summary>
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return _isService;
            }
            set
            {
                _isService = value;
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (null == _namespaces)
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }

        /// <summary>
        /// Reading the property before any value is assigned throws
        /// AutosarPropertyValueNotSetException; assigning any value also sets HasServiceKind to
        /// true.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PhmHealthChannelInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                HasServiceKind = true;
            }
        }

        /// <summary>
        /// Setting this to true without ever assigning ServiceKind makes the getter return the
        /// default value of ServiceProviderEnum; setting it to false hides the stored value from
        /// readers and from XML output.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            set
            {
                _hasServiceKind = value;
            }
        }

        /// <summary>
        /// Created on first read with this instance as owner, like the other collections.
        /// </summary>
        public IPhmHealthChannelStatusCollection Statuss
        {
            get
            {
                if (null == _statuss)
                {
                    _statuss = new PhmHealthChannelStatusCollection(this);
                }
                return _statuss;
            }
        }

        /// <summary>
        /// Searches the children in a fixed order (Namespaces, Statuss, Desc, AdminData,
        /// Introduction, Annotations, VariationPoint, BlueprintPolicys) and returns the first
        /// non-null match, or null when nothing matches. If a name occurs in more than one place,
        /// an entry in Namespaces hides a status with the same name. IsService is not searched, and
        /// the base indexer is never called.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundChild;
                // The collections are read directly because their getters never return null, while
                // the single-object children below are tested for null first.
                foundChild = Namespaces[shortName];
                if(null != foundChild)
                {
                    return foundChild;
                }
                foundChild = Statuss[shortName];
                if(null != foundChild)
                {
                    return foundChild;
                }
                if (null != Desc)
                {
                    foundChild = Desc[shortName];
                    if (null != foundChild)
                    {
                        return foundChild;
                    }
                }
                if (null != AdminData)
                {
                    foundChild = AdminData[shortName];
                    if (null != foundChild)
                    {
                        return foundChild;
                    }
                }
                if (null != Introduction)
                {
                    foundChild = Introduction[shortName];
                    if (null != foundChild)
                    {
                        return foundChild;
                    }
                }
                foundChild = Annotations[shortName];
                if(null != foundChild)
                {
                    return foundChild;
                }
                if (null != VariationPoint)
                {
                    foundChild = VariationPoint[shortName];
                    if (null != foundChild)
                    {
                        return foundChild;
                    }
                }
                foundChild = BlueprintPolicys[shortName];
                if(null != foundChild)
                {
                    return foundChild;
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point without deleting or unparenting it, and returns
        /// the new object already attached through the setter.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Replaces IsService in the same way CreateVariationPoint replaces the variation point,
        /// and returns the new attached object.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        /// <summary>
        /// Visits this object first, then raises CurrentLevel so that the children are visited one
        /// level deeper. Each child is visited only while CurrentLevel is no greater than MaxLevel.
        /// For example, with MaxLevel 0 and CurrentLevel 0, the increment makes the level 1, so no
        /// child is visited. Empty collections and null children are skipped, so the visitor is
        /// never called with a role that has no content.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, including the Visit
            // call for itself.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The depth test is repeated before each child rather than done once.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != LongName)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != Desc)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != AdminData)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != Introduction)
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
                if (null != VariationPoint)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (BlueprintPolicys.Count > 0)
                {
                    BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != IsService)
                {
                    IsService.AcceptVisitor(visitor, "IsService");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Namespaces.Count > 0)
                {
                    Namespaces.AcceptVisitor(visitor, "Namespaces");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Statuss.Count > 0)
                {
                    Statuss.AcceptVisitor(visitor, "Statuss");
                }
            }
            // Restores the level the caller had, so later siblings of this object are visited at
            // the right depth.
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Builds the metadata on first access. It records the XML element name, the base type's
        /// descriptor, every realized interface descriptor, and this class's own property
        /// descriptors, which are taken by name from the interface helpers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PhmHealthChannelInterface));
                    _typeDescriptor.XsdName = "PHM-HEALTH-CHANNEL-INTERFACE";
                    _typeDescriptor.QualifiedName = "PhmHealthChannelInterface";
                    _typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for interaction with the Platform Health Management Health Channel. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.RecommendedPackage = "PlatformHealthManagementInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    // The status string is "removed", matching the marker in the description text.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmHealthChannelInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // These property names are the same keys that GetPropertyValue and
                    // SetPropertyValue match on, and they are listed in the order the XML writer
                    // emits the elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhmHealthChannelInterfaceHelper.TypeDescriptor.PropertyDescriptors["Statuss"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same metadata
        /// object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Asks the base class first and returns its answer when it recognizes the name. Otherwise
        /// it matches this class's own property names and sets found to true. An unknown name sets
        /// found to false and returns null. Collections are returned as the live collection
        /// objects, not as copies.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal;
            retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }
            else
            {
                if (propertyName == "VariationPoint")
                {
                    found = true;
                    return VariationPoint;
                }
                else if (propertyName == "BlueprintPolicys")
                {
                    found = true;
                    return BlueprintPolicys;
                }
                else if (propertyName == "ShortNamePattern")
                {
                    found = true;
                    return ShortNamePattern;
                }
                else if (propertyName == "IsService")
                {
                    found = true;
                    return IsService;
                }
                else if (propertyName == "Namespaces")
                {
                    found = true;
                    return Namespaces;
                }
                else if (propertyName == "ServiceKind")
                {
                    found = true;
                    // Returns null when the value is unset, so asking by name never hits the
                    // throwing getter; a set value is returned boxed as ServiceProviderEnum.
                    if (HasServiceKind)
                    {
                        return ServiceKind;
                    }
                    return null;
                }
                else if (propertyName == "Statuss")
                {
                    found = true;
                    return Statuss;
                }
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Lets the base class try first. It returns true once some branch accepts the name and
        /// false only for names that neither the base nor this class knows.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else
            {
                if (propertyName == "VariationPoint")
                {
                    // The as-cast turns a value of another type into null, which clears the
                    // variation point instead of raising an error.
                    VariationPoint = value as IVariationPoint;
                    return true;
                }
                else if (propertyName == "BlueprintPolicys")
                {
                    // Replaces the contents: the collection is emptied first, then each element of
                    // the given sequence is added in order. The value must be an IEnumerable of
                    // IAtpBlueprint_BlueprintPolicy.
                    BlueprintPolicys.Clear();
                    IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        IAtpBlueprint_BlueprintPolicy val = enumerator.Current;
                        BlueprintPolicys.Add(val);
                    }
                    return true;
                }
                else if (propertyName == "ShortNamePattern")
                {
                    ShortNamePattern = value as string;
                    return true;
                }
                else if (propertyName == "IsService")
                {
                    IsService = value as IBooleanValueVariationPoint;
                    return true;
                }
                else if (propertyName == "Namespaces")
                {
                    // Empties the collection and refills it from the given sequence, in the same
                    // way as BlueprintPolicys.
                    Namespaces.Clear();
                    IEnumerator<ISymbolProps> enumerator = (value as System.Collections.Generic.IEnumerable<ISymbolProps>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ISymbolProps val = enumerator.Current;
                        Namespaces.Add(val);
                    }
                    return true;
                }
                else if (propertyName == "ServiceKind")
                {
                    // Null marks the property as unset but leaves the old enum value in the field.
                    // Any other value is unboxed to ServiceProviderEnum, and a boxed value of
                    // another type throws InvalidCastException.
                    if (null == value)
                    {
                        HasServiceKind = false;
                        return true;
                    }
                    ServiceKind = (ServiceProviderEnum) value;
                    return true;
                }
                else if (propertyName == "Statuss")
                {
                    // Empties and refills from the given sequence like the other collection
                    // properties; each element must be an IPhmHealthChannelStatus.
                    Statuss.Clear();
                    IEnumerator<IPhmHealthChannelStatus> enumerator = (value as System.Collections.Generic.IEnumerable<IPhmHealthChannelStatus>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        IPhmHealthChannelStatus val = enumerator.Current;
                        Statuss.Add(val);
                    }
                    return true;
                }
            }
            // Reached only when neither the base class nor any branch above recognized the name.
            return false;
        }
        /// <summary>
        /// For a non-null object, first empties that object's own subtree by calling
        /// DeleteChild(null) on it and marks it deleted. Then it finds the one slot or collection
        /// that holds it, clears that place and returns. If no place holds the object, the object
        /// has still been emptied and marked deleted before the exception is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (null != objectToBeDeleted)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((null == objectToBeDeleted) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Returns after the first match, so an object is removed from one place only.
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            // Setting VariationPoint to null goes through the setter, which only clears the field.
            if ((null == objectToBeDeleted) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (IsService == objectToBeDeleted))
            {
                IsService = null;
                if (null != objectToBeDeleted) return;
            }
            if ((null == objectToBeDeleted) || (Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
            {
                Namespaces.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            // This last branch needs no return. Because a null argument matches it, a delete-all
            // call ends here and never throws; only a non-null object found nowhere reaches the
            // else branch.
            if ((null == objectToBeDeleted) || (Statuss.Contains(objectToBeDeleted as IPhmHealthChannelStatus)))
            {
                Statuss.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        
        /// <summary>
        /// The base class writes the inherited elements first. This class's elements then follow in
        /// the order that ReadElementsFromXml expects them, and each one is omitted when it is
        /// null, unset or empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if(null != VariationPoint)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
                // Writes consecutive items of one kind in each inner loop and repeats the outer
                // loop while the last move succeeded. For example, for the items Single then List,
                // the first pass writes the Single item and stops on the List item with
                // _canMoveNext true; the second pass writes the List item.
                bool _canMoveNext = enumerator.MoveNext();
                while(_canMoveNext)
                {
                    // Reset at the start of each pass, so the outer loop stops unless some inner
                    // loop moved the enumerator.
                    _canMoveNext = false;
                    while (enumerator.Current as IBlueprintPolicyList != null)
                    {
                        IBlueprintPolicyList _blueprintPolicyList = (IBlueprintPolicyList) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        _blueprintPolicyList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        _canMoveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current as IBlueprintPolicyNotModifiable != null)
                    {
                        IBlueprintPolicyNotModifiable _blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        _blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        _canMoveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current as IBlueprintPolicySingle != null)
                    {
                        IBlueprintPolicySingle _blueprintPolicySingle = (IBlueprintPolicySingle) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        _blueprintPolicySingle.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        _canMoveNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field, which is equivalent to testing the getter because the
            // getter simply returns it.
            if(null != _shortNamePattern)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if(null != IsService)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISymbolProps> enumerator = Namespaces.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete SymbolProps class, so an item of another
                    // type in the collection throws InvalidCastException here.
                    SymbolProps val = (SymbolProps) enumerator.Current;
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    val.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Uses the flag instead of the getter, so an unset service kind is left out and the
            // getter never throws here.
            if(HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Turns underscores in the enum member name into hyphens, so a member named X_Y is
                // written as X-Y; the reader reverses this before parsing.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }
            if(Statuss.Count > 0)
            {
                xmlWriter.WriteStartElement("STATUSS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IPhmHealthChannelStatus> enumerator = Statuss.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item must be the concrete PhmHealthChannelStatus class, or the cast
                    // throws.
                    PhmHealthChannelStatus val = (PhmHealthChannelStatus) enumerator.Current;
                    xmlWriter.WriteStartElement("PHM-HEALTH-CHANNEL-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                    val.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// The base class reads the inherited elements first. Each element of this class is then
        /// tested once, in the writer's order, and consumed only when the reader stands on it. An
        /// absent element is skipped, and an element that comes out of order is left in place
        /// unread. After each consumed element, the reader is moved past it onto the next node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VARIATION-POINT")
                {
                    // CreateVariationPoint already attaches the new object, and the assignment
                    // stores that same object again. ReadFromXml fills it, and the following Read
                    // moves past the node that ReadFromXml ended on.
                    VariationPoint = CreateVariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "BLUEPRINT-POLICYS")
                {
                    // An empty element adds nothing. Reading never clears the collection first, so
                    // new items are appended after any items that are already there.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // Dispatches on each child element name and adds a new policy of the
                        // matching kind. The loop ends at the closing BLUEPRINT-POLICYS tag, and
                        // any other node is passed to HandleUnexpectedXmlNode.
                        while (true)
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                if (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                                {
                                    BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    continue;
                                }
                                if (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                                {
                                    BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    continue;
                                }
                                if (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                                {
                                    BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    continue;
                                }
                            }
                            else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                        
                    }
                    // Moves past the closing tag, or past the self-closing tag when the element
                    // was empty.
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "SHORT-NAME-PATTERN")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // Checks that the node is text before reading it. ReadContentAsString
                        // stops on the closing tag, which the next Read then skips. An empty
                        // element leaves ShortNamePattern unchanged.
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                        ShortNamePattern = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "IS-SERVICE")
                {
                    // Replaces any existing IsService with a fresh object before filling it from
                    // the XML.
                    IsService = CreateIsService();
                    IsService.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "NAMESPACES")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (true)
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                if (xmlReader.LocalName == "SYMBOL-PROPS")
                                {
                                    // AddNew appends a new entry owned by the collection, and the
                                    // entry then reads its own element.
                                    Namespaces.AddNew().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    continue;
                                }
                            }
                            else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                        
                    }
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "SERVICE-KIND")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                        ServiceProviderEnum serviceKind;
                        // Turns hyphens back into underscores before parsing. ServiceKind, and
                        // with it HasServiceKind, is set only when TryParseEnum succeeds, so an
                        // unparsable text leaves the previous state untouched.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out serviceKind, this, "ServiceKind"))
                        {
                            ServiceKind = serviceKind;
                        }
                    }
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "STATUSS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (true)
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                if (xmlReader.LocalName == "PHM-HEALTH-CHANNEL-STATUS")
                                {
                                    // Appends one status for each PHM-HEALTH-CHANNEL-STATUS
                                    // element, keeping document order and any statuses already
                                    // present.
                                    Statuss.AddNew().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                    continue;
                                }
                            }
                            else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "STATUSS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATUSS");
                        }
                        
                    }
                    // Leaves the reader on the node after STATUSS, where the caller continues
                    // reading.
                    xmlReader.Read();
                }
            }
        }
    }
}
