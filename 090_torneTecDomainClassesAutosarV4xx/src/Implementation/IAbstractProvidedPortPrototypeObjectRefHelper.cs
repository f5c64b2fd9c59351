/*
 * Lazily builds and caches the descriptor for the reference interface whose target is a provided
 * port prototype. It realizes the general reference and object descriptors and has one Dest
 * property that may point at either of two port-prototype types. Like the other helpers, it
 * assigns the field before filling it, so its self-reference returns the object being built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAbstractProvidedPortPrototypeObjectRefHelper
	{	
        #region Fields

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {				
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IAbstractProvidedPortPrototypeObjectRef));

					_typeDescriptor.XsdName = @"IAbstractProvidedPortPrototypeObjectRef";
					_typeDescriptor.QualifiedName = @"AbstractProvidedPortPrototypeRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     PPortPrototype     PrPortPrototype";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					#region RealizedInterfaceDescriptors

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion

					#region PropertyDescriptors

						// Unlike the properties of the non-reference descriptors, Dest is given no
						// QualifiedName.
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"Dest";
						pd.XsdName = @"DEST";
						pd.Description = @"Attribute DEST.";
						pd.TypeDescriptors.Add(IPPortPrototypeHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IPrPortPrototypeHelper.TypeDescriptor);
						// Multiplicity 1..1: the reference always carries exactly one target.
						pd.LowerMultiplicity = 1;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					#endregion
				}
                
				return _typeDescriptor;
            }
        }
        #endregion

	}
}
