/*
 * Lazily builds and caches the metadata descriptor for the ICanClusterBusOffRecovery interface.
 * The getter first creates the descriptor and fills in its names, description, interface flag and
 * status. It then adds the realized interface descriptors, including its own. Finally it appends
 * five optional single-valued property descriptors, one each for the bus-off counter threshold,
 * the two recovery times, the transmit-ensured time and the main function period. Later reads
 * return the cached object unchanged.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This element contains the attributes that are used to configure the CAN bus off monitoring
   /// / recovery at system level.
   /// </summary>
   public class ICanClusterBusOffRecoveryHelper
   {
      /// <summary>
      /// Holds the single descriptor once built; stays null until the first read of TypeDescriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is assigned to the field before the realized-interface list is
            // filled, which is what lets the self-reference below return instead of looping.
            if (_typeDescriptor == null)
            {
               // Initializing type descriptor
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanClusterBusOffRecovery));
               _typeDescriptor.XsdName = "ICanClusterBusOffRecovery";
               _typeDescriptor.QualifiedName = "CanClusterBusOffRecovery";
               _typeDescriptor.Description = "This element contains the attributes that are used to configure the CAN bus off monitoring / recovery at system level.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
			   // Because the field is already set, this call returns the descriptor being built,
			   // so the type appears in its own realized-interface list; the next line may trigger
			   // first-time creation of the IAutosarObjectHelper descriptor.
			   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanClusterBusOffRecoveryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				 
			   // AddNew appends a new property descriptor to this type and returns it for
			   // configuration. The same property is given in three spellings: BorCounterL1ToL2,
			   // BOR-COUNTER-L-1-TO-L-2 and CanClusterBusOffRecovery.borCounterL1ToL2.
			   torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorBorCounterL1ToL2 = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorBorCounterL1ToL2.Name = "BorCounterL1ToL2";
				   propertyDescriptorBorCounterL1ToL2.XsdName = "BOR-COUNTER-L-1-TO-L-2";
				   propertyDescriptorBorCounterL1ToL2.QualifiedName = "CanClusterBusOffRecovery.borCounterL1ToL2";
				   propertyDescriptorBorCounterL1ToL2.Description = "This threshold defines the count of bus-offs until the bus-off recovery switches from level 1 (short recovery time) to level 2 (long recovery time).";
				   
				   // Lower 0 and upper 1 make the property optional with at most one value; all
				   // five properties in this file use these bounds.
				   propertyDescriptorBorCounterL1ToL2.LowerMultiplicity = 0;
				   propertyDescriptorBorCounterL1ToL2.UpperMultiplicity = 1;
				   propertyDescriptorBorCounterL1ToL2.LifeCycleStatus = "valid";
				   
				// None of these five properties gets a TypeDescriptors entry; only names,
				// description, bounds and status are set.
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorBorTimeL1 = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorBorTimeL1.Name = "BorTimeL1";
				   propertyDescriptorBorTimeL1.XsdName = "BOR-TIME-L-1";
				   propertyDescriptorBorTimeL1.QualifiedName = "CanClusterBusOffRecovery.borTimeL1";
				   propertyDescriptorBorTimeL1.Description = "This attribute defines the duration of the bus-off recovery time in level 1 (short recovery time) in seconds.";
				   
				   propertyDescriptorBorTimeL1.LowerMultiplicity = 0;
				   propertyDescriptorBorTimeL1.UpperMultiplicity = 1;
				   propertyDescriptorBorTimeL1.LifeCycleStatus = "valid";
				   
				// Same shape as BorTimeL1, for the level 2 recovery time.
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorBorTimeL2 = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorBorTimeL2.Name = "BorTimeL2";
				   propertyDescriptorBorTimeL2.XsdName = "BOR-TIME-L-2";
				   propertyDescriptorBorTimeL2.QualifiedName = "CanClusterBusOffRecovery.borTimeL2";
				   propertyDescriptorBorTimeL2.Description = "This attribute defines the duration of the bus-off recovery time in level 2 (long recovery time) in seconds.";
				   
				   propertyDescriptorBorTimeL2.LowerMultiplicity = 0;
				   propertyDescriptorBorTimeL2.UpperMultiplicity = 1;
				   propertyDescriptorBorTimeL2.LifeCycleStatus = "valid";
				   
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorBorTimeTxEnsured = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorBorTimeTxEnsured.Name = "BorTimeTxEnsured";
				   propertyDescriptorBorTimeTxEnsured.XsdName = "BOR-TIME-TX-ENSURED";
				   propertyDescriptorBorTimeTxEnsured.QualifiedName = "CanClusterBusOffRecovery.borTimeTxEnsured";
				   propertyDescriptorBorTimeTxEnsured.Description = "This attribute defines the duration of the bus-off event check in seconds.";
				   
				   propertyDescriptorBorTimeTxEnsured.LowerMultiplicity = 0;
				   propertyDescriptorBorTimeTxEnsured.UpperMultiplicity = 1;
				   propertyDescriptorBorTimeTxEnsured.LifeCycleStatus = "valid";
				   
				// The last property added; its descriptor follows the four bus-off recovery
				// properties in the collection.
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorMainFunctionPeriod = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorMainFunctionPeriod.Name = "MainFunctionPeriod";
				   propertyDescriptorMainFunctionPeriod.XsdName = "MAIN-FUNCTION-PERIOD";
				   propertyDescriptorMainFunctionPeriod.QualifiedName = "CanClusterBusOffRecovery.mainFunctionPeriod";
				   propertyDescriptorMainFunctionPeriod.Description = "This attribute defines the cycle time of the function CanSM_MainFunction in seconds.";
				   
				   propertyDescriptorMainFunctionPeriod.LowerMultiplicity = 0;
				   propertyDescriptorMainFunctionPeriod.UpperMultiplicity = 1;
				   propertyDescriptorMainFunctionPeriod.LifeCycleStatus = "valid";
				  
            }
            // Returns the cached instance on every read after the first.
            return _typeDescriptor;
         }
      }
   }
}
