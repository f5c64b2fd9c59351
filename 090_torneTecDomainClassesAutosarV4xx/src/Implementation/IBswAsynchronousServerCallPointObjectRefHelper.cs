/*
 * Builds and caches on first read the descriptor for the reference interface
 * IBswAsynchronousServerCallPointObjectRef. Its one required property, Dest, takes its type from
 * IBswAsynchronousServerCallPointHelper. The first read here therefore also builds that descriptor
 * if it is not already cached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswAsynchronousServerCallPointObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBswAsynchronousServerCallPointObjectRef
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBswAsynchronousServerCallPointObjectRef));
					_typeDescriptor.XsdName = "IBswAsynchronousServerCallPointObjectRef";
					_typeDescriptor.QualifiedName = "BswAsynchronousServerCallPointRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     BswAsynchronousServerCallPoint";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This returns the instance assigned above, so the descriptor lists itself
					// without recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// create the IPropertyDescriptor for Dest
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "Dest";
					pd0.XsdName = "DEST";
					pd0.Description = @"Attribute DEST.";
					pd0.TypeDescriptors.Add(IBswAsynchronousServerCallPointHelper.TypeDescriptor);
					// A lower and upper multiplicity of 1 make Dest mandatory and single, so the
					// descriptor declares exactly one target per reference.
					pd0.LowerMultiplicity = 1;
					pd0.UpperMultiplicity = 1;
					pd0.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
