/*
 * Describes the IEcucParameterDerivationFormula interface as metadata: a descriptor naming the
 * type, listing the interfaces it realizes, and declaring one list property whose items may be
 * query references, string-wrapped query references or strings. The descriptor is built on the
 * first read of TypeDescriptor and stored in a static field, so every later read returns the same
 * instance. Building it reads the TypeDescriptor of other helpers, and each of those builds its
 * own descriptor lazily, so the first access here can cascade through several helpers.
 */
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using IAutosarObjectRefHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the properties of the IEcucParameterDerivationFormula type.
    /// </summary>
    public class IEcucParameterDerivationFormulaHelper
    {
        /// <summary>
        /// Null until the first get. It is set once there and never reset within this class.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucParameterDerivationFormula.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                // The build runs only on first use; later calls skip straight to the return.
                if (_typeDescriptor is null)
                {
                    // Assigned before anything else is filled in. The self-reference below, and
                    // any nested getter that loops back here, then find a non-null field and get
                    // the partly built instance instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParameterDerivationFormula));
                    _typeDescriptor.XsdName = @"IEcucParameterDerivationFormula";
                    _typeDescriptor.QualifiedName = @"IEcucParameterDerivationFormula";
                    _typeDescriptor.Description = @"This formula is intended to specify how an ecu parameter can be derived from other information in the Autosar Templates.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The type lists itself among its realized interfaces. This read re-enters the
                    // getter, which returns the instance already stored by the assignment above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDerivationFormulaHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region MixedContentItems

                    IPropertyDescriptor MixedContentItemsPropertyDescriptor;
                    MixedContentItemsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    MixedContentItemsPropertyDescriptor.Name = @"MixedContentItems";
                    MixedContentItemsPropertyDescriptor.XsdName = @"MixedContentItems";
                    MixedContentItemsPropertyDescriptor.Description = @"Mixed content collection. Valid element types are:     EcucQueryObjectRef     EcucQueryStringObjectRef     StringObject";
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucQueryObjectRefHelper.TypeDescriptor);
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucQueryStringObjectRefHelper.TypeDescriptor);
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IStringObjectHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of int.MaxValue make the list optional
                    // and unbounded: it may hold zero, one or any number of reference and string
                    // items.
                    MixedContentItemsPropertyDescriptor.LowerMultiplicity = 0;
                    MixedContentItemsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    MixedContentItemsPropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                }

                return _typeDescriptor;
            }
        }
    }
}
