/*
 * Builds and caches, on first read, the descriptor for the reference interface that points at an
 * application data type. Besides itself it realizes three reference and object interfaces. It
 * declares one property, Dest, whose allowed target types are five application data type
 * descriptors. Each of those comes from its own helper, so reading this descriptor also builds
 * them if no caller has done so yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides information about the object type IApplicationDataTypeObjectRef.
	/// </summary>
	public class IApplicationDataTypeObjectRefHelper
	{
		
		/// <summary>
		/// Null until the first read; afterwards it is the cached result returned by every call.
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
					// Assigned before the Adds so that the self reference below returns this
					// object rather than running the block again.
					_typeDescriptor = new TypeDescriptor(typeof(IApplicationDataTypeObjectRef));
					_typeDescriptor.XsdName = "IApplicationDataTypeObjectRef";
					_typeDescriptor.QualifiedName="ApplicationDataTypeRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ApplicationArrayDataType     ApplicationAssocMapDataType     ApplicationDeferredDataType     ApplicationPrimitiveDataType     ApplicationRecordDataType";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor iPropertyDescriptorDest;
					// AddNew hands back a property descriptor, which the following lines fill in.
					iPropertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorDest.Name = "Dest";
					iPropertyDescriptorDest.XsdName = "DEST";
					iPropertyDescriptorDest.Description = "Attribute DEST.";
					// The five target types appear in the same order as in the Description text
					// above. Each read may build that helper's descriptor at this point.
					iPropertyDescriptorDest.TypeDescriptors.Add(IApplicationArrayDataTypeHelper.TypeDescriptor);
					iPropertyDescriptorDest.TypeDescriptors.Add(IApplicationAssocMapDataTypeHelper.TypeDescriptor);
					iPropertyDescriptorDest.TypeDescriptors.Add(IApplicationDeferredDataTypeHelper.TypeDescriptor);
					iPropertyDescriptorDest.TypeDescriptors.Add(IApplicationPrimitiveDataTypeHelper.TypeDescriptor);
					iPropertyDescriptorDest.TypeDescriptors.Add(IApplicationRecordDataTypeHelper.TypeDescriptor);
					// A lower and upper multiplicity of 1 makes Dest required and single-valued: a
					// reference always has exactly one target.
					iPropertyDescriptorDest.LowerMultiplicity=1;
					iPropertyDescriptorDest.UpperMultiplicity=1;
					iPropertyDescriptorDest.LifeCycleStatus="valid";

				}
				return _typeDescriptor;
			}
		}
		
	}
	
}
