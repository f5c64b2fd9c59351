/*
 * Builds, once and on first request, a metadata descriptor for the reference interface that points
 * at an executable entity. The descriptor records the schema name, the interfaces the type counts
 * as realizing, and a single Dest property whose target may be any of four entity kinds. Later
 * reads return the same cached instance.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutableEntityObjectRefHelper 
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor==null) 
				{
					// The field is assigned before the self-reference below reads TypeDescriptor.
					// That read therefore finds the field non-null and returns this half-built
					// descriptor instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IExecutableEntityObjectRef));
					_typeDescriptor.XsdName = "IExecutableEntityObjectRef";
					_typeDescriptor.QualifiedName = "ExecutableEntityRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswCalledEntity     BswInterruptEntity     BswSchedulableEntity     RunnableEntity";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "Dest";
					p.XsdName = "DEST";
					p.Description = "Attribute DEST.";
					p.TypeDescriptors.Add(IBswCalledEntityHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IBswInterruptEntityHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IBswSchedulableEntityHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IRunnableEntityHelper.TypeDescriptor);
					// A lower and upper bound of 1 make Dest mandatory and single-valued.
					p.LowerMultiplicity = 1;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
