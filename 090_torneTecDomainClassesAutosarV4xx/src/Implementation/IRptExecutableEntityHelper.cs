/*
 * Lazily builds and caches the metadata descriptor for the IRptExecutableEntity interface,
 * following the same first-read pattern: set names and flags, register realized interfaces, then
 * add four property descriptors. Three of those properties are unbounded lists marked splittable,
 * each with a split key and a latest binding time of preCompileTime. Symbol is a single optional
 * value typed by the C identifier descriptor. The events property reads
 * IRptExecutableEntityEventHelper.TypeDescriptor, so the first read here also builds the event
 * descriptor and everything it reaches.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Generated class for convenient access to type descriptor.
    /// </summary>
    public class IRptExecutableEntityHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read, then holds the shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the corresponding class type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null) {
            // Set before the helpers below are read, so a recursive read returns this instance
            // rather than building another one.
            _typeDescriptor = new TypeDescriptor(typeof(IRptExecutableEntity));
            _typeDescriptor.XsdName = "IRptExecutableEntity";
            _typeDescriptor.QualifiedName = "RptExecutableEntity";
            _typeDescriptor.Description = "This describes a ExecutableEntity instance which can be bypassed.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            
            // Re-enters the getter, which returns the field just assigned, so the descriptor
            // appears in its own realized-interface list.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            IPropertyDescriptor propertyDescriptor;
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptExecutableEntityEvents";
            propertyDescriptor.XsdName = "RPT-EXECUTABLE-ENTITY-EVENTS";
            propertyDescriptor.QualifiedName = "RptExecutableEntity.rptExecutableEntityEvent";
            propertyDescriptor.Description = "ExecutableEntity event instance activation the owning RptExecutableEntity.";
            // If the event descriptor has not been built yet, this read builds it now. Any read
            // that came back to this helper during that build would get the instance still under
            // construction.
            propertyDescriptor.TypeDescriptors.Add(IRptExecutableEntityEventHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            // The split key holds two comma-separated paths: the event's shortName and its
            // variation point shortLabel. The RptReads and RptWrites keys below name the element
            // itself in place of a shortName path.
            propertyDescriptor.Splitkey = "rptExecutableEntityEvent.shortName, rptExecutableEntityEvent.variationPoint.shortLabel";
            propertyDescriptor.LatestBindingTime = "preCompileTime";
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptReads";
            propertyDescriptor.XsdName = "RPT-READS";
            propertyDescriptor.QualifiedName = "RptExecutableEntity.rptRead";
            propertyDescriptor.Description = "read access to a variable";
            // RptReads and RptWrites use the same role-based McData assignment type and identical
            // multiplicity, split and binding settings. They differ only in their names and split
            // keys.
            propertyDescriptor.TypeDescriptors.Add(IRoleBasedMcDataAssignmentHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = "rptRead, rptRead.variationPoint.shortLabel";
            propertyDescriptor.LatestBindingTime = "preCompileTime";
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptWrites";
            propertyDescriptor.XsdName = "RPT-WRITES";
            propertyDescriptor.QualifiedName = "RptExecutableEntity.rptWrite";
            propertyDescriptor.Description = "write access to a variable";
            propertyDescriptor.TypeDescriptors.Add(IRoleBasedMcDataAssignmentHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = "rptWrite, rptWrite.variationPoint.shortLabel";
            propertyDescriptor.LatestBindingTime = "preCompileTime";
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Symbol";
            propertyDescriptor.XsdName = "SYMBOL";
            propertyDescriptor.QualifiedName = "RptExecutableEntity.symbol";
            propertyDescriptor.Description = "The symbol describing this ExecutableEntitys entry point.";
            // Symbol shares the C identifier descriptor with RptHook.CodeLabel, and its 0 to 1
            // bounds allow at most one entry point name.
            propertyDescriptor.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
