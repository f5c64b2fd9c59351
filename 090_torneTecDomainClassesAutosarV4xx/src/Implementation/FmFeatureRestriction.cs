/*
 * A feature-model element that owns at most one condition object as its Restriction, alongside the
 * description, admin data, introduction and annotation parts it inherits as an identifiable
 * object. The Restriction setter makes the condition a child of this object. The name lookup,
 * visitor walk, property access by name, child deletion and XML reading and writing all handle the
 * inherited parts first and Restriction last. A static type descriptor, built on first use, lists
 * the XSD name, the realized interfaces and the Restriction property for code that works on types
 * generically.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines restrictions for FMFeatures. A FMFeature can only be part of a FMFeatureSelectionSet if at least one of its restrictions evaluate to true.
    /// </summary>
    public class FmFeatureRestriction : AutosarIdentifiableObject, IFmFeatureRestriction
    {
        #region Fields

        /// <summary>
        /// The single owned condition, or null when no restriction is set.
        /// </summary>
        private IFmConditionByFeaturesAndAttributes _restriction;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public FmFeatureRestriction()
        {
        }

        public FmFeatureRestriction(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public FmFeatureRestriction(string shortName)
            : base(shortName)
        {
        }

        #endregion

        public IFmConditionByFeaturesAndAttributes Restriction
        {
            get { return _restriction; }
            // Setting a condition points its ParentElement here, so code walking up the tree finds
            // this restriction as its owner. Assigning null only clears the field and leaves the
            // old condition's ParentElement untouched.
            set
            {
                _restriction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Searches nested parts for a short name in the fixed order Desc, AdminData, Introduction,
        /// Annotations and returns the first non-null hit. Restriction is not searched, and null is
        /// returned when no part matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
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

        /// <summary>
        /// Replaces any current restriction with a new factory-made condition, and parents it here
        /// by going through the setter.
        /// </summary>
        public IFmConditionByFeaturesAndAttributes CreateRestriction()
        {
            Restriction = V4xxMain.Factory.CreateFmConditionByFeaturesAndAttributes();
            return Restriction;
        }

        /// <summary>
        /// Deleted objects are skipped along with their whole subtree. CurrentLevel tracks depth:
        /// it is raised after this node is visited, so children are entered only while the depth
        /// stays within MaxLevel, and lowered at the end so siblings see the caller's depth.
        /// Example: with CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes
        /// 1, and every child test fails.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // Restriction is visited last, under a role name that matches its property name.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Restriction != null)
            {
                ((IAutosarObjectBase) Restriction).AcceptVisitor(visitor, "Restriction");
            }

            visitor.CurrentLevel -= 1;
        }

        #region IAutosarObjectBase members

        #region TypeDescriptor

        /// <summary>
        /// The base descriptor records inheritance. The Restriction property descriptor is taken
        /// from the interface helper, so generic code sees the same descriptor whether it starts
        /// from the interface or from this class.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FmFeatureRestriction)) {XsdName = ("FM-FEATURE-RESTRICTION"), QualifiedName = ("FMFeatureRestriction"), Description = ("Defines restrictions for FMFeatures. A FMFeature can only be part of a FMFeatureSelectionSet if at least one of its restrictions evaluate to true."), BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor, LifeCycleStatus = "valid"};
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IFmFeatureRestrictionHelper.TypeDescriptor.PropertyDescriptors["Restriction"]);
                }
                return _typeDescriptor;
            }
        }


        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue/SetPropertyValue

        /// <summary>
        /// Names known to the base class are resolved there first and win. Only "Restriction" is
        /// added here; any other name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            switch (propertyName)
            {
                case ("Restriction"):
                    found = true;
                    return Restriction;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Unknown names return false. A value that is not an IFmConditionByFeaturesAndAttributes
        /// becomes null through the as cast, which clears the restriction while still returning
        /// true.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case ("Restriction"):
                    Restriction = value as IFmConditionByFeaturesAndAttributes;
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        #region DeleteChild

        /// <summary>
        /// A non-null argument first has its own children cleared with DeleteChild(null) and is
        /// marked deleted, then it is removed from whichever slot holds it. Example: passing the
        /// current Restriction fails every earlier test, nulls Restriction and returns. An argument
        /// found in no slot ends in ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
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

            if (objectToBeDeleted == null || Restriction == objectToBeDeleted)
            {
                Restriction = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region XML serialization

        /// <summary>
        /// The base elements are written first, so RESTRICTION follows them in the AUTOSAR
        /// namespace; nothing is written when Restriction is null.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (Restriction != null)
            {
                xmlWriter.WriteStartElement("RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
                Restriction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the base read to leave the reader on the next unread element. Only a RESTRICTION
        /// element there is consumed; otherwise Restriction keeps its current value.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == ("RESTRICTION"))
            {
                // CreateRestriction has already stored the new condition, so this assignment sets
                // the same object again.
                Restriction = CreateRestriction();
                Restriction.ReadFromXml(xmlReader);
                // Advances the reader once more after the condition has read its own content.
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }
}
