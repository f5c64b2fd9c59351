/*
 * Lazily builds and caches the metadata descriptor for IModeSwitchedAckRequest, returning the
 * cached object on later reads. It realizes two interfaces, itself and IAutosarObject, and
 * declares one optional Timeout property that has no type descriptor attached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>Data accessor class for interface IModeSwitchedAckRequest.</summary>
    public class IModeSwitchedAckRequestHelper {
		
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Type descriptor for IModeSwitchedAckRequest.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// Assigning the field before reading IAutosarObjectHelper makes a re-entrant
					// lookup of this type return this object instead of building it again.
					_typeDescriptor = new TypeDescriptor(typeof(IModeSwitchedAckRequest));
					_typeDescriptor.XsdName = "IModeSwitchedAckRequest";
					_typeDescriptor.QualifiedName = "ModeSwitchedAckRequest";
					_typeDescriptor.Description = "Requests acknowledgements that a mode switch has been proceeded successfully";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Timeout is added without any TypeDescriptors entry, so its type list is
					// empty. Its bounds of 0..1 make it optional and single-valued.
					property.Name = "Timeout";
					property.XsdName = "TIMEOUT";
					property.QualifiedName = "ModeSwitchedAckRequest.timeout";
					property.Description = "Number of seconds before an error is reported or in case of allowed redundancy, th" +
						"e value is sent again.";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
