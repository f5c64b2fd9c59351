/*
 * Lazily builds and caches the descriptor of the IDiagnosticSession interface. On the first read
 * it sets the naming and status fields and adds the realized interface descriptors obtained from
 * other helpers. It then declares four optional value properties: Id, JumpToBootLoader,
 * P2ServerMax and P2StarServerMax, each obtained from PropertyDescriptors.AddNew and filled in the
 * order written. IDiagnosticSessionObjectRefHelper uses this descriptor as the allowed type of its
 * Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives


    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar;

    #endregion

    /// <summary>
    /// Helper class for interface IDiagnosticSession.
    /// </summary>
    public class IDiagnosticSessionHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read. The getter fills it once and returns that
        /// instance on every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the lists below are filled. A recursive read of this property,
					// directly or through another helper, then returns this instance and does not
					// start a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSession))
				                          {
				                              XsdName = "IDiagnosticSession",
				                              QualifiedName = "DiagnosticSession",
				                              Description = "This meta-class represents the ability to define a diagnostic session.",
				                              IsInterface = true,
				                              LifeCycleStatus = "valid",
				                          };
					// Adds the descriptor to its own realized-interface list. The getter returns
					// the already-stored field here rather than recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The remaining helpers are read in this order, and each one builds and caches
					// its own descriptor on first access.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						// None of the four properties gets an entry in TypeDescriptors, unlike the
						// reference properties in the other helpers. Each one is optional, with
						// multiplicity 0..1.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Id";
						propertyDescriptor.XsdName = "ID";
						propertyDescriptor.QualifiedName = "DiagnosticSession.id";
						propertyDescriptor.Description = "This is the numerical identifier used to identify the DiagnosticSession in the scope of diagnostic workflow";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						// JumpToBootLoader follows the same 0..1 pattern. Its description only
						// names the value to choose; the descriptor sets no constraint on that
						// value here.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "JumpToBootLoader";
						propertyDescriptor.XsdName = "JUMP-TO-BOOT-LOADER";
						propertyDescriptor.QualifiedName = "DiagnosticSession.jumpToBootLoader";
						propertyDescriptor.Description = "This attribute represents the ability to define whether this diagnostic session allows to jump to Bootloader (OEM Bootloader or System Supplier Bootloader). If this diagnostic session doesnt allow to jump to Bootloader the value JumpToBootLoaderEnum.noBoot shall be chosen.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						// P2ServerMax and P2StarServerMax carry matching settings and differ only
						// in their names and description text.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "P2ServerMax";
						propertyDescriptor.XsdName = "P-2-SERVER-MAX";
						propertyDescriptor.QualifiedName = "DiagnosticSession.p2ServerMax";
						propertyDescriptor.Description = "This is the session value for P2ServerMax in seconds (per Session Control). The AUTOSAR configuration standard is to use SI units, so this parameter is defined as a float value in seconds.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "P2StarServerMax";
						propertyDescriptor.XsdName = "P-2-STAR-SERVER-MAX";
						propertyDescriptor.QualifiedName = "DiagnosticSession.p2StarServerMax";
						propertyDescriptor.Description = "This is the session value for P2*ServerMax in seconds (per Session Control). The AUTOSAR configuration standard is to use SI units, so this parameter is defined as a float value in seconds.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				} 

				return _typeDescriptor;
			}
		}

    }
} // IDiagnosticSession
