/*
 * Builds, once and on first read, the metadata record for the reference type that points at a C++
 * data type context target. The getter creates the descriptor and sets its names and description.
 * It then adds its realized interfaces and a single Dest property whose allowed targets come from
 * three other helpers' descriptors. Those helpers are read during this build, so their own lazily
 * built records are created here if they do not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Interface for object reference. Valid target types are:
    /// 
    ///  
    /// 
    /// - CppImplementationDataTypeElement
    /// 
    /// - CustomCppImplementationDataType
    /// 
    /// - StdCppImplementationDataType.
    /// 
    /// 
    /// </summary>
    /// 
    public class ICppImplementationDataTypeContextTargetObjectRefHelper
	{

		/// <summary>
		/// Stays null until the first read of TypeDescriptor; after that it holds the one shared
		/// descriptor that later reads return.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ICppImplementationDataTypeContextTargetObjectRef));
					_typeDescriptor.XsdName = "ICppImplementationDataTypeContextTargetObjectRef";
					_typeDescriptor.QualifiedName = "CppImplementationDataTypeContextTargetRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CppImplementationDataTypeElement     CustomCppImplementationDataType     StdCppImplementationDataType";
					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned above, so this read of TypeDescriptor returns
					// the instance being built instead of recursing, and the descriptor lists
					// itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					{
						// Dest has no QualifiedName set, unlike most properties in the
						// neighbouring helpers.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Dest";
						propertyDescriptor.XsdName = "DEST";
						propertyDescriptor.Description = "Attribute DEST.";
						propertyDescriptor.TypeDescriptors.Add(ICppImplementationDataTypeElementHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(ICustomCppImplementationDataTypeHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IStdCppImplementationDataTypeHelper.TypeDescriptor);

						// Lower and upper bounds of 1 make Dest required and single-valued.
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
