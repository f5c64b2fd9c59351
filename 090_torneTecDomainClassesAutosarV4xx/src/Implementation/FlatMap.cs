using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains a flat list of references to software objects. This list is used to identify instances and to resolve
    /// name conflicts. It can be applied to a system, system extract or ECU-extract, or used in a preliminary context,
    /// e.g. in the scope of a software component before integration into a system.
    /// 
    /// Tags:
    /// atp.recommendedPackage=FlatMaps
    /// </summary>
    public  class FlatMap : AutosarIdentifiableObject, IFlatMap
    {
        #region конструктор

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FlatMap"/> class.
        /// </summary>
        public FlatMap()
        {
            return;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FlatMap"/> class.
        /// </summary>
        /// <param name="parent">The parent of the object to be created.</param>
        public FlatMap(IAutosarObjectBase parent)
          : base(parent)
        {
            return;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FlatMap"/> class with the given short name.
        /// </summary>
        /// <param name="shortName">The short name of the object to be created.</param>
        public FlatMap(string shortName)
          : base(shortName)
        {
            return;
        }
        #endregion

        #region поля к свойствам
        /// <summary>
        /// Gets or sets the variation point for , value.
        /// </summary>
        /// <value>The variation point for this class.</value>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets the blueprint policys for , value.
        /// </summary>
        /// <value>The blueprint policys for this class.</value>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// Gets or sets the short name pattern for this class.
        /// </summary>
        /// <value>The short name pattern for this class.</value>
        private string _shortNamePattern;

        /// <summary>
        /// Gets or sets the instances for this class.
        /// </summary>
        /// <value>The instances for this class.</value>
        private IFlatInstanceDescriptorCollection _instances;

        # endregion

        #region реализация (+доработка под специфику) интерфейса  IFlatMap : IAtpBlueprint
        /// <summary>
        /// Gets or sets the 'VariationPoint' of , value.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return (_variationPoint);
            }
            set
            {
                _variationPoint = value;
                // The variation point is re-parented to this map whenever a non-null value is
                // assigned. Assigning null only clears the field; the previous value keeps its old
                // parent link.
                if (value != null) ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
            }
        }

        /// <summary>
        /// Gets or sets the 'BlueprintPolicys' of , value.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // The collection is created on first access and receives this map as its owner.
                // Because of that, the getter never returns null, and callers can use Count or Add
                // without checking.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new
                        AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return (_blueprintPolicys);
            }
        }

        /// <summary>
        /// Gets or sets the 'ShortNamePattern' of this class.
        /// </summary>
        public string ShortNamePattern
        {
            // Plain text with no validation. Null means the element is absent: the XML writer
            // skips it, while an empty string is still written as an empty element.
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }

        /// <summary>
        /// Gets or sets the 'Instances' of this class.
        /// </summary>
        public IFlatInstanceDescriptorCollection Instances
        {
            get
            {
                // As with the blueprint policies, the collection is created lazily with this map
                // as owner, so reading the property always yields a usable collection.
                if (_instances == null)
                {
                    _instances = new
                      FlatInstanceDescriptorCollection(this);
                }
                return (_instances);
            }
        }
        #endregion

        #region переопрделение индексатора
        /// <summary>
        /// Indexer for the object, a object prototype with the given shortName.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search goes through the children in a fixed order and returns the first hit.
                // If the same short name appears under an instance and under an annotation, the
                // instance wins. Null is returned only when every searched child reports no match.
                IAutosarReferrableObject res = Instances[shortName];
                if (res != null) return (res);
                if (Desc != null)
                {
                    res = ((IAutosarObject)Desc)[shortName];
                    if (res != null) return (res);
                }
                if (AdminData != null)
                {
                    res = ((IAutosarObject)AdminData)[shortName];
                    if (res != null) return (res);
                }
                if (Introduction != null)
                {
                    res = ((IAutosarObject)Introduction)[shortName];
                    if (res != null) return (res);
                }
                // Annotations and BlueprintPolicys are queried without a null check because their
                // getters always return a collection. Accessing them here may create empty
                // collections as a side effect.
                res = Annotations[shortName];
                if (res != null) return (res);
                if (VariationPoint != null)
                {
                    res = ((IAutosarObject)VariationPoint)[shortName];
                    if (res != null) return (res);
                }
                res = BlueprintPolicys[shortName];
                if (res != null) return (res);
                return (null);
            }
        }
        #endregion
        #region новый фабричный метод

        /// <summary>
        /// Creates the instance of type <see cref="T:IVariationPoint"/> and sets it to the new instance if a the VariationPoint property.
        /// </summary>
        /// <returns>The new created instance of type <see cref="T:IVariationPoint"/>.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property rather than the field also sets the new variation
            // point's parent to this map. Any variation point already present is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region AcceptVisitor

        /// <summary>
        /// Accepts the specified visitor which calls the public Visit method of it. For more details please have a look at the Visitor Pattern which is described in the internet and the used books.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The role the object plays in the containing object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped, so a visitor never sees an
            // element that DeleteChild has already detached.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The depth is raised before the children are visited, so they run one level deeper
            // than this map. Example: starting at level 0 with MaxLevel 1, the map is visited at
            // level 0 and its direct children at level 1. A child raises the level to 2 before its
            // own children, so those are skipped. The check is repeated before each child in case
            // a child leaves the level changed.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped so the visitor gets no role callback for a child
                // set that has no members.
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (BlueprintPolicys.Count > 0)
                {
                    ((IAutosarObjectBase)BlueprintPolicys).
                      AcceptVisitor(visitor, "BlueprintPolicys");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Instances.Count > 0)
                {
                    ((IAutosarObjectBase)Instances).AcceptVisitor(visitor, "Instances");
                }
            }
            // Restores the caller's depth. This must run after all children so that the next
            // sibling of this map is visited at the same level as this map.
            visitor.CurrentLevel--;
        }

        #endregion

        #region typedescriptor

        /// <summary>
        /// Gets the type descriptor of the this object.
        /// </summary>
        /// <value>The type descriptor.</value>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this class.
        /// </summary>
        /// <value>The type descriptor for this class.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on first access, and then shared by all instances.
                // Property descriptors are taken from the interface helpers, so their names must
                // match the switch cases in GetPropertyValue and SetPropertyValue.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlatMap));
                    // The element name used in the XML exchange format for this type.
                    _typeDescriptor.XsdName = "FLAT-MAP";
                    _typeDescriptor.QualifiedName = "FlatMap";
                    _typeDescriptor.Description = "Contains a flat list of references to software objects. This list is used to identify instances and to resolve name conflicts. The scope is given by the RootSwCompositionPrototype for which it is used, i.e. it can be applied to a system, system extract or ECU-extract. An instance of FlatMap may also be used in a preliminary context, e.g. in the scope of a software component before integration into a system. In this case it is not referred by a RootSwCompositionPrototype.";
                    _typeDescriptor.RecommendedPackage = "FlatMaps";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.
                      TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlatMapHelper.
                      TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.
                      TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                      IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                      IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.
                      TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                      ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.
                      TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                      IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                      IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.
                      TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                      IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.
                      TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.
                      TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.
                      TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.
                      TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlatMapHelper.TypeDescriptor.
                      PropertyDescriptors["Instances"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        /// <returns>The type descriptor for this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region гетсет
        /// <summary>
        /// Gets the value of the property given by its name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if the property was found. If not found the result value should be ignored.</param>
        /// <returns>The value of the property or an arbitrary result if the property was not found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name defined by the base class never
            // reaches this switch.
            object resultValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return resultValue;

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;

                case "BlueprintPolicys":
                    found = true;
                    return BlueprintPolicys;

                case "ShortNamePattern":
                    found = true;
                    return ShortNamePattern;

                case "Instances":
                    found = true;
                    return Instances;
            }
            // Unknown names report not found and return null. Callers have to test found instead
            // of the result, because null is also a valid value for VariationPoint and
            // ShortNamePattern.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property given by it's name to the given value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value for the property.</param>
        /// <returns>True if the value of the property could be set; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited names first. Only names it does not know reach the
            // cases below.
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                case "VariationPoint":
                    // A value of the wrong type becomes null through the as cast, which clears the
                    // variation point instead of throwing.
                    VariationPoint = value as IVariationPoint;
                    return true;

                case "BlueprintPolicys":
                    // The collection is cleared before it is refilled, so the result is a
                    // replacement, not a merge. A value that is not an enumerable of policies
                    // makes the loop throw after the existing entries have already been removed.
                    BlueprintPolicys.Clear();
                    foreach (IAtpBlueprint_BlueprintPolicy
                      currentAtpBlueprint_BlueprintPolicy in (value as IEnumerable
                      <IAtpBlueprint_BlueprintPolicy>))
                        BlueprintPolicys.Add(currentAtpBlueprint_BlueprintPolicy);
                    return true;

                case "ShortNamePattern":
                    ShortNamePattern = value as string;
                    return true;

                case "Instances":
                    // The instances are replaced the same way as the policies: cleared first, then
                    // refilled from the given sequence.
                    Instances.Clear();
                    foreach (IFlatInstanceDescriptor currentIFlatInstanceDescriptor in
                      (value as IEnumerable<IFlatInstanceDescriptor>))
                        Instances.Add(currentIFlatInstanceDescriptor);
                    return true;
            }
            return false;
        }
        #endregion

        #region delchild
        /// <summary>
        /// Deletes the given child from the parent.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">An invalid object wants to be deleted.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own descendants and is marked deleted before being
            // detached. This ordering means visitors skip it even if detaching fails with the
            // exception below.
            if (objectToBeDeleted != null)
            { /* let them delete their childs */
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            /* Try to find the element to be deleted and delete it. */
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(
              objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Each branch compares by reference and stops at the first owner that holds the
            // object. An object is therefore detached from one slot only.
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(
              objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint ==
              objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || BlueprintPolicys.Contains(
              objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Instances.Contains(
              objectToBeDeleted as IFlatInstanceDescriptor))
            {
                Instances.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null object was found in none of the children. By this point
            // it has already been flagged deleted and its descendants removed.
            throw (new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."));
        }
        #endregion

        #region WriteAsXml, ReadFromXml

        /// <summary>
        /// Writes the elements of this instance to the given <see cref="T:XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="T:XmlWriter"/> where the information of this instance should be written to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first. The elements below must follow in the
            // same order ReadElementsFromXml expects them, because the reader tests each element
            // name once in a fixed sequence and does not search ahead.
            base.WriteElementsAsXml(xmlWriter);


            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT",
                  XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS",
                  XmlFormatHelpers.ArNamespaceUrl);
                // The enumerator is advanced by hand so that runs of consecutive policies of the
                // same kind are handled by the inner loops. Each policy is wrapped in an element
                // named after its concrete kind.
                IEnumerator<IAtpBlueprint_BlueprintPolicy>
                  implementathonBlueprintPolicysCol = BlueprintPolicys.
                  GetEnumerator();
                bool hasNextImplementathonBlueprintPolicysCol =
                  implementathonBlueprintPolicysCol.MoveNext();
                while (hasNextImplementathonBlueprintPolicysCol)
                {
                    // The outer loop repeats only if one of the inner loops advanced the
                    // enumerator and found a further element.
                    hasNextImplementathonBlueprintPolicysCol = false; // assumption, this time we don't have a next element

                    while (implementathonBlueprintPolicysCol.Current is
                      IBlueprintPolicyList)
                    {
                        // handle the object

                        IBlueprintPolicyList aBlueprintPolicyList =
                          (IBlueprintPolicyList)
                          implementathonBlueprintPolicysCol.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST",
                          XmlFormatHelpers.ArNamespaceUrl); // write embedding element
                        ((IXmlFormat)aBlueprintPolicyList).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        // make next step
                        hasNextImplementathonBlueprintPolicysCol =
                          implementathonBlueprintPolicysCol.MoveNext(); // if a next element is available method returns true
                    }
                    while (implementathonBlueprintPolicysCol.Current is
                      IBlueprintPolicyNotModifiable)
                    {
                        // handle the object

                        IBlueprintPolicyNotModifiable aBlueprintPolicyNotModifiable =
                          (IBlueprintPolicyNotModifiable)
                          implementathonBlueprintPolicysCol.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE",
                          XmlFormatHelpers.ArNamespaceUrl); // write embedding element
                        ((IXmlFormat)aBlueprintPolicyNotModifiable).
                          WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        // make next step
                        hasNextImplementathonBlueprintPolicysCol =
                          implementathonBlueprintPolicysCol.MoveNext(); // if a next element is available method returns true
                    }
                    while (implementathonBlueprintPolicysCol.Current is
                      IBlueprintPolicySingle)
                    {
                        // handle the object

                        IBlueprintPolicySingle aBlueprintPolicySingle =
                          (IBlueprintPolicySingle)
                          implementathonBlueprintPolicysCol.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE",
                          XmlFormatHelpers.ArNamespaceUrl); // write embedding element
                        ((IXmlFormat)aBlueprintPolicySingle).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        // make next step
                        hasNextImplementathonBlueprintPolicysCol =
                          implementathonBlueprintPolicysCol.MoveNext(); // if a next element is available method returns true
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested directly. Null omits the element, while an empty string
            // produces an empty SHORT-NAME-PATTERN element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN",
                  XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (Instances.Count > 0)
            {
                xmlWriter.WriteStartElement("INSTANCES",
                  XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IFlatInstanceDescriptor> implementathonFlatInstanceDescriptorCol = Instances.GetEnumerator();
                while (implementathonFlatInstanceDescriptorCol.MoveNext())
                {
                    // Each descriptor is cast to the concrete class, so the collection must
                    // contain only FlatInstanceDescriptor objects. Any other implementation of the
                    // interface makes this cast throw.
                    FlatInstanceDescriptor aFlatInstanceDescriptor = (FlatInstanceDescriptor)implementathonFlatInstanceDescriptorCol.Current;
                    xmlWriter.WriteStartElement("FLAT-INSTANCE-DESCRIPTOR",
                      XmlFormatHelpers.ArNamespaceUrl); // write embedding element
                    aFlatInstanceDescriptor.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); // write end of embedding element
            }
        }

        /// <summary>
        /// Reads the elements of this instance from the given <see cref="T:XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The <see cref="T:XmlReader"/> where the information of this instance should be read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader must be positioned on the first element after the inherited ones. Every
            // optional element below is consumed only if it is the current node, so elements out
            // of order are not picked up here.
            base.ReadElementsFromXml(xmlReader);


            if ((xmlReader.NodeType == XmlNodeType.Element) &&
              (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, and the assignment here
                // replaces it with the same object. Its parent is set to this map before its
                // content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // The trailing Read moves past the element so that the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
              (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
            {
                // An empty BLUEPRINT-POLICYS element has no end tag, so the inner loop is skipped.
                // The single Read at the end then consumes the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                          (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                        {
                            // The new policy is added to the collection before its content is
                            // read. A read that fails part-way therefore leaves a partly filled
                            // entry in the list.
                            IBlueprintPolicyList aBlueprintPolicyList =
                              BlueprintPolicys.AddNewBlueprintPolicyList(); // create instance and stores it in collection
                            ((IXmlFormat)aBlueprintPolicyList).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                          (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            IBlueprintPolicyNotModifiable
                              variantBlueprintPolicyNotModifiableCol =
                              BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(); // create instance and stores it in collection
                            ((IXmlFormat)variantBlueprintPolicyNotModifiableCol).
                              ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                          (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                        {
                            IBlueprintPolicySingle
                              variantBlueprintPolicySingleCol = BlueprintPolicys.
                              AddNewBlueprintPolicySingle(); // create instance and stores it in collection
                            ((IXmlFormat)variantBlueprintPolicySingleCol).
                              ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The loop ends only on the matching end tag. Any other node is passed to
                        // the unexpected-node handler, which decides how to proceed.
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
                          (xmlReader.LocalName == "BLUEPRINT-POLICYS")) break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,
                          "BLUEPRINT-POLICYS");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
              (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Verifies that the reader is positioned on text before taking it as the
                    // pattern. An empty element leaves ShortNamePattern unchanged.
                    XmlFormatUtilities.
                      CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
              (xmlReader.LocalName == "INSTANCES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                          (xmlReader.LocalName == "FLAT-INSTANCE-DESCRIPTOR"))
                        {
                            ((IXmlFormat)Instances.AddNew(null)).
                              ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
                          (xmlReader.LocalName == "INSTANCES")) break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,
                          "INSTANCES");
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
