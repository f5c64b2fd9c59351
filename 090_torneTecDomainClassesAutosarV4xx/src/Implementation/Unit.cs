/*
 * Holds one physical measurement unit as an AUTOSAR identifiable element: an optional variation
 * point and display name, an optional SI factor and offset, and a physical-dimension reference
 * created on first use. It exposes these through typed properties, through name-based
 * GetPropertyValue/SetPropertyValue, through a depth-limited visitor walk, through child deletion
 * and through short-name lookup. The child setters link each child back to this object via
 * ParentElement. WriteElementsAsXml emits the elements in a fixed order after the inherited ones.
 * ReadElementsFromXml expects that same order, because each optional element is matched only once,
 * in sequence.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Inherited members (short name fragments, long name, description, admin data, introduction,
    /// annotations) are handled by the base class, but this class also walks, searches and deletes
    /// them in the overrides below.
    /// </summary>
    public class Unit : AutosarIdentifiableObject, IUnit
    {
        private IVariationPoint _variationPoint;
        private ISingleLanguageUnitNames _displayName;
        /// <summary>
        /// Stored value for FactorSiToUnit; it is meaningful only while _hasFactorSiToUnit is true,
        /// so 0.0 here does not mean "unset".
        /// </summary>
        private double _factorSiToUnit;
        private bool _hasFactorSiToUnit;
        /// <summary>
        /// Stored value for OffsetSiToUnit, paired with _hasOffsetSiToUnit in the same way as the
        /// factor.
        /// </summary>
        private double _offsetSiToUnit;
        private bool _hasOffsetSiToUnit;
        /// <summary>
        /// Filled lazily by the PhysicalDimensionRef getter and never assigned from outside, so
        /// once read it stays the same instance for the life of the unit.
        /// </summary>
        private IPhysicalDimensionObjectRef _physicalDimensionRef;

        /// <summary>
        /// Shared by every Unit instance and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public Unit()
        {
        }

        /// <summary>
        /// Passes the parent to the base constructor so the new unit is attached under it.
        /// </summary>
        public Unit(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public Unit(string shortName)
            : base(shortName)
        {
        }

        #region IUnit Members

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Links the new child back to this unit; assigning null only clears the field and
            // leaves the previous child's ParentElement unchanged.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ISingleLanguageUnitNames DisplayName
        {
            get { return _displayName; }
            // Same back-linking as VariationPoint: a non-null name object gets this unit as its
            // ParentElement.
            set
            {
                _displayName = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public double FactorSiToUnit
        {
            // Throws while the flag is false, so callers such as GetPropertyValue and
            // WriteElementsAsXml test HasFactorSiToUnit first.
            get
            {
                if (!HasFactorSiToUnit)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'Unit.FactorSiToUnit' failed. A value must be assigned first.");
                }
                return _factorSiToUnit;
            }
            // Setting any value, including 0.0, also sets the flag, so a written value always
            // reads back.
            set
            {
                _factorSiToUnit = value;
                HasFactorSiToUnit = true;
            }
        }

        /// <summary>
        /// Clearing the flag keeps the old number in _factorSiToUnit but makes the getter throw;
        /// setting it true without assigning a value makes the getter return whatever number is
        /// stored (0.0 on a fresh unit).
        /// </summary>
        public bool HasFactorSiToUnit
        {
            get { return _hasFactorSiToUnit; }
            set { _hasFactorSiToUnit = value; }
        }

        /// <summary>
        /// Mirrors FactorSiToUnit: reads throw until a value is set or the flag is raised.
        /// </summary>
        public double OffsetSiToUnit
        {
            get
            {
                if (!HasOffsetSiToUnit)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'Unit.OffsetSiToUnit' failed. A value must be assigned first.");
                }
                return _offsetSiToUnit;
            }
            set
            {
                _offsetSiToUnit = value;
                HasOffsetSiToUnit = true;
            }
        }

        /// <summary>
        /// Same rules as HasFactorSiToUnit: clearing it hides the stored offset without erasing it.
        /// </summary>
        public bool HasOffsetSiToUnit
        {
            get { return _hasOffsetSiToUnit; }
            set { _hasOffsetSiToUnit = value; }
        }

        /// <summary>
        /// Never returns null; the first read creates a reference owned by this unit. There is no
        /// setter, which is why SetPropertyValue rejects this name.
        /// </summary>
        public IPhysicalDimensionObjectRef PhysicalDimensionRef
        {
            get
            {
                if (_physicalDimensionRef == null)
                {
                    _physicalDimensionRef = new PhysicalDimensionObjectRef(this);
                }
                return _physicalDimensionRef;
            }
        }

        /// <summary>
        /// Searches children in a fixed order (Desc, AdminData, Introduction, Annotations,
        /// VariationPoint) and returns the first non-null hit, so a short name found in both Desc
        /// and VariationPoint resolves to the one in Desc. LongName, DisplayName and
        /// PhysicalDimensionRef are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (Desc != null)
                {
                    IAutosarReferrableObject objectFound;
                    objectFound = Desc[shortName];
                    if (objectFound != null)
                    {
                        return objectFound;
                    }
                }
                if (AdminData != null)
                {
                    IAutosarReferrableObject objectFound;
                    objectFound = AdminData[shortName];
                    if (objectFound != null)
                    {
                        return objectFound;
                    }
                }
                if (Introduction != null)
                {
                    IAutosarReferrableObject objectFound;
                    objectFound = Introduction[shortName];
                    if (objectFound != null)
                    {
                        return objectFound;
                    }
                }
                {
                    // Annotations is used without a null test here and in AcceptVisitor and
                    // DeleteChild, so the code relies on the collection always existing.
                    IAutosarReferrableObject objectFound;
                    objectFound = Annotations[shortName];
                    if (objectFound != null)
                    {
                        return objectFound;
                    }
                }
                if (VariationPoint != null)
                {
                    IAutosarReferrableObject objectFound;
                    objectFound = VariationPoint[shortName];
                    if (objectFound != null)
                    {
                        return objectFound;
                    }
                }
                // Reached when no child returned a match.
                return null;
            }
        }

        #endregion

        /// Creates an object of type 'VariationPoint' and sets the aggregated property 'VariationPoint' of 'Unit' to this instance.
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property sets the parent link and replaces any existing
            // variation point; the value read back is the one just created.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// Creates an object of type 'SingleLanguageUnitNames'
        /// and sets the aggregated property 'DisplayName'
        /// of 'Unit' to this instance. 
        public ISingleLanguageUnitNames CreateDisplayName()
        {
            // As with CreateVariationPoint, the property setter links the new names object to this
            // unit and drops any previous one.
            DisplayName = V4xxMain.Factory.CreateSingleLanguageUnitNames();
            return DisplayName;
        }

        /// <summary>
        /// A deleted unit is skipped together with all its children. Otherwise the visitor sees
        /// this unit first, then the depth is raised and each child is visited only while
        /// CurrentLevel &lt;= MaxLevel. For example, with MaxLevel 0 the level becomes 1 after
        /// Visit and no child is visited; with MaxLevel 1 the children are visited at level 1, but
        /// their own children are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Empty collections are not visited at all, so the visitor gets no call for an empty
            // "ShortNameFragments" or "Annotations" role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                LongName?.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                Desc?.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                AdminData?.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                Introduction?.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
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
                DisplayName?.AcceptVisitor(visitor, "DisplayName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The lazy getter means this reference is never null here, so it is always visited
                // when the depth allows.
                PhysicalDimensionRef?.AcceptVisitor(visitor, "PhysicalDimensionRef");
            }
            // Restores the depth so the parent's next siblings are checked against the same level
            // this unit started at.
            visitor.CurrentLevel--;
        }

        // ITypeDescriptorProvider members

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same shared static descriptor.
            return TypeDescriptor;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and then cached in the static field; the later assignments fill
                    // in the schema element name, the qualified name, the description and the
                    // recommended package.
                    _typeDescriptor = new TypeDescriptor(typeof(Unit));
                    _typeDescriptor.XsdName = @"UNIT";
                    _typeDescriptor.QualifiedName = @"Unit";
                    _typeDescriptor.Description = @"This is a physical measurement unit. All units that might be defined should stem from SI units. In order to convert one unit into another factor and offset are defined. For the calculation from SI-unit to the defined unit the factor (factorSiToUnit ) and the offset (offsetSiToUnit ) are applied as follows: x [{unit}] := y * [{siUnit}] * factorSiToUnit [[unit]/{siUnit}] + offsetSiToUnit [{unit}] For the calculation from a unit to SI-unit the reciprocal of the factor (factorSiToUnit ) and the negation of the offset (offsetSiToUnit ) are applied. y {siUnit} := (x*{unit} - offsetSiToUnit [{unit}]) / (factorSiToUnit [[unit]/{siUnit}]";
                    _typeDescriptor.RecommendedPackage = @"Units";
                    // Chains to the base descriptor so inherited properties are described there
                    // rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUnitHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The five own properties are taken by key from the interface helper
                    // descriptors, so these strings must match the names those helpers register.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUnitHelper.TypeDescriptor.PropertyDescriptors["DisplayName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUnitHelper.TypeDescriptor.PropertyDescriptors["FactorSiToUnit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUnitHelper.TypeDescriptor.PropertyDescriptors["OffsetSiToUnit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUnitHelper.TypeDescriptor.PropertyDescriptors["PhysicalDimensionRef"]);
                }
                return _typeDescriptor;
            }
        }

        // IAutosarObjectBase Members 

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = null;
            propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return (propertyValue);
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "DisplayName")
            {
                found = true;
                return DisplayName;
            }
            if (propertyName == "FactorSiToUnit")
            {
                found = true;
                if (HasFactorSiToUnit)
                {
                    return FactorSiToUnit;
                }
                return null;
            }
            if (propertyName == "OffsetSiToUnit")
            {
                found = true;
                if (HasOffsetSiToUnit)
                {
                    return OffsetSiToUnit;
                }
                return null;
            }
            if (propertyName == "PhysicalDimensionRef")
            {
                found = true;
                return PhysicalDimensionRef;
            }
            // Unknown names report found false, so the caller can tell them apart from a known
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base class or this class handled the name, and false for an
        /// unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The "as" cast turns a value of the wrong type into null, which clears the
                // variation point instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "DisplayName")
            {
                DisplayName = value as ISingleLanguageUnitNames;
                return true;
            }
            if (propertyName == "FactorSiToUnit")
            {
                // Null clears the flag and leaves the stored number untouched.
                if (value == null)
                {
                    HasFactorSiToUnit = false;
                    return true;
                }
                // The value must be a boxed double: a boxed int or float fails the unboxing cast
                // with an InvalidCastException.
                FactorSiToUnit = (double)value;
                return true;
            }
            if (propertyName == "OffsetSiToUnit")
            {
                if (value == null)
                {
                    HasOffsetSiToUnit = false;
                    return true;
                }
                OffsetSiToUnit = (double)value;
                return true;
            }
            if (propertyName == "PhysicalDimensionRef")
            {
                // Rejected because PhysicalDimensionRef has no setter; callers change the
                // reference object returned by the getter instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Unit.PhysicalDimensionRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// For a specific child, the child's own children are deleted first (DeleteChild(null)) and
        /// the child is marked deleted. Then the first slot holding it is cleared and the method
        /// returns.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The last slot has no early return: a null argument ends here after clearing every
            // slot, while a non-null child that matched no slot is rejected below.
            if ((objectToBeDeleted == null) || (DisplayName == objectToBeDeleted))
            {
                DisplayName = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// The inherited elements are written first. The order here (VARIATION-POINT, DISPLAY-NAME,
        /// FACTOR-SI-TO-UNIT, OFFSET-SI-TO-UNIT, PHYSICAL-DIMENSION-REF) is the order
        /// ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DisplayName != null)
            {
                xmlWriter.WriteStartElement(@"DISPLAY-NAME", XmlFormatHelpers.ArNamespaceUrl);
                DisplayName.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The numbers are written only when set, formatted by
            // DomainClassHelpers.Float64ToString, so an unset factor produces no element rather
            // than a 0.
            if (HasFactorSiToUnit)
            {
                xmlWriter.WriteStartElement(@"FACTOR-SI-TO-UNIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(FactorSiToUnit));
                xmlWriter.WriteEndElement();
            }
            if (HasOffsetSiToUnit)
            {
                xmlWriter.WriteStartElement(@"OFFSET-SI-TO-UNIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(OffsetSiToUnit));
                xmlWriter.WriteEndElement();
            }
            // The getter always yields an object, so the check that matters is the target path: an
            // empty or null path writes no reference element.
            if (PhysicalDimensionRef != null)
            {
                if (!string.IsNullOrEmpty(PhysicalDimensionRef.TargetPath))
                {
                    xmlWriter.WriteStartElement(@"PHYSICAL-DIMENSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    PhysicalDimensionRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        /// <summary>
        /// Each optional element is checked once, in the written order, with the reader positioned
        /// on the current element. An element that appears out of order is not consumed here and is
        /// left for the caller.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property; the child then reads its own
                // content, and the following Read moves past its end tag to the next sibling.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DISPLAY-NAME"))
            {
                DisplayName = CreateDisplayName();
                DisplayName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"FACTOR-SI-TO-UNIT"))
            {
                // An empty element such as <FACTOR-SI-TO-UNIT/> sets no value and leaves
                // HasFactorSiToUnit false.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"FACTOR-SI-TO-UNIT");
                    // ReadContentAsDouble parses the text as an XML double (for example "1E3"
                    // gives 1000) and stops on the end tag, which the Read after the if block then
                    // skips.
                    FactorSiToUnit = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"OFFSET-SI-TO-UNIT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"OFFSET-SI-TO-UNIT");
                    // Same parsing as the factor; setting the value also raises HasOffsetSiToUnit.
                    OffsetSiToUnit = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"PHYSICAL-DIMENSION-REF"))
            {
                // Reading through the getter creates the reference on demand, so the element fills
                // a reference owned by this unit.
                PhysicalDimensionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
