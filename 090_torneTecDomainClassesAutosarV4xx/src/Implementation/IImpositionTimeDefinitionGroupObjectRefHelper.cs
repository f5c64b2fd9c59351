/*
 * Builds and caches on first read the shared descriptor for
 * IImpositionTimeDefinitionGroupObjectRef, a reference whose one required Dest property points at
 * the imposition time definition group descriptor. Reading that descriptor builds it too, if it is
 * not yet cached.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IImpositionTimeDefinitionGroupObjectRefHelper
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
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImpositionTimeDefinitionGroupObjectRef));
					_typeDescriptor.XsdName = @"IImpositionTimeDefinitionGroupObjectRef";
					// The QualifiedName ends in Ref, while the XsdName ends in ObjectRef.
					_typeDescriptor.QualifiedName = @"ImpositionTimeDefinitionGroupRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ImpositionTimeDefinitionGroup";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					// add semantic parent interface descriptor
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImpositionTimeDefinitionGroupObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					//create property descriptors
					IPropertyDescriptor pd;
					
					// Dest
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest is the only property here that sets no QualifiedName.
					pd.Name = @"Dest";
					pd.XsdName = @"DEST";
					pd.Description = @"Attribute DEST.";
					pd.TypeDescriptors.Add(IImpositionTimeDefinitionGroupHelper.TypeDescriptor);
					// Lower and upper bounds of 1 make Dest mandatory, with exactly one target.
					pd.LowerMultiplicity = 1;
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
