/*
 * Builds and caches the type descriptor for IViewMapSet, a container of view maps. The first read
 * sets the names and status and appends ten realized-interface descriptors, with
 * IHasVariationPoint placed last. It then adds one list property, ViewMaps, whose element type is
 * the descriptor from IViewMapHelper. Reading it can therefore trigger the IViewMap build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The helper class of the <see cref="IViewMapSet"/> 
    /// </summary>
    public  class IViewMapSetHelper
    {

        /// <summary>
        /// Null until first read. It is then reused by every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor of the <see cref="IViewMapSet"/> 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the interface and property steps so that the self-reference
                    // below resolves to this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IViewMapSet));
                    _typeDescriptor.XsdName = "IViewMapSet";
                    _typeDescriptor.QualifiedName = "ViewMapSet";
                    _typeDescriptor.Description = @"Collection of ViewMaps that are used to establish relationships between different AUTOSAR artifacts.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    					
					// The descriptor lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IViewMapSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					IPropertyDescriptor def_viewMap = _typeDescriptor.PropertyDescriptors.AddNew();
					def_viewMap.Name = "ViewMaps";
					def_viewMap.XsdName = "VIEW-MAPS";
					def_viewMap.QualifiedName = "ViewMapSet.viewMap";
					def_viewMap.Description = @"ViewMaps that are collected by the ViewMapSet.";
					// Reading IViewMapHelper.TypeDescriptor here builds the IViewMap descriptor if
					// no earlier code has read it. Both helpers then share that one instance.
					def_viewMap.TypeDescriptors.Add(IViewMapHelper.TypeDescriptor);
					def_viewMap.LowerMultiplicity = 0;
 					// The bounds 0..int.MaxValue let a set hold any number of view maps, including
 					// none.
 					def_viewMap.UpperMultiplicity = int.MaxValue;
					def_viewMap.LifeCycleStatus = "valid";
				 }
                return _typeDescriptor;
              }
          }
     }
 }
