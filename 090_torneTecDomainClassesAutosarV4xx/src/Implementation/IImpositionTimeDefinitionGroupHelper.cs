/*
 * Builds and caches on first read the shared descriptor for the IImpositionTimeDefinitionGroup
 * interface: its names and description, twelve realized interface descriptors, and one list
 * property holding imposition times. Building it also reads IImpositionTimeHelper.TypeDescriptor,
 * which builds that descriptor if it does not yet exist. The field is assigned before anything is
 * added, so nested reads of this getter see the same object under construction.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta class represents the ability to define the imposition times and properties of one particular imposition time.
    /// </summary>
    public class IImpositionTimeDefinitionGroupHelper
	{
		#region Type Descriptor Objects
		/// <summary>
		/// Null until the first read; afterwards it holds the single shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{		
				// construct the object within the getter if it has not been created already
				if (_typeDescriptor == null)
				{
					// create the interface descriptor object
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImpositionTimeDefinitionGroup));
					_typeDescriptor.XsdName = @"IImpositionTimeDefinitionGroup";
					_typeDescriptor.QualifiedName = @"ImpositionTimeDefinitionGroup";
					_typeDescriptor.Description = @"This meta class represents the ability to define the imposition times and properties of one particular imposition time.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					// add semantic parent interface descriptor
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImpositionTimeDefinitionGroupHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					//create property descriptors
					IPropertyDescriptor pd;
					
					// ImpositionTimes
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"ImpositionTimes";
					pd.XsdName = @"IMPOSITION-TIMES";
					pd.QualifiedName = @"ImpositionTimeDefinitionGroup.impositionTime";
					pd.Description = @"Describes a single imposition time of this imposition time definition group.";
					pd.TypeDescriptors.Add(IImpositionTimeHelper.TypeDescriptor);
					// The bounds 0 and int.MaxValue make ImpositionTimes an optional, unbounded
					// list whose entries are described by the imposition time descriptor.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.LifeCycleStatus = @"valid";

					
					
				}
				// Returns the cached descriptor whether it was built on this call or earlier.
				return _typeDescriptor;
			}
		}
		#endregion
    }
}
