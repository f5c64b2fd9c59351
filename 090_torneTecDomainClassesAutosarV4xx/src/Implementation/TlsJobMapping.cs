/*
 * Models a TLS job mapping as an identifiable AUTOSAR object that adds no properties of its own
 * beyond those it inherits. The short-name indexer looks in Desc, AdminData and Introduction, then
 * in the Annotations collection, and returns the first referrable object found or null.
 * AcceptVisitor walks those same children, plus ShortNameFragments and LongName, one level deeper
 * than this object and stops at the visitor's depth limit. Reading and writing properties by name
 * is left entirely to the base class. DeleteChild either clears every child slot, for a null
 * argument, or detaches only the slot that holds the given object.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TlsJobMapping : AutosarIdentifiableObject, ITlsJobMapping
    {
        public TlsJobMapping()
        {
        }

        public TlsJobMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public TlsJobMapping(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// The search order decides which match wins: a name found under Desc hides the same name
        /// under Annotations. ShortNameFragments and LongName are not searched here.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // 1. Check non-collection properties.
                IAutosarReferrableObject referrableObject;
                // Check non-collection element Desc
                if (Desc != null)
                {
                    referrableObject = (Desc as IAutosarObject)[shortName];
                    if (referrableObject != null) return referrableObject;
                }
                // Check non-collection element AdminData
                if (AdminData != null)
                {
                    referrableObject = (AdminData as IAutosarObject)[shortName];
                    if (referrableObject != null) return referrableObject;
                }
                // Check non-collection element Introduction
                if (Introduction != null)
                {
                    referrableObject = (Introduction as IAutosarObject)[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                // 2. Check collection properties.
                // Check collection element Annotations
                referrableObject = Annotations[shortName];
                if (referrableObject != null) return referrableObject;

                 return null;
            }
        }

        /// <summary>
        /// A deleted object is skipped together with its whole subtree. Children are visited one
        /// level below this object. For example, with CurrentLevel 0 and MaxLevel 0, only this
        /// object is visited, because the increment makes the level 1, which is greater than 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");

            // This restores the depth the caller had, so the caller's following siblings are
            // visited at the right level. It must stay paired with the increment above.
            visitor.CurrentLevel--;
        }
        #region Type Descriptor

        /// <summary>
        /// The descriptor is built on first access and then shared by every instance of the class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TlsJobMapping));
                    _typeDescriptor.XsdName = "TLS-JOB-MAPPING";
                    _typeDescriptor.QualifiedName = "TlsJobMapping";
                    _typeDescriptor.Description = "This meta-class allows to map a TlsJobRequirement to a concrete crypto job that will fulfill the JobRequirement. The crypto job represents a call to a specific routine that implements a crypto function and that uses a specific key and refers to a specific primitive as a formal representation of the crypto algorithm.";
                    // Unlike classes with properties of their own, no property descriptors are
                    // added, because this class contributes none.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsJobMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue and SetPropertyValue

        /// <summary>
        /// Only base-class properties exist, so any name the base does not recognise ends with
        /// found set to false and a null result.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            found = false;
            return null;
        }

        /// <summary>
        /// Returns false for every name the base class does not accept.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            return false;
        }

        #endregion

        #region DeleteChild

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the slot that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are deleted first, by calling DeleteChild(null) on it. It
            // is then flagged IsDeleted, so AcceptVisitor skips it even if something still holds
            // it.
            if (objectToBeDeleted != null)
            {
                 objectToBeDeleted.DeleteChild(null); // resolve outrefs in all children
                 objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null  || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted); 
                // A non-null object lives in at most one slot, so the method stops after removing
                // it.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }

            // Annotations is the last slot and returns unconditionally, so a null argument ends
            // here after every slot has been cleared.
            if (objectToBeDeleted == null  || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted); 
                return;
            }

            // This is reached only when a non-null object is in none of the slots, for example an
            // annotation that belongs to another parent.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
    }
}
