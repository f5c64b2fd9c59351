/*
 * Models an AUTOSAR element that carries only the inherited identifiable members (short name
 * fragments, long name, description, admin data, introduction and annotations) and adds no data of
 * its own. The short-name indexer searches four of those members for a nested referrable object.
 * AcceptVisitor walks them in a fixed order, bounded by the visitor's depth limit, and DeleteChild
 * detaches one of them or all of them. Name-based access goes through a type descriptor built on
 * first use, while GetPropertyValue and SetPropertyValue pass every name straight to the base
 * class.
 */
using System;
using System.ComponentModel;
using System.Linq;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DoIpLogicTargetAddressProps : AutosarIdentifiableObject, IDoIpLogicTargetAddressProps
    {
        public DoIpLogicTargetAddressProps()
        {
        }

        public DoIpLogicTargetAddressProps(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        public DoIpLogicTargetAddressProps(string shortName) :
            base(shortName)
        {
        }

        /// <summary>
        /// Returns the first non-null match, searching Desc, AdminData, Introduction and then
        /// Annotations. ShortNameFragments and LongName are not searched, and null comes back when
        /// nothing matches.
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
                // Annotations is indexed without a null check, unlike the three single members
                // above.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither reported nor descended into, so its whole subtree drops
            // out of the walk.
            if (IsDeleted == true)
            {
                return;
            }

            // The object itself is visited before its children, giving a pre-order walk.
            visitor.Visit(this, role);

            // The level is raised before the children are offered and lowered at the end, so each
            // child sees its own depth. With CurrentLevel 0 and MaxLevel 1, the children run at
            // level 1; a child using the same pattern raises it to 2 and offers none of its own
            // children.
            visitor.CurrentLevel++;
            // Each member is checked against the limit on its own, and empty collections or null
            // members are skipped rather than visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, @"ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                LongName != null)
            {
                ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, @"LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Desc != null)
            {
                ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, @"Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                AdminData != null)
            {
                ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, @"AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Introduction != null)
            {
                ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, @"Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Annotations.Count > 0)
            {
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, @"Annotations");
            }
            // Restores the caller's depth, so objects visited after this one are compared against
            // the right level.
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first read and cached in the static field; later reads return the
                // same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DoIpLogicTargetAddressProps));
                    _typeDescriptor.XsdName = @"DO-IP-LOGIC-TARGET-ADDRESS-PROPS";
                    _typeDescriptor.QualifiedName = @"DoIpLogicTargetAddressProps";
                    _typeDescriptor.Description = @"This meta-class acts as a target for references to the DoIpLogicTargetAddress and collects DoIpLogicTargetAddress specific settings.";
                    // Links this descriptor to the base class's descriptor, so inherited
                    // properties are reached through that chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Lists the realized interfaces. No property descriptors of its own are added,
                    // matching the property methods below, which know no names of their own.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpLogicTargetAddressPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpLogicAddressPropsHelper.TypeDescriptor);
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

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Every name is resolved by the base class; a name it does not know yields found false
            // and null.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns what the base reports, since this class has no settable properties of its
            // own.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first has all of its own children deleted and is flagged deleted before
            // the search below. It therefore stays flagged even if no member here holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument no branch returns early, so every member is cleared in turn and
            // each collection is asked to delete all of its entries. With a non-null argument, the
            // first member that holds it is cleared and the method returns.
            if (objectToBeDeleted == null ||
                ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                LongName == objectToBeDeleted)
            {
                // Single-valued members are detached by setting them to null.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
                // Returns unconditionally, so a null argument never reaches the exception below.
                return;
            }
            // Reached only for a non-null object that none of the members holds.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// One descriptor shared by all instances, filled by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
