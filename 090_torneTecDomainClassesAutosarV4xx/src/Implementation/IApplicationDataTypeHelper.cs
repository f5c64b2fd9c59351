/*
 * Builds one shared descriptor for the application data type interface on the first read and
 * caches it in a static field for every later read. The getter sets the names, description,
 * interface flag and status. It then lists the realized interfaces by reading each related
 * helper's own TypeDescriptor property, which builds that helper's descriptor on demand. The list
 * starts with this descriptor itself, followed by fourteen others.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides information about the object type IApplicationDataType.
	/// </summary>
	public class IApplicationDataTypeHelper
	{
		
		/// <summary>
		/// Null until TypeDescriptor is first read; after that it holds the single descriptor that
		/// every caller gets back.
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
					// The field must be assigned before any Add below. The self reference in the
					// first Add reads TypeDescriptor again, finds the field already set and gets
					// this object back instead of re-entering this block and recursing without
					// end.
					_typeDescriptor = new TypeDescriptor(typeof(IApplicationDataType));
					_typeDescriptor.XsdName = "IApplicationDataType";
					_typeDescriptor.QualifiedName="ApplicationDataType";
					_typeDescriptor.Description = "ApplicationDataType defines a data type from the application point of view. Especially it should be used whenever something \"physical\" is at stake. An ApplicationDataType represents a set of values as seen in the application model, such as measurement units. It does not consider implementation details such as bit-size, endianess, etc. It should be possible to model the application level aspects of a VFB system by using ApplicationDataTypes only.";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";

					// Puts this descriptor into its own realized list, so the list names the type
					// itself as well as the fourteen interfaces added after it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
					// Each of these reads may build another helper's descriptor on the spot, so
					// the first call here can set up a whole chain of descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				}
				return _typeDescriptor;
			}
		}
		
	}
	
}
