namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region TypeDescriptor 'IDiagnosticSovdMethodObjectRefHelper'

    /// <summary>
    /// Generated class that provides helper methods for the element with the generated wrapper interface <see cref="IDiagnosticSovdMethodObjectRef"/>.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.CodeDom.Compiler.GeneratedCode("Skeleton_Implementation_TypeDescriptorHelper.tmpl", "1.0")]
    public class IDiagnosticSovdMethodObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Provides type information (attributes and properties) for instances of type <see cref="IDiagnosticSovdMethodObjectRef"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdMethodObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticSovdMethodObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdMethodRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticSovdMethod";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdMethodObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    var attribDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribDest.Name = "Dest";
                    attribDest.XsdName = "DEST";
                    attribDest.Description = "Attribute DEST.";
                    attribDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdMethodHelper.TypeDescriptor);
                    attribDest.LowerMultiplicity = 1;
                    attribDest.UpperMultiplicity = 1;
                    attribDest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }

    #endregion
}
