/*
 * Lazily builds and caches the descriptor for the ISingleLanguageUnitNames interface. The
 * descriptor holds its names, a valid status and its realized interfaces. It has a single
 * MixedContentItems property that lists three allowed element types. The first TypeDescriptor read
 * creates and caches it, and every later read returns that same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISingleLanguageUnitNamesHelper
    {
        /// <summary>
        /// Cache for the descriptor; it stays null until the first TypeDescriptor read.
        /// </summary>
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISingleLanguageUnitNamesHelper._typeDescriptor == null)
                {
                    ISingleLanguageUnitNamesHelper._typeDescriptor = new TypeDescriptor(typeof(ISingleLanguageUnitNames))
                    {
                        XsdName = "ISingleLanguageUnitNames",
                        QualifiedName = "SingleLanguageUnitNames",
                        Description = @"This represents the ability to express a display name.",
                        IsInterface = true,
                        LifeCycleStatus = "valid",
                    };
                    // The field is already assigned here, so this nested getter call returns the
                    // same instance and the descriptor lists itself among its realized interfaces.
                    // If the field were assigned after this line, the call would recurse without
                    // end.
                    ISingleLanguageUnitNamesHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageUnitNamesHelper.TypeDescriptor);
                    ISingleLanguageUnitNamesHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor nP = ISingleLanguageUnitNamesHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        nP.Name = "MixedContentItems";
                        nP.XsdName = "MixedContentItems";
                        nP.Description = @"Mixed content collection. Valid element types are:     SupscriptSupObject     SupscriptSubObject     StringObject";
                        // The three element types are added in the order the description lists
                        // them. Each comes from its own helper's getter, which builds that
                        // descriptor on first use.
                        nP.TypeDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
                        nP.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                        // A range of 0 to int.MaxValue makes this an optional collection with no
                        // practical upper bound.
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = int.MaxValue;
                        nP.LifeCycleStatus = "valid";
                    }
                }
                return ISingleLanguageUnitNamesHelper._typeDescriptor;
            }
        }

    }
}
