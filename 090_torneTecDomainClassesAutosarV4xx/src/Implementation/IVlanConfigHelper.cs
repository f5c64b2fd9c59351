/*
 * Builds and caches the type descriptor for IVlanConfig. The first read creates it, sets its names
 * and status, and lists itself plus five base-interface descriptors taken from the helpers. It
 * then adds one optional property, VlanIdentifier. Later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The helper class of the <see cref="IVlanConfig"/> 
    /// </summary>
    public  class IVlanConfigHelper
    {

        /// <summary>
        /// Holds the descriptor once built. It is null only before the first read and is not reset
        /// in the class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor of the <see cref="IVlanConfig"/> 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Setting the field first makes the self-reference below return this instance
                    // instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IVlanConfig));
                    _typeDescriptor.XsdName = "IVlanConfig";
                    _typeDescriptor.QualifiedName = "VlanConfig";
                    _typeDescriptor.Description = @"VLAN Configuration attributes";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    					
					// The descriptor's own entry leads its realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IVlanConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// VlanIdentifier gets no type descriptor. The 0..4095 range lives only in the
					// description string, and nothing here stores numeric bounds.
					IPropertyDescriptor def_vlanIdentifier = _typeDescriptor.PropertyDescriptors.AddNew();
					def_vlanIdentifier.Name = "VlanIdentifier";
					def_vlanIdentifier.XsdName = "VLAN-IDENTIFIER";
					def_vlanIdentifier.QualifiedName = "VlanConfig.vlanIdentifier";
					def_vlanIdentifier.Description = @"A VLAN is identified by this attribute according to IEEE 802.1Q. The allowed values range is from 0..4095.";
					// The multiplicity of 0..1 says how many identifiers may appear, at most one,
					// not which values they may take.
					def_vlanIdentifier.LowerMultiplicity = 0;
 					def_vlanIdentifier.UpperMultiplicity = 1;
					def_vlanIdentifier.LifeCycleStatus = "valid";
				 }
                return _typeDescriptor;
              }
          }
     }
 }
