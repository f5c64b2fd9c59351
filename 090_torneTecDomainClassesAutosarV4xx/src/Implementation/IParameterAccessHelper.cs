/*
 * Lazily builds and caches the type descriptor for the ParameterAccess metatype. It sets names,
 * description, life-cycle status and eleven realized interface descriptors. It then defines two
 * optional single-valued properties typed by other helpers' descriptors: AccessedParameter by the
 * parameter reference descriptor, and SwDataDefProps by the SwDataDefProps descriptor. The field
 * is assigned before it is filled, so the self-reference resolves, and the first read may build
 * those other descriptors as well.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>A static helper class for metatype <see cref="IParameterAccess"/>.</summary>
	public class IParameterAccessHelper
	{
		#region TypeDescriptor

		/// <summary>
		/// Null before the first read, then the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Type descriptor for metatype <see cref="IParameterAccess"/>.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The setup runs only while the field is null; every later read returns at once.
				if (_typeDescriptor == null)
				{
					//--- Type descriptor for metatype IParameterAccess ------
					_typeDescriptor = new TypeDescriptor(typeof(IParameterAccess));
					_typeDescriptor.XsdName = "IParameterAccess";
					_typeDescriptor.QualifiedName = "ParameterAccess";
					_typeDescriptor.Description = "The presence of a ParameterAccess implies that a RunnableEntity needs access to a ParameterDataPrototype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Returns the already assigned field, so the descriptor lists itself without
					// recursion.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// pd is reassigned to each AddNew result before that entry is filled in.
					IPropertyDescriptor pd;
					// ============ AccessedParameter ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "AccessedParameter";
					pd.XsdName = "ACCESSED-PARAMETER";
					pd.QualifiedName = "ParameterAccess.accessedParameter";
					pd.Description = "Reference to the accessed calibration parameter.";
					// Types AccessedParameter by the IAutosarParameterRef descriptor; reading it
					// here builds that descriptor if it does not yet exist.
					pd.TypeDescriptors.Add(IAutosarParameterRefHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

					// ============ SwDataDefProps ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "SwDataDefProps";
					pd.XsdName = "SW-DATA-DEF-PROPS";
					pd.QualifiedName = "ParameterAccess.swDataDefProps";
					pd.Description = "This allows denote instance and access specific properties, mainly input values and common axis.";
					// Reading this helper may build the SwDataDefProps descriptor during this
					// setup.
					pd.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					// Only this property sets IsSplitable and a Splitkey. The key, swDataDefProps,
					// matches the last segment of the QualifiedName
					// ParameterAccess.swDataDefProps.
					pd.IsSplitable = true;
					pd.Splitkey = "swDataDefProps";
					pd.LifeCycleStatus = "valid";

				} // end if (_typeDescriptor == null)
				// Returns the cached descriptor.
				return _typeDescriptor;
			}
		} // end property TypeDescriptor

		#endregion // TypeDescriptor

	} // end class IParameterAccessHelper
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
