/*
 * Lazily builds and caches the descriptor for ISoftwareClusterObjectRef, a reference type with one
 * required Dest property that targets the ISoftwareCluster descriptor. The descriptor lists itself
 * and three other descriptors as realized interfaces. The cache field is set first so that the
 * self-reference returns the cached object instead of recursing.
 */
using System.CodeDom.Compiler;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface for object reference. Valid target types are:
	/// 
	///  
	/// SoftwareCluster
	/// </summary>
	public class ISoftwareClusterObjectRefHelper
	{
		static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets type descriptor which represents type ISoftwareClusterObjectRef.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the self-reference on the first
					// RealizedInterfaceDescriptors line. That call therefore returns this instance
					// instead of starting the build again.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterObjectRef));

					_typeDescriptor.XsdName = "ISoftwareClusterObjectRef";
					_typeDescriptor.QualifiedName = "SoftwareClusterRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SoftwareCluster";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "Dest";
					propertyDescriptor1.XsdName = "DEST";
					propertyDescriptor1.Description = @"Attribute DEST.";
					// This read may trigger the whole ISoftwareCluster build if that descriptor
					// has not been built yet.
					propertyDescriptor1.TypeDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor);
					// Bounds of 1 to 1 mean every reference must carry exactly one target. Unlike
					// the other property descriptors in these classes, Dest has no QualifiedName
					// set.
					propertyDescriptor1.LowerMultiplicity = 1;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = @"valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
