/*
 * Lazily builds and caches the descriptor for ICommonSignalPath, a valid signal-path constraint.
 * It declares two list-valued properties, Operations and Signals, each typed by its own helper's
 * descriptor. Their upper bound is int.MaxValue, where the other helpers in this group use 1. The
 * getter runs the construction once while the static field is null and returns that descriptor on
 * every later call.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICommonSignalPathHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor with properties for the interface ICommonSignalPath.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
   get
   {
      if (_typeDescriptor == null)
      {
         // Assigned before the self-reference below, so that lookup returns this object instead of
         // reconstructing it.
         _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICommonSignalPath));
         _typeDescriptor.XsdName = "ICommonSignalPath";
         _typeDescriptor.QualifiedName = "CommonSignalPath";
         _typeDescriptor.Description = "The CommonSignalPath describes that two or more SwcToSwcSignals and/or SwcToSwcOperationArguments shall take the same way (Signal Path) in the topology.";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = "valid";
         // The realized list is short: itself, the signal-path constraint, the base object and
         // variation-point descriptors. It includes no identifiable or referrable descriptors.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommonSignalPathHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalPathConstraintHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor aPropertyDescriptor;
         aPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         aPropertyDescriptor.Name = "Operations";
         aPropertyDescriptor.XsdName = "OPERATIONS";
         aPropertyDescriptor.QualifiedName = "CommonSignalPath.operation";
         aPropertyDescriptor.Description = "The arguments sent in one direction (either from client to server or server to client) of the operations that shall take the same signal path.";
         // Each element of Operations is described by the SwcToSwcOperationArguments helper's
         // descriptor.
         aPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcToSwcOperationArgumentsHelper.TypeDescriptor);
         aPropertyDescriptor.LowerMultiplicity = 0;
         // int.MaxValue serves as the open upper bound. With a lower bound of 0, the property may
         // hold any number of entries, including none.
         aPropertyDescriptor.UpperMultiplicity = int.MaxValue;
         aPropertyDescriptor.LifeCycleStatus = "valid";
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor bPropertyDescriptor;
         // A separate local keeps the second entry apart from the first, so Signals gets its own
         // descriptor values.
         bPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         bPropertyDescriptor.Name = "Signals";
         bPropertyDescriptor.XsdName = "SIGNALS";
         bPropertyDescriptor.QualifiedName = "CommonSignalPath.signal";
         bPropertyDescriptor.Description = "The SwcToSwcSignals that shall take the same way (Signal Path) in the topology.";
         // Each element of Signals is described by the SwcToSwcSignal helper's descriptor.
         bPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcToSwcSignalHelper.TypeDescriptor);
         bPropertyDescriptor.LowerMultiplicity = 0;
         // Same open 0..int.MaxValue range as Operations, so a path may list many signals or none.
         bPropertyDescriptor.UpperMultiplicity = int.MaxValue;
         bPropertyDescriptor.LifeCycleStatus = "valid";
      }
      return _typeDescriptor;
   }
        }
    }
}
