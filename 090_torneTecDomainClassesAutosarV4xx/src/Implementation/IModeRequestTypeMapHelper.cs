/*
 * Builds a metadata descriptor for IModeRequestTypeMap the first time it is read, then returns
 * that same cached instance on later reads. The descriptor holds the type's XML and qualified
 * names, a description, the interfaces it realizes and two optional reference properties. The
 * types of those properties come from other helpers' TypeDescriptor properties, so the first read
 * here also starts their lazy construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>Data accessor class for interface IModeRequestTypeMap.</summary>
    public class IModeRequestTypeMapHelper {
		
		/// <summary>
		/// Cached descriptor shared by every caller. It stays null until the first read of
		/// TypeDescriptor fills it in.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Type descriptor for IModeRequestTypeMap.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// The field is assigned before any other helper is read. A re-entrant read
					// during construction therefore gets this same, partly filled object instead
					// of starting a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IModeRequestTypeMap));
					_typeDescriptor.XsdName = "IModeRequestTypeMap";
					_typeDescriptor.QualifiedName = "ModeRequestTypeMap";
					_typeDescriptor.Description = "Specifies a mapping between a ModeDeclarationGroup and an ImplementationDataTyp" +
						"e. This ImplementationDataType shall be used to implement the ModeDeclarationGr" +
						"oup.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first among its realized interfaces, followed by
					// IAutosarObject's descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "ImplementationDataTypeRef";
					property.XsdName = "IMPLEMENTATION-DATA-TYPE-REF";
					property.QualifiedName = "ModeRequestTypeMap.implementationDataType";
					property.Description = "This is the corresponding AbstractImplementationDataType. It shall be modeled along" +
						" the idea of an \"unsigned integer-like\" data type.";
					property.TypeDescriptors.Add(IAbstractImplementationDataTypeObjectRefHelper.TypeDescriptor);
					// Bounds 0..1 make the reference optional and single-valued. ModeGroupRef
					// below uses the same bounds.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
					property2.Name = "ModeGroupRef";
					property2.XsdName = "MODE-GROUP-REF";
					property2.QualifiedName = "ModeRequestTypeMap.modeGroup";
					property2.Description = "This is the corresponding ModeDeclarationGroup.";
					property2.TypeDescriptors.Add(IModeDeclarationGroupObjectRefHelper.TypeDescriptor);
					property2.LowerMultiplicity = 0;
					property2.UpperMultiplicity = 1;
					property2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
