/*
 * Builds and caches, on first read, the descriptor for the deferred application data type
 * interface, whose status is set to draft. It is the only helper shown that sets
 * RecommendedPackage. Its realized interface list copies the fourteen entries of
 * IApplicationDataTypeHelper and inserts that helper's descriptor ahead of them. Reading this
 * descriptor therefore forces the application data type descriptor to be built as well.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides information about the object type IApplicationDeferredDataType.
	/// </summary>
	public class IApplicationDeferredDataTypeHelper
	{
		
		/// <summary>
		/// Null until the first read; afterwards it holds the descriptor that every call returns.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor server for this type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field has to be set before the first Add, because that Add reads
					// TypeDescriptor again and must find this object rather than null.
					_typeDescriptor = new TypeDescriptor(typeof(IApplicationDeferredDataType));
					_typeDescriptor.XsdName = "IApplicationDeferredDataType";
					_typeDescriptor.QualifiedName="ApplicationDeferredDataType";
					_typeDescriptor.Description = "A placeholder data type in which the precise application data type is deferred to a later stage.";
					_typeDescriptor.IsInterface=true;
					// The suggested package for elements of this type; none of the other helpers
					// shown set this property.
					_typeDescriptor.RecommendedPackage="ApplicationDataTypes";
					// The status is "draft" here, while every other type-level status in these
					// helpers is "valid".
					_typeDescriptor.LifeCycleStatus="draft";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading IApplicationDataTypeHelper.TypeDescriptor builds that descriptor if
					// no caller has yet. The entries after it repeat that helper's own list in the
					// same order.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				}
				return _typeDescriptor;
			}
		}
		
	}
	
}
