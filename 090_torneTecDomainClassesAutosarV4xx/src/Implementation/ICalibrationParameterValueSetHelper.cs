/*
 * Lazily builds and caches the metadata descriptor for the ICalibrationParameterValueSet
 * interface. The descriptor realizes itself and nine further interface descriptors, including
 * GalroDorElementHelper's. It declares one collection property, CalibrationParameterValues, whose
 * element type is the calibration-parameter-value descriptor. That property is marked splittable,
 * with a split key and a latest binding time. Reading it also builds
 * ICalibrationParameterValueHelper's descriptor if no earlier call has done so.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains information about interface ICalibrationParameterValueSet.
    /// </summary>
    public class ICalibrationParameterValueSetHelper
    {
        static private ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICalibrationParameterValueSet));

                    _typeDescriptor.XsdName = @"ICalibrationParameterValueSet";
                    _typeDescriptor.QualifiedName = @"CalibrationParameterValueSet";
                    _typeDescriptor.Description = @"Specification of a constant that can be part of a package, i.e. it can be defined stand-alone.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // GalroDorElementHelper is read like the other helpers; its descriptor is
                    // taken as it stands.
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
                        // The only property of this descriptor is created here.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

                        propertyDescriptor.Name = @"CalibrationParameterValues";
                        propertyDescriptor.XsdName = @"CALIBRATION-PARAMETER-VALUES";
                        propertyDescriptor.QualifiedName = @"CalibrationParameterValueSet.calibrationParameterValue";
                        propertyDescriptor.Description = @"This represents single CalibrationParameterValues in the CalibrationParameterValueSet.";
                        // Elements are typed by the value descriptor from
                        // ICalibrationParameterValueHelper. Reading it here can trigger that
                        // descriptor's full build, including its three properties.
                        propertyDescriptor.TypeDescriptors.Add(ICalibrationParameterValueHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // int.MaxValue serves as the upper bound, so the collection may hold zero
                        // or more entries with no practical limit.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        // Split settings: the property is flagged splittable, and its key names
                        // the element and the element's variation-point short label as one
                        // comma-separated string.
                        propertyDescriptor.IsSplitable = true;
                        propertyDescriptor.Splitkey = @"calibrationParameterValue, calibrationParameterValue.variationPoint.shortLabel";
											// Unlike the other strings in these files, this value
											// is a plain literal rather than a verbatim @ string;
											// both forms give the same text here.
											propertyDescriptor.LatestBindingTime = "preCompileTime";
                        propertyDescriptor.LifeCycleStatus = @"valid";

                    }
                }
                return _typeDescriptor;
            }
        }         

    }

}
