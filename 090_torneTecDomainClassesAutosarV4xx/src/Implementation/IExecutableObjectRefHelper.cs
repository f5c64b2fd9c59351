/*
 * Lazily creates the descriptor for the reference interface whose one required Dest property
 * targets an executable. It links to the executable descriptor from IExecutableHelper and caches
 * the result for all later reads.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutableObjectRefHelper 
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor==null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof(IExecutableObjectRef));
					_typeDescriptor.XsdName = "IExecutableObjectRef";
					_typeDescriptor.QualifiedName = "ExecutableRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     Executable";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The self-reference is harmless because the field was assigned above, so this
					// read returns the descriptor under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "Dest";
					p.XsdName = "DEST";
					p.Description = "Attribute DEST.";
					// Reading IExecutableHelper.TypeDescriptor here builds that helper's
					// descriptor if it has not been built yet.
					p.TypeDescriptors.Add(IExecutableHelper.TypeDescriptor);
					// Dest must occur exactly once.
					p.LowerMultiplicity = 1;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
