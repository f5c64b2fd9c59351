/*
 * Lazily builds and caches the descriptor for the complex device driver component type. On first
 * read it names the type and adds a flat list of realized-interface descriptors, pulling in every
 * ancestor directly from its own helper. It then adds one list property whose element type is the
 * hardware element reference descriptor. Later reads return the cached object without repeating
 * any of this.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary> Singleton helper class containing the <see cref="ITypeDescriptor"/> for the (manually implemented) .Net
    /// interface <see cref="IComplexDeviceDriverSwComponentType" />. </summary>
    /// <remarks> This  helperr class is manually created due to the complexity of the dynamically generated data interfaces. </remarks>
    public class IComplexDeviceDriverSwComponentTypeHelper
    {
        #region private fields (references to TypeDescriptors)

        /// <summary>
        /// Holds the single descriptor instance; it is null only until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region TypeDescriptor property

        /// <summary> TypeDescriptor for interface <see cref="IComplexDeviceDriverSwComponentType" />. </summary>
        /// <value> Singleton instance of <see cref="ITypeDescriptor" />. </value>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// After the first build, this guard keeps the long realized list and the property
				// from being added again.
				if (_typeDescriptor != null) return _typeDescriptor;
				// Setting the field before reading other helpers lets any getter that reads this
				// property back during setup receive this instance rather than start a new build.
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IComplexDeviceDriverSwComponentType));
				_typeDescriptor.XsdName = "IComplexDeviceDriverSwComponentType";
				_typeDescriptor.QualifiedName = "ComplexDeviceDriverSwComponentType";
				_typeDescriptor.Description = "The ComplexDeviceDriverSwComponentType is a special AtomicSwComponentT" +
					"ype that has direct access to hardware on an ECU and which is therefore linked " +
					"to a specific ECU or specific hardware. The ComplexDeviceDriverSwComponentType i" +
					"ntroduces the possibility to link from the software representation to its hardw" +
					"are description provided by the ECU Resource Template.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// RealizedInterfaces

				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				// The list is flat: base types of the atomic component type and their own bases
				// are added here directly, not reached through IAtomicSwComponentTypeHelper. Each
				// read may build that helper's descriptor first.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				// PropertyDescriptors

				IPropertyDescriptor pHardwareElementRefs0 = _typeDescriptor.PropertyDescriptors.AddNew();
				pHardwareElementRefs0.Name = "HardwareElementRefs";
				pHardwareElementRefs0.XsdName = "HARDWARE-ELEMENT-REFS";
				pHardwareElementRefs0.QualifiedName = "ComplexDeviceDriverSwComponentType.hardwareElement";
				pHardwareElementRefs0.Description =
					"Reference from the ComplexDeviceDriverSwComponentType to the description of the" +
					" used HwElements.";
				// The element type comes from IHwDescriptionEntityObjectRefHelper, so reading this
				// line also builds that helper's cached descriptor on first use.
				pHardwareElementRefs0.TypeDescriptors.Add(IHwDescriptionEntityObjectRefHelper.TypeDescriptor);
				pHardwareElementRefs0.LowerMultiplicity = 0;
				// Lower 0 with upper int.MaxValue allows an empty or unbounded list. IsOrdered is
				// not set here, unlike the context component lists in the instance reference
				// descriptors.
				pHardwareElementRefs0.UpperMultiplicity = int.MaxValue;
				pHardwareElementRefs0.LifeCycleStatus = "valid";
				//ReferenceDescriptors

				return _typeDescriptor;
			}
        }
        #endregion
	}
}
