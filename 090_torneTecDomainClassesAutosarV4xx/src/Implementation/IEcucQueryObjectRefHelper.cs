/*
 * Lazily builds and caches the descriptor for a reference whose target must be an EcucQuery. It
 * realizes itself, the foundation and V4xx reference interfaces and the base object interface. It
 * declares one required Dest property typed by IEcucQueryHelper's descriptor, so the first read
 * also triggers that helper's build.
 */
using System;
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
    /// Provides the properties of the IEcucQueryObjectRef type.
    /// </summary>
    public class IEcucQueryObjectRefHelper
    {
        /// <summary>
        /// Null until the first read; it then holds the one descriptor returned to every caller.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucQueryObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is set before the self-entry below reads this getter again, so
                    // that read returns this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucQueryObjectRef));
                    _typeDescriptor.XsdName = @"IEcucQueryObjectRef";
                    // The qualified name ends in Ref rather than ObjectRef, so it differs from the
                    // XSD name in more than the leading I.
                    _typeDescriptor.QualifiedName = @"EcucQueryRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     EcucQuery";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region Dest

                    // Dest holds the reference target; the query descriptor is its one allowed
                    // type.
                    IPropertyDescriptor DestPropertyDescriptor;
                    DestPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    DestPropertyDescriptor.Name = @"Dest";
                    DestPropertyDescriptor.XsdName = @"DEST";
                    DestPropertyDescriptor.Description = @"Attribute DEST.";
                    DestPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucQueryHelper.TypeDescriptor);
                    // 1..1: unlike the optional properties in the other helpers, Dest must be
                    // present exactly once on every such reference.
                    DestPropertyDescriptor.LowerMultiplicity = 1;
                    DestPropertyDescriptor.UpperMultiplicity = 1;
                    DestPropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                }

                // The same instance is returned on every call after the first.
                return _typeDescriptor;
            }
        }
    }
}
