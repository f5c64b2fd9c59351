namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region TypeDescriptor 'IDiagnosticSovdMethodPrimitiveHelper'

    /// <summary>
    /// Generated class that provides helper methods for the element with the generated wrapper interface <see cref="IDiagnosticSovdMethodPrimitive"/>.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.CodeDom.Compiler.GeneratedCode("Skeleton_Implementation_TypeDescriptorHelper.tmpl", "1.0")]
    public class IDiagnosticSovdMethodPrimitiveHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Provides type information (attributes and properties) for instances of type <see cref="IDiagnosticSovdMethodPrimitive"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdMethodPrimitive));
                    _typeDescriptor.XsdName = "IDiagnosticSovdMethodPrimitive";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdMethodPrimitive";
                    _typeDescriptor.Description = "This meta-class represents a primitive operation inside a DiagnosticSovdMethod.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdMethodPrimitiveHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    var refAccessPermissionRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    refAccessPermissionRef.Name = "AccessPermissionRef";
                    refAccessPermissionRef.XsdName = "ACCESS-PERMISSION-REF";
                    refAccessPermissionRef.QualifiedName = "DiagnosticSovdMethodPrimitive.accessPermission";
                    refAccessPermissionRef.Description = "This reference identifes the applicable access permission. [LifeCycleStatus = CANDIDATE!!!]";
                    refAccessPermissionRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAccessPermissionObjectRefHelper.TypeDescriptor);
                    refAccessPermissionRef.LowerMultiplicity = 0;
                    refAccessPermissionRef.UpperMultiplicity = 1;
                    refAccessPermissionRef.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }

    #endregion
}
