/*
 * Builds and caches on first read the shared descriptor for the IImpositionTime interface, setting
 * its names, description and eight realized interface descriptors but adding no properties of its
 * own. IImpositionTimeDefinitionGroupHelper uses this descriptor as the element type of its
 * ImpositionTimes list.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta class represents one particular imposition time.
    /// </summary>
    public class IImpositionTimeHelper
	{
		#region Type Descriptor Objects
		/// <summary>
		/// Null until the first read; afterwards it holds the one instance every caller receives.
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
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImpositionTime));
					_typeDescriptor.XsdName = @"IImpositionTime";
					_typeDescriptor.QualifiedName = @"ImpositionTime";
					_typeDescriptor.Description = @"This meta class represents one particular imposition time.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					// add semantic parent interface descriptor
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImpositionTimeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
				}
				// No property descriptors are added, so PropertyDescriptors holds only what the
				// TypeDescriptor constructor put there.
				return _typeDescriptor;
			}
		}
		#endregion
    }
}
