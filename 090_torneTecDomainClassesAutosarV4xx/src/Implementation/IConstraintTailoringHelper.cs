/*
 * Builds the descriptor for the IConstraintTailoring interface on first read, then caches it. The
 * build stores the new descriptor in the static field and sets its XSD name, qualified name,
 * description, interface flag and status. It then links eleven realized-interface descriptors, its
 * own first, and adds one optional reference property. Each linked descriptor comes from another
 * helper's TypeDescriptor property, so the first read here can also trigger the first build of
 * those helpers. Later reads skip all of this.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IConstraintTailoringHelper
{
    /// <summary>
    /// Static cache of the built descriptor; null means it has not been built yet.
    /// </summary>
    static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // A non-null field stops a second build, even when the descriptor is still being filled in
        // further up the call stack.
        if(_typeDescriptor == null)
        {
          // The field must hold the new instance before the realized-interface links run. The
          // first link reads this same property and would otherwise start the build again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConstraintTailoring));
          _typeDescriptor.XsdName = @"IConstraintTailoring";
          _typeDescriptor.QualifiedName = @"ConstraintTailoring";
          // The description text is stored as given; nothing in this helper acts on the scope or
          // severity it mentions.
          _typeDescriptor.Description = @"Tailoring of constraints. If a constraint is in scope, then the severity defines its Error Severity Level. If it is not in scope, then the constraint is disabled.";
										_typeDescriptor.IsInterface = true;
										_typeDescriptor.LifeCycleStatus = @"valid";
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstraintTailoringHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementScopeHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementReferenceHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementScopeHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementReferenceHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRestrictionWithSeverityHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
									
			// The only property of this type, appended through AddNew.
			var propDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc1.Name = @"ConstraintRef";
			propDesc1.XsdName = @"CONSTRAINT-REF";
			propDesc1.QualifiedName = @"ConstraintTailoring.constraint";
			propDesc1.Description = @"Reference to custom specification of constraint.";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc1.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTextObjectRefHelper.TypeDescriptor);
										// Range 0 to 1 makes ConstraintRef optional and
										// single-valued, typed by the traceable-text reference
										// descriptor added just above.
										propDesc1.LowerMultiplicity = 0;
										propDesc1.UpperMultiplicity = 1;
										propDesc1.LifeCycleStatus = @"valid";
									}
        // Returns the cached descriptor.
        return _typeDescriptor;
      }
    }
  }
}
