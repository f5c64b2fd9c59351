/*
 * Creates the descriptor for the IServiceEventDeploymentObjectRef reference interface on first
 * access and caches it. The descriptor realizes the generic reference descriptors and declares one
 * Dest property, whose allowed target types come from the three event deployment helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IServiceEventDeploymentObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IServiceEventDeploymentObjectRef));
					_typeDescriptor.XsdName = "IServiceEventDeploymentObjectRef";
					_typeDescriptor.QualifiedName = "ServiceEventDeploymentRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DdsEventDeployment     SomeipEventDeployment     UserDefinedEventDeployment";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is already assigned, this getter call returns the instance
					// under construction, so the descriptor is added to its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = @"Attribute DEST.";
					// Dest receives three candidate target descriptors, stored in the order they
					// are added here. Each of them is built by its helper on first read.
					propertyDescriptor.TypeDescriptors.Add(IDdsEventDeploymentHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IUserDefinedEventDeploymentHelper.TypeDescriptor);
					// With both bounds at 1, Dest is required and holds exactly one target.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
