/*
 * Builds and caches the type descriptor for IVfbTiming. The first read creates it, sets its names
 * and status, and appends thirteen realized-interface descriptors drawn from other helpers. It
 * then adds one optional reference property, ComponentRef, whose value type comes from
 * ISwComponentTypeObjectRefHelper. Later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The helper class of the <see cref="IVfbTiming"/> 
    /// </summary>
    public  class IVfbTimingHelper
    {

        /// <summary>
        /// Null until the first read; afterwards it holds the one shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor of the <see cref="IVfbTiming"/> 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before any other helper is touched. Any getter reached
                    // during the build that comes back to this one therefore gets the instance as
                    // filled so far, rather than a new one or endless recursion.
                    _typeDescriptor = new TypeDescriptor(typeof(IVfbTiming));
                    _typeDescriptor.XsdName = "IVfbTiming";
                    _typeDescriptor.QualifiedName = "VfbTiming";
                    _typeDescriptor.Description = @"A model element used to define timing descriptions and constraints at VFB level. TimingDescriptions aggregated by VfbTiming are restricted to event chains referring to events which are derived from the class TDEventVfb.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    					
					// Self-entry: the re-entered getter sees the non-null field and returns this
					// same instance.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IVfbTimingHelper.TypeDescriptor);
					// Each helper getter called here may build its own descriptor on its first
					// read. The first read of this property can therefore set off a chain of
					// descriptor builds.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Name and XsdName carry the Ref suffix, while QualifiedName keeps the plain
					// role name, component.
					IPropertyDescriptor def_component = _typeDescriptor.PropertyDescriptors.AddNew();
					def_component.Name = "ComponentRef";
					def_component.XsdName = "COMPONENT-REF";
					def_component.QualifiedName = "VfbTiming.component";
					def_component.Description = @"This defines the scope of a VfbTiming. All corresponding timing descriptions and constraints shall be defined within this scope.";
					// The allowed value type is the reference helper's descriptor, not a
					// descriptor for the component type itself.
					def_component.TypeDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor);
					// Bounds of 0..1 make the scope reference optional, and at most one may be
					// given.
					def_component.LowerMultiplicity = 0;
 					def_component.UpperMultiplicity = 1;
					def_component.LifeCycleStatus = "valid";
				 }
                return _typeDescriptor;
              }
          }
     }
 }
