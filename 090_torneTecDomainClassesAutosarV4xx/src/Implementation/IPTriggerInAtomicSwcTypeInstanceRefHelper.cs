/*
 * Builds the type descriptor for the IPTriggerInAtomicSwcTypeInstanceRef interface once and caches
 * it. The descriptor holds its names, interface flag, life-cycle status, a list of realized
 * interface descriptors and two optional reference properties. The static getter creates the
 * descriptor on the first read and fills it in. Every later read gets the same cached object.
 * Filling it in reads the TypeDescriptor getters of other helpers, so those descriptors are built
 * as a side effect.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;

	/// <summary>This helper class provides functionality related to interface IPTriggerInAtomicSwcTypeInstanceRef. Do not use this class directly.</summary>
	public class IPTriggerInAtomicSwcTypeInstanceRefHelper
	{
		#region Type descriptors
		
		/// <summary>
		/// Holds the cached descriptor. It is null until the first read of TypeDescriptor, and
		/// nothing in this class resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Provides type information for the IPTriggerInAtomicSwcTypeInstanceRef type.</summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_Name(System.String)", Justification="Member names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			    // Only a read that finds the field null builds the descriptor. Every read after
			    // that goes straight to the return.
			    if( _typeDescriptor == null)  
			    {
			        // The field is assigned before any property is set so that the self-reference
			        // added to RealizedInterfaceDescriptors below finds a non-null value. If this
			        // assignment came later, that nested read would re-enter this branch and
			        // recurse without end.
			        _typeDescriptor = new TypeDescriptor(typeof (IPTriggerInAtomicSwcTypeInstanceRef));
			        _typeDescriptor.XsdName = "IPTriggerInAtomicSwcTypeInstanceRef";
			        _typeDescriptor.QualifiedName = "PTriggerInAtomicSwcTypeInstanceRef";
			        _typeDescriptor.Description = "Interface for class PTriggerInAtomicSwcTypeInstanceRef.";
			        _typeDescriptor.IsInterface = true;
			        _typeDescriptor.LifeCycleStatus = "valid";
			        // This reads the same getter again. Because the field is already set, the
			        // nested read returns the partly built descriptor, so the descriptor lists
			        // itself as its first realized interface.
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerInAtomicSwcInstanceRefHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			        // AddNew yields a fresh property descriptor, which the following lines fill
			        // in. With multiplicity 0 to 1 the property is an optional single value.
			        IPropertyDescriptor p11 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p11.Name = "ContextPPortRef";
			        p11.XsdName = "CONTEXT-P-PORT-REF";
			        p11.QualifiedName = "PTriggerInAtomicSwcTypeInstanceRef.contextPPort";
			        // The property's allowed type is the port-prototype reference helper's
			        // descriptor. Reading it here builds that descriptor if it does not exist yet.
			        p11.TypeDescriptors.Add(IAbstractProvidedPortPrototypeObjectRefHelper.TypeDescriptor);
			        p11.LowerMultiplicity = 0;
			        p11.UpperMultiplicity = 1;
			        p11.LifeCycleStatus = "valid";
			        // The second property uses the same pattern and the same 0 to 1 multiplicity.
			        // Its allowed type comes from the trigger reference helper.
			        IPropertyDescriptor p12 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p12.Name = "TargetTriggerRef";
			        p12.XsdName = "TARGET-TRIGGER-REF";
			        p12.QualifiedName = "PTriggerInAtomicSwcTypeInstanceRef.targetTrigger";
			        p12.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
			        p12.LowerMultiplicity = 0;
			        p12.UpperMultiplicity = 1;
			        p12.LifeCycleStatus = "valid";
			    }
			    // Returns the cached instance. Every caller shares this one object, and its
			    // members are settable.
			    return _typeDescriptor;
			}
		}
		
		#endregion

	}
}
