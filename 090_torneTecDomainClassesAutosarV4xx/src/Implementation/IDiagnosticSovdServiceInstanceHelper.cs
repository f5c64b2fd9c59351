namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region TypeDescriptor 'IDiagnosticSovdServiceInstanceHelper'

    /// <summary>
    /// Generated class that provides helper methods for the element with the generated wrapper interface <see cref="IDiagnosticSovdServiceInstance"/>.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.CodeDom.Compiler.GeneratedCode("Skeleton_Implementation_TypeDescriptorHelper.tmpl", "1.0")]
    public class IDiagnosticSovdServiceInstanceHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Provides type information (attributes and properties) for instances of type <see cref="IDiagnosticSovdServiceInstance"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdServiceInstance));
                    _typeDescriptor.XsdName = "IDiagnosticSovdServiceInstance";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdServiceInstance";
                    _typeDescriptor.Description = "This abstract class serves as the base class for the configuration of SOVD service instances.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    var refMethodRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    refMethodRef.Name = "MethodRef";
                    refMethodRef.XsdName = "METHOD-REF";
                    refMethodRef.QualifiedName = "DiagnosticSovdServiceInstance.method";
                    refMethodRef.Description = "This reference identifies the applicable SOVD method. [LifeCycleStatus = CANDIDATE!!!]";
                    refMethodRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdMethodObjectRefHelper.TypeDescriptor);
                    refMethodRef.LowerMultiplicity = 0;
                    refMethodRef.UpperMultiplicity = 1;
                    refMethodRef.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }

    #endregion
}
