/*
 * Describes the ICyclicTiming interface as a lazily built, cached type descriptor with two
 * optional time properties. The first read of TypeDescriptor creates the record and sets its names
 * and text. It then links the realized interface descriptors and adds the TimeOffset and
 * TimePeriod entries, both typed by the time-range descriptor. Later reads return the same object.
 * Building it can force the first build of the describable, object and time-range helpers, because
 * their TypeDescriptor properties are read here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICyclicTimingHelper
    {
        /// <summary>
        /// Null before the first read of TypeDescriptor. After that it holds the descriptor that
        /// all reads share.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICyclicTiming));
                    _typeDescriptor.XsdName = @"ICyclicTiming";
                    _typeDescriptor.QualifiedName = @"CyclicTiming";
                    _typeDescriptor.Description = @"Specification of a cyclic sending behavior.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field was set above, so this self-read returns the object under
                    // construction rather than starting a new build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"TimeOffset";
                        propertyDescriptor.XsdName = @"TIME-OFFSET";
                        propertyDescriptor.QualifiedName = @"CyclicTiming.timeOffset";
                        propertyDescriptor.Description = @"This attribute specifies the time until first transmission of this I-PDU. This attribute defines the time between Com_IpduGroupStart and the first transmission of the cyclic part of this transmission request for this I-PDU.";
                        // Reading ITimeRangeTypeHelper.TypeDescriptor builds that descriptor if it
                        // does not exist yet. If that chain ever leads back here, the field set
                        // above ends the loop.
                        propertyDescriptor.TypeDescriptors.Add(ITimeRangeTypeHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // TimePeriod mirrors TimeOffset, with the same value type and the same
                        // optional 0..1 bounds. The two differ only in names and text.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"TimePeriod";
                        propertyDescriptor.XsdName = @"TIME-PERIOD";
                        propertyDescriptor.QualifiedName = @"CyclicTiming.timePeriod";
                        propertyDescriptor.Description = @"Period of the repetition of cyclic transmissions.";
                        propertyDescriptor.TypeDescriptors.Add(ITimeRangeTypeHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
