/*
 * Lazily assembles the descriptor for the linker interface, an identifiable, referrable element.
 * Its four properties, Name, Options, Vendor and Version, describe how a linker is invoked. The
 * TypeDescriptor getter creates the object on first use, stores it, and adds six realized
 * interfaces starting with itself. It then appends the four properties in that order and returns
 * the cached value from then on. None of the four properties gets a type descriptor, and each has
 * bounds 0..1.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinkerHelper
    {


        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinker type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is assigned first, so the self-reference among the realized
                    // interfaces below returns this same object rather than starting a second
                    // build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinker));
                    _typeDescriptor.XsdName = "ILinker";
                    _typeDescriptor.QualifiedName = "Linker";
                    _typeDescriptor.Description = @"Specifies the linker attributes used to describe how the linker shall be invoked.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first of six entries is this descriptor. The others are the identifiable
                    // and referrable base interfaces and the base object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region PropertyDescriptors
                    // Each of the four properties is created by AddNew and then given its Name,
                    // XsdName, QualifiedName, description, bounds and status.
                    var name = _typeDescriptor.PropertyDescriptors.AddNew();
                    name.Name = @"Name";
                    name.XsdName = @"NAME";
                    name.QualifiedName = @"Linker.name";
                    name.Description = @"Linker name.";
                    // The bounds 0..1 make the linker name optional. Options, Vendor and Version
                    // use the same bounds.
                    name.LowerMultiplicity = 0;
                    name.UpperMultiplicity = 1;
                    name.LifeCycleStatus = "valid";
                    var options = _typeDescriptor.PropertyDescriptors.AddNew();
                    options.Name = @"Options";
                    options.XsdName = @"OPTIONS";
                    options.QualifiedName = @"Linker.options";
                    options.Description = @"Specifies the linker options.";
                    options.LowerMultiplicity = 0;
                    options.UpperMultiplicity = 1;
                    options.LifeCycleStatus = "valid";
                    var vendor = _typeDescriptor.PropertyDescriptors.AddNew();
                    vendor.Name = @"Vendor";
                    vendor.XsdName = @"VENDOR";
                    vendor.QualifiedName = @"Linker.vendor";
                    vendor.Description = @"Vendor of linker.";
                    vendor.LowerMultiplicity = 0;
                    vendor.UpperMultiplicity = 1;
                    vendor.LifeCycleStatus = "valid";
                    // Version is the last property added. Its description asks for the exact
                    // executable version.
                    var version = _typeDescriptor.PropertyDescriptors.AddNew();
                    version.Name = @"Version";
                    version.XsdName = @"VERSION";
                    version.QualifiedName = @"Linker.version";
                    version.Description = @"Exact version of linker executable.";
                    version.LowerMultiplicity = 0;
                    version.UpperMultiplicity = 1;
                    version.LifeCycleStatus = "valid";
                    #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
