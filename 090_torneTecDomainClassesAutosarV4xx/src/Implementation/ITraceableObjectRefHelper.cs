/*
 * Lazily builds and caches the metadata descriptor for ITraceableObjectRef, the reference type
 * used by Traceable.TraceRefs. Besides itself, it realizes the generic object-reference, ref and
 * base object descriptors. Its single property Dest names every type the reference may point to,
 * one helper descriptor per target type in the description's list. Each target getter is read
 * during the build, so the first access here can cascade into building many constraint,
 * event-triggering and traceable descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    public class ITraceableObjectRefHelper
    {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the ancestor and Dest lists are filled. Target
                    // helpers that loop back here, for example ITraceableTableHelper reaching it
                    // through ITraceableHelper, therefore get this instance rather than starting a
                    // second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITraceableObjectRef));
                    _typeDescriptor.XsdName = @"ITraceableObjectRef";
                    _typeDescriptor.QualifiedName = @"TraceableRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     AgeConstraint     ArbitraryEventTriggering     BurstPatternEventTriggering     ConcretePatternEventTriggering     ExecutionOrderConstraint     ExecutionTimeConstraint     LatencyTimingConstraint     OffsetTimingConstraint     PeriodicEventTriggering     SporadicEventTriggering     StructuredReq     SynchronizationPointConstraint     SynchronizationTimingConstraint     TraceableTable     TraceableText";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Ancestors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    { // Dest
                        // Only Name, XsdName and Description are set for Dest, with no
                        // QualifiedName, unlike the named properties in the other helpers.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        iPropertyDescriptor.Name = @"Dest";
                        iPropertyDescriptor.XsdName = @"DEST";
                        iPropertyDescriptor.Description = @"Attribute DEST.";
                        // Fifteen target descriptors are added in the same alphabetical order as
                        // the Description string. Adding or removing an allowed target means
                        // changing both this list and that text.
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAgeConstraintHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArbitraryEventTriggeringHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBurstPatternEventTriggeringHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConcretePatternEventTriggeringHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutionOrderConstraintHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutionTimeConstraintHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILatencyTimingConstraintHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOffsetTimingConstraintHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPeriodicEventTriggeringHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISporadicEventTriggeringHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStructuredReqHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISynchronizationPointConstraintHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISynchronizationTimingConstraintHelper.TypeDescriptor);
                        // Building the table and text descriptors re-enters ITraceableHelper,
                        // which reads this getter again and receives the instance that is still
                        // being filled.
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTableHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTextHelper.TypeDescriptor);
                        // Lower 1 with upper 1 makes Dest mandatory with exactly one target.
                        iPropertyDescriptor.LowerMultiplicity = 1;
                        iPropertyDescriptor.UpperMultiplicity = 1;
                        iPropertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
