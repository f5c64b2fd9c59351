/*
 * Lazily builds and caches the descriptor for a packageable set of destination URI definitions. It
 * realizes itself, GalroDorElementHelper's descriptor and ten further interface descriptors, and
 * declares one list property. The property reuses IEcucDestinationUriDefHelper's cached
 * descriptor, so this set and the reference type point at the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IEcucDestinationUriDefSetHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set first so that the nested TypeDescriptor read on the next
					// Add returns this object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDestinationUriDefSet));
					_typeDescriptor.XsdName = "IEcucDestinationUriDefSet";
					_typeDescriptor.QualifiedName = "EcucDestinationUriDefSet";
					_typeDescriptor.Description = "This class represents a list of EcucDestinationUriDefs.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
					IPropertyDescriptor p;
					p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "DestinationUriDefs";
					p.XsdName = "DESTINATION-URI-DEFS";
					p.QualifiedName = "EcucDestinationUriDefSet.destinationUriDef";
					p.Description = "This is one particular EcucDestinationUriDef.";
					p.TypeDescriptors.Add(IEcucDestinationUriDefHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of Int32.MaxValue let the set be empty
					// or hold any number of definitions.
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = Int32.MaxValue;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
