/*
 * Builds, on first read, a cached metadata descriptor for the
 * ICalibrationParameterValueSetObjectRef interface. The descriptor records schema and qualified
 * names, a description, the interface flag and status. It also lists the realized interface
 * descriptors and one reference property, Dest, whose allowed target type comes from
 * ICalibrationParameterValueSetHelper. The object is kept in a static field and the same instance
 * is returned on every later read.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ICalibrationParameterValueSetObjectRefHelper
   {
      /// <summary>
      /// Null until TypeDescriptor is first read; after that it holds the one shared descriptor,
      /// which this class never resets.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read enters this block, and the field is assigned before any further
            // setup, so later reads (including the recursive one below) get this same object back.
            if (_typeDescriptor == null)
            {
               // Initializing type descriptor
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICalibrationParameterValueSetObjectRef));
               _typeDescriptor.XsdName = "ICalibrationParameterValueSetObjectRef";
               _typeDescriptor.QualifiedName = "CalibrationParameterValueSetRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CalibrationParameterValueSet";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
			   // Reading this class's own TypeDescriptor here does not recurse endlessly:
			   // _typeDescriptor is already non-null, so the getter returns the half-built
			   // descriptor and the type lists itself among its realized interfaces.
			   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICalibrationParameterValueSetObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				 
			   torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorDest.Name = "Dest";
				   propertyDescriptorDest.XsdName = "DEST";
				   propertyDescriptorDest.Description = "Attribute DEST.";
				   
				  // Reading ICalibrationParameterValueSetHelper.TypeDescriptor may build that
				  // descriptor now if it has not been read before.
				  propertyDescriptorDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICalibrationParameterValueSetHelper.TypeDescriptor);
				   
				   // Bounds of 1 and 1 make Dest required and single-valued.
				   propertyDescriptorDest.LowerMultiplicity = 1;
				   propertyDescriptorDest.UpperMultiplicity = 1;
				   propertyDescriptorDest.LifeCycleStatus = "valid";
				  
            }
            return _typeDescriptor;
         }
      }
   }
}
