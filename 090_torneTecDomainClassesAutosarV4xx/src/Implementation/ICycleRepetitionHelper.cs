/*
 * Builds and caches the metadata record for the ICycleRepetition interface on first request. The
 * record holds its schema and qualified names, its text, its lifecycle status, the interfaces it
 * realizes and two optional scalar properties. Reading TypeDescriptor is the only way in: the
 * first read fills the static field, and every later read returns that same mutable object. Other
 * helpers' descriptors are pulled in during the build, so reading this property can also trigger
 * their first builds.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICycleRepetitionHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read, then holds the single descriptor shared
        /// by every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The whole setup runs only while the field is null, so it happens once and later
                // reads skip straight to the return.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICycleRepetition));
                    _typeDescriptor.XsdName = @"ICycleRepetition";
                    _typeDescriptor.QualifiedName = @"CycleRepetition";
                    _typeDescriptor.Description = @"The communication cycle where the frame is send is described by the attributes baseCycle and cycleRepetition.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field is already assigned at this point, so this read of TypeDescriptor
                    // returns the half-built object instead of recursing, and the type lists
                    // itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationCycleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // AddNew creates the entry inside the property collection and returns it,
                        // so the assignments that follow fill in the stored entry. BaseCycle has
                        // no type descriptor, and bounds 0 and 1 make it optional with at most one
                        // value.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"BaseCycle";
                        propertyDescriptor.XsdName = @"BASE-CYCLE";
                        propertyDescriptor.QualifiedName = @"CycleRepetition.BaseCycle";
                        propertyDescriptor.Description = @"The first communication cycle where the frame is sent. This value is incremented at the beginning of each new cycle, ranging from 0 to 63, and is reset to 0 after a sequence of 64 cycles.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // Like BaseCycle, this entry is optional, holds a single value and has no
                        // type descriptor. Its Name and QualifiedName differ in the last segment,
                        // so lookups must use the matching field.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"CycleRepetitionProperty";
                        propertyDescriptor.XsdName = @"CYCLE-REPETITION--PROPERTY";
                        propertyDescriptor.QualifiedName = @"CycleRepetition.CycleRepetition";
                        propertyDescriptor.Description = @"The number of communication cycles (after the first cycle) whenever the frame described by this timing is sent again.";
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
