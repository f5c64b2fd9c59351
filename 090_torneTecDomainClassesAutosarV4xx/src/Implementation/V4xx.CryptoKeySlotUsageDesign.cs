/*
 * Models a design-level key slot usage that adds no members of its own to the shared identifiable
 * base, so every override here covers only the inherited names, descriptions, admin data and
 * annotations. The indexer, the visitor walk and DeleteChild go through those inherited members in
 * the same order the richer mapping classes use. Property access by name is handed straight to the
 * base class. The static TypeDescriptor gives generic tooling the XML element name and the
 * interfaces this type realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using Foundation;

    public class CryptoKeySlotUsageDesign : AutosarIdentifiableObject, ICryptoKeySlotUsageDesign
    {
        #region [==========  Private Fields  ===============================================]

        /// <summary>
        /// Shared by all instances and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion


        #region [==========  Constructors  =================================================]

        public CryptoKeySlotUsageDesign()
        {
        }

        public CryptoKeySlotUsageDesign(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public CryptoKeySlotUsageDesign(string shortName)
            : base(shortName)
        {
        }

        #endregion


        #region [==========  Indexer  ======================================================]

        /// <summary>
        /// Searches Desc, AdminData, Introduction and then Annotations by short name and returns
        /// the first match, or null if none of them holds it.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;

                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                // Annotations is read without a null check, as in AcceptVisitor and DeleteChild.
                foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                return null;
            }
        }

        #endregion


        #region IAutosarObject Members

        /// <summary>
        /// Deleted objects are not visited, and their children are skipped too.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit<CryptoKeySlotUsageDesign>(this, role);

            // Children are judged one level deeper than this object; with MaxLevel 0 and a start
            // level of 0, only this object is visited, because the raised level of 1 fails every
            // check.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Restores the level so that siblings visited after this object start from the same
            // depth.
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then reused; it lists no property descriptors of its
                // own, in line with the class having no own properties.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoKeySlotUsageDesign));
                    _typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-USAGE-DESIGN";
                    _typeDescriptor.QualifiedName = "CryptoKeySlotUsageDesign";
                    _typeDescriptor.Description = "This meta-class represents the concrete usage (on design level) of a cryptographic key.";
                    _typeDescriptor.RecommendedPackage = "CryptoKeySlotDesigns";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotUsageDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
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

        /// <summary>
        /// Only the base class can know a name here, so found is false and null is returned for
        /// anything it does not recognise.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var objectToReturn = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return objectToReturn;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns the base result: true only for inherited properties.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument clears every member in turn; a non-null object is first emptied and
        /// flagged deleted, then detached from the one member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each match with a non-null object returns at once, so only one member is cleared.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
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
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                // Annotations is the last member, so this returns for a null argument too, after
                // everything has been cleared.
                return;
            }
            // Only a non-null object that matched none of the members gets here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
    }
}
