/*
 * Lazily builds the descriptor for IDltEcu. It realizes twelve interface descriptors, itself
 * included, and carries two properties: an unbounded, splittable list of applications and an
 * optional ECU id. IDltEcuObjectRefHelper uses this descriptor as the target of its Dest property,
 * so building a DltEcu reference descriptor also builds this one.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDltEcuHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before filling, so reentrant reads such as the
                    // self-add below return this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IDltEcu));
                    _typeDescriptor.XsdName = "IDltEcu";
                    _typeDescriptor.QualifiedName = "DltEcu";
                    _typeDescriptor.Description = "This element represents an Ecu or Machine that produces logging and tracing information.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region IPropertyDescriptors
                    IPropertyDescriptor propDescr;
                    // DltApplication
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "Applications";
                    propDescr.XsdName = "APPLICATIONS";
                    propDescr.QualifiedName = "DltEcu.application";
                    propDescr.Description = "Application on DltEcu that provides log or trace data.";
                    propDescr.TypeDescriptors.Add(IDltApplicationHelper.TypeDescriptor);
                    propDescr.LowerMultiplicity = 0;
                    propDescr.UpperMultiplicity = int.MaxValue;
                    propDescr.IsSplitable = true;
                    propDescr.Splitkey = "application.shortName, application.variationPoint.shortLabel";
                    propDescr.LatestBindingTime = "systemDesignTime";
                    propDescr.LifeCycleStatus = "valid";
                    // EcuId
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "EcuId";
                    propDescr.XsdName = "ECU-ID";
                    propDescr.QualifiedName = "DltEcu.ecuId";
                    propDescr.Description = "This attribute defines the name of the ECU for use within the Dlt protocol.";
                    propDescr.LowerMultiplicity = 0;
                    propDescr.UpperMultiplicity = 1;
                    propDescr.LifeCycleStatus = "valid";
                    #endregion
                }
                // Later reads skip the build and return the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
