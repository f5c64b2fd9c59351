/*
 * Builds and caches on first read the descriptor for the reference interface
 * IBswAsynchronousServerCallResultPointObjectRef. Its single required Dest property targets the
 * result-point descriptor. That descriptor in turn needs the call-point reference and call-point
 * descriptors, so the first read here can build all three through their helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswAsynchronousServerCallResultPointObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBswAsynchronousServerCallResultPointObjectRef
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBswAsynchronousServerCallResultPointObjectRef));
					_typeDescriptor.XsdName = "IBswAsynchronousServerCallResultPointObjectRef";
					_typeDescriptor.QualifiedName = "BswAsynchronousServerCallResultPointRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     BswAsynchronousServerCallResultPoint";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This returns the instance just stored, so the descriptor lists itself and no
					// recursion occurs.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// create the IPropertyDescriptor for Dest
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "Dest";
					pd0.XsdName = "DEST";
					pd0.Description = @"Attribute DEST.";
					// Dest accepts only the result-point type, with a multiplicity of exactly 1.
					pd0.TypeDescriptors.Add(IBswAsynchronousServerCallResultPointHelper.TypeDescriptor);
					pd0.LowerMultiplicity = 1;
					pd0.UpperMultiplicity = 1;
					pd0.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
