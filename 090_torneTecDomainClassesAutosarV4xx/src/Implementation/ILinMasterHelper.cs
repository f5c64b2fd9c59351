/*
 * Lazily creates the descriptor for the LIN master interface, an identifiable, referrable element
 * that realizes the LIN and general communication controller interfaces. Its one property,
 * LinMasterVariants, holds at least one entry typed by ILinMasterConditionalHelper's descriptor.
 * That descriptor in turn realizes ILinMasterContentHelper's descriptor, which carries the slave
 * and time-base properties. The first read of TypeDescriptor builds and caches the object, and
 * later reads return it unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinMasterHelper
    {


        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinMaster type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is cached before the realized-interface and property steps.
                    // This way, reading ILinMasterConditionalHelper and the other helpers cannot
                    // start a fresh build of this one.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinMaster));
                    _typeDescriptor.XsdName = "ILinMaster";
                    _typeDescriptor.QualifiedName = "LinMaster";
                    _typeDescriptor.Description = @"Describing the properties of the refering ecu as a LIN master.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The nine entries begin with the descriptor itself and end with
                    // IHasVariationPointHelper. The ones in between are the controller and
                    // referrable base interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinCommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region PropertyDescriptors
                    var linMasterVariants = _typeDescriptor.PropertyDescriptors.AddNew();
                    linMasterVariants.Name = @"LinMasterVariants";
                    linMasterVariants.XsdName = @"LIN-MASTER-VARIANTS";
                    linMasterVariants.QualifiedName = @"LinMaster.linMasterVariant";
                    linMasterVariants.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    linMasterVariants.TypeDescriptors.Add(ILinMasterConditionalHelper.TypeDescriptor);
                    // At least one variant is required, and the upper bound is int.MaxValue.
                    linMasterVariants.LowerMultiplicity = 1;
                    linMasterVariants.UpperMultiplicity = int.MaxValue;
                    // The property is marked splittable. Its split key names the linMasterVariant
                    // member together with its variation point short label.
                    linMasterVariants.IsSplitable = true;
                    linMasterVariants.Splitkey = @"linMasterVariant, linMasterVariant.variationPoint.shortLabel";
                    linMasterVariants.LifeCycleStatus = "valid";
                    #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
