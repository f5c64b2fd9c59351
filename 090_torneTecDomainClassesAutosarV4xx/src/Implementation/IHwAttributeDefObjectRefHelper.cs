/*
 * Lazily builds and caches in a static field the descriptor for a reference to a hardware
 * attribute definition. Besides the realized reference interfaces, it has a single Dest property
 * whose type is the attribute definition descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
/// <summary>
  /// Interface for object reference. Valid target types are: HwAttributeDef
  /// </summary>
    public class IHwAttributeDefObjectRefHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Interface for object reference. Valid target types are:     HwAttributeDef
        /// </summary>
        public static ITypeDescriptor TypeDescriptor  {
			// As in the other helpers, the field is set before the self-entry is added, so that
			// entry returns the object being built.
			get { if(_typeDescriptor == null) {
		  _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IHwAttributeDefObjectRef));
								_typeDescriptor.XsdName = @"IHwAttributeDefObjectRef";
								_typeDescriptor.QualifiedName = @"HwAttributeDefRef";
								_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     HwAttributeDef";
								_typeDescriptor.IsInterface =  true ;
								_typeDescriptor.LifeCycleStatus = "valid";
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwAttributeDefObjectRefHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						// Dest is the only property here that gets no QualifiedName. With 1..1 it
						// is required exactly once, unlike the optional properties elsewhere.
						p.Name = @"Dest";
						p.XsdName = @"DEST";
						p.Description = @"Attribute DEST.";
						p.TypeDescriptors.Add(IHwAttributeDefHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 1;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
		}
		return _typeDescriptor; }
		}
	}
}
