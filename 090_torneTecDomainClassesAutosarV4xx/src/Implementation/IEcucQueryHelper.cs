/*
 * Lazily builds and caches the descriptor for IEcucQuery, an identifiable, referrable element that
 * carries at most one query expression. It lists six realized interfaces, itself first, and adds a
 * single property whose type comes from IEcucQueryExpressionHelper. Reading that helper's
 * TypeDescriptor during the build triggers its own lazy construction. The first access here
 * therefore also prepares the expression descriptor and the helpers it names.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using IAutosarObjectRefHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the properties of the IEcucQuery type.
    /// </summary>
    public class IEcucQueryHelper
    {
        /// <summary>
        /// Cache shared by all callers; it is never cleared in this class.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucQuery.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                // The whole build runs once; the null check sends later reads straight to the
                // return.
                if (_typeDescriptor is null)
                {
                    // Stored before the realized-interface list so that the self-entry on the next
                    // lines resolves to this very instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucQuery));
                    _typeDescriptor.XsdName = @"IEcucQuery";
                    _typeDescriptor.QualifiedName = @"EcucQuery";
                    _typeDescriptor.Description = @"Defines a query to the ECUC Description.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-reference: this getter returns the instance assigned above because the
                    // field is already non-null.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region EcucQueryExpression

                    IPropertyDescriptor EcucQueryExpressionPropertyDescriptor;
                    EcucQueryExpressionPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    EcucQueryExpressionPropertyDescriptor.Name = @"EcucQueryExpression";
                    EcucQueryExpressionPropertyDescriptor.XsdName = @"ECUC-QUERY-EXPRESSION";
                    // Links the property to its model path, written as owner class then role:
                    // EcucQuery.ecucQueryExpression.
                    EcucQueryExpressionPropertyDescriptor.QualifiedName = @"EcucQuery.ecucQueryExpression";
                    EcucQueryExpressionPropertyDescriptor.Description = @"This is the EcucQuery used in the calculation formula or the condition formula.";
                    EcucQueryExpressionPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucQueryExpressionHelper.TypeDescriptor);
                    // 0..1: a query may have no expression or exactly one.
                    EcucQueryExpressionPropertyDescriptor.LowerMultiplicity = 0;
                    EcucQueryExpressionPropertyDescriptor.UpperMultiplicity = 1;
                    EcucQueryExpressionPropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                }

                // Returned on every call and built on the first.
                return _typeDescriptor;
            }
        }
    }
}
