/*
 * Builds and caches the descriptor for the IServiceFieldDeploymentObjectRef reference interface in
 * the same way as the event reference helper. The generic reference descriptors are realized, and
 * one required Dest property lists the descriptors of the three field deployment helpers as its
 * targets.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IServiceFieldDeploymentObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IServiceFieldDeploymentObjectRef));
					_typeDescriptor.XsdName = "IServiceFieldDeploymentObjectRef";
					_typeDescriptor.QualifiedName = "ServiceFieldDeploymentRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DdsFieldDeployment     SomeipFieldDeployment     UserDefinedFieldDeployment";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned, so this returns the instance being built, and
					// the descriptor lists itself as realized.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = @"Attribute DEST.";
					// Each of these three reads builds the corresponding deployment descriptor if
					// it does not exist yet.
					propertyDescriptor.TypeDescriptors.Add(IDdsFieldDeploymentHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(ISomeipFieldDeploymentHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IUserDefinedFieldDeploymentHelper.TypeDescriptor);
					// Both bounds at 1 make Dest mandatory and single-valued, so one reference
					// points to exactly one of the three target kinds above.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
