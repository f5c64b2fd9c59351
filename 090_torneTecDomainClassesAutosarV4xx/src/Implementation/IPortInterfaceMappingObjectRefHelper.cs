using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of interface IPortInterfaceMappingObjectRef.
    /// </summary>
    /// <remarks>
    /// Do not edit! All changes will be lost during the next interface code generation.
    /// </remarks>
    public class IPortInterfaceMappingObjectRefHelper
    {
        #region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IPortInterfaceMappingObjectRef));
					_typeDescriptor.XsdName = "IPortInterfaceMappingObjectRef";
					_typeDescriptor.QualifiedName = "PortInterfaceMappingRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ClientServerInterfaceMapping     ModeInterfaceMapping     ServiceInterfaceMapping     TriggerInterfaceMapping     VariableAndParameterInterfaceMapping";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "Dest";
					pd0.XsdName = "DEST";
					pd0.Description = "Attribute DEST.";
					pd0.TypeDescriptors.Add(IClientServerInterfaceMappingHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(IModeInterfaceMappingHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(IServiceInterfaceMappingHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(ITriggerInterfaceMappingHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(IVariableAndParameterInterfaceMappingHelper.TypeDescriptor);
					pd0.LowerMultiplicity = 1;
					pd0.UpperMultiplicity = 1;
					pd0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
