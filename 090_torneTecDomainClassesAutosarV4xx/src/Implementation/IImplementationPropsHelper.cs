/*
 * Builds and caches on first read the shared descriptor for the IImplementationProps interface,
 * which has a single optional Symbol property typed by the C identifier descriptor. The field is
 * assigned before its parents are added, so the getter's reference to itself returns the partly
 * filled object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IImplementationPropsHelper
	{
		#region Type Descriptor Objects
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{		
				// construct the object within the getter if it has not been created already
				if (_typeDescriptor == null)
				{
					// create the interface descriptor object
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImplementationProps));
					// XsdName keeps the leading I, and QualifiedName is ImplementationProps
					// without it.
					_typeDescriptor.XsdName = @"IImplementationProps";
					_typeDescriptor.QualifiedName = @"ImplementationProps";
					_typeDescriptor.Description = @"Defines a symbol to be used as (depending on the concrete case) either a complete replacement or a prefix when generating code artifacts.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					// add semantic parent interface descriptor
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					//create property descriptors
					IPropertyDescriptor pd;
					
					// Symbol
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Symbol";
					pd.XsdName = @"SYMBOL";
					pd.QualifiedName = @"ImplementationProps.symbol";
					pd.Description = @"The symbol to be used as (depending on the concrete case) either a complete replacement or a prefix.";
					pd.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
					// Bounds of 0 and 1 mean Symbol is optional and holds at most one value.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";

					
					
				}
				// Returns the cached descriptor on every read.
				return _typeDescriptor;
			}
		}
		#endregion
    }
}
