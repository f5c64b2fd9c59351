/*
 * Builds the descriptor for the IHwType interface on first request and caches it in a static field
 * for every later read. The getter creates the descriptor and stores it in the field at once. It
 * then sets the schema name, qualified name, description, package hint and life-cycle status.
 * Last, it lists the interfaces the type realizes by reading each related helper's own
 * TypeDescriptor property. No property descriptors are added here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
    using IEnumerable = System.Collections.IEnumerable;
    using IEnumerator = System.Collections.IEnumerator;

    /// <summary>
    /// This represents the ability to describe Hardware types on an abstract level. The particular types of hardware are distinguished by the category. This category determines the applicable attributes. The possible categories and attributes are defined in HwCategory.
    /// </summary>
    public class IHwTypeHelper
    {
        /// <summary>
        /// Gets the TypeDescriptor object which describes the structure/pattern of the class.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check makes the build run once, and every later read gets the cached
                // instance with its lists already filled.
                if ((_typeDescriptor == null))
                {
                    // Assigning the field before any list is filled matters, because the read of
                    // IHwTypeHelper.TypeDescriptor further down then finds a non-null field. It
                    // returns this same unfinished object instead of starting the build again
                    // without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IHwType));
                    _typeDescriptor.XsdName = "IHwType";
                    _typeDescriptor.QualifiedName = "HwType";
                    _typeDescriptor.Description = "This represents the ability to describe Hardware types on an abstract level. The particular types of hardware are distinguished by the category. This category determines the applicable attributes. The possible categories and attributes are defined in HwCategory.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "HwTypes";
                    _typeDescriptor.LifeCycleStatus = "valid"; // LifeCycleStatus
                    // The descriptor lists itself first among its realized interfaces, since this
                    // read hits the value cached above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwTypeHelper.TypeDescriptor);
                    // Each later entry is built lazily by its own helper on this first read, so
                    // building one descriptor can build a chain of others.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
				return _typeDescriptor;
            }
        }
        
        #region Fields

        /// <summary>
        /// Null until the getter first runs, then shared by all callers; the shown code never
        /// clears it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

    } // class IHwTypeHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
