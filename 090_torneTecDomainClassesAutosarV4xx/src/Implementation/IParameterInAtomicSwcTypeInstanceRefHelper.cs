/*
 * Builds on first read and caches the descriptor for an instance reference to a parameter inside
 * an atomic software component type. Besides itself, it realizes AtpInstanceRef and AutosarObject.
 * Its four properties lead from an optional port, through an optional root data prototype and an
 * ordered list of composite-element contexts, to an optional target element. All four have a lower
 * bound of 0, so an instance with none of them set still fits the bounds recorded here. Both the
 * root and the target use the general data-prototype reference descriptor rather than the
 * parameter-specific one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// <para>This class implements an instance reference which can be applied for variables
   /// as well as for parameters.</para>
   /// </summary>
   /// <remarks>
   /// <para>Interface IParameterInAtomicSwcTypeInstanceRef.</para>
   /// <para>Full name: ParameterInAtomicSWCTypeInstanceRef.</para>
   /// </remarks>
   public class IParameterInAtomicSwcTypeInstanceRefHelper
   {
      #region TypeDescriptor

      /// <summary>
      /// Cached, shared descriptor. It is null until TypeDescriptor is first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned first so that the self-entry among the realized interfaces gets this
               // object back from the nested TypeDescriptor read.
               _typeDescriptor = new TypeDescriptor(typeof(IParameterInAtomicSwcTypeInstanceRef));
               _typeDescriptor.XsdName = "IParameterInAtomicSwcTypeInstanceRef";
               _typeDescriptor.QualifiedName = "ParameterInAtomicSWCTypeInstanceRef";
               _typeDescriptor.Description = "This class implements an instance reference which can be applied for variables as well as for parameters.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized Interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Properties.
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "PortPrototypeRef";
                  propertyDescriptor.XsdName = "PORT-PROTOTYPE-REF";
                  propertyDescriptor.QualifiedName = "ParameterInAtomicSWCTypeInstanceRef.portPrototype";
                  propertyDescriptor.Description = "This is the port providing the variable or the entry point to the variable structure.";
                  propertyDescriptor.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                  // Optional and single: an instance names zero or one port.
                  propertyDescriptor.LowerMultiplicity = 0;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "RootParameterDataPrototypeRef";
                  propertyDescriptor.XsdName = "ROOT-PARAMETER-DATA-PROTOTYPE-REF";
                  propertyDescriptor.QualifiedName = "ParameterInAtomicSWCTypeInstanceRef.rootParameterDataPrototype";
                  propertyDescriptor.Description = "This represents the entry point for references into a CompositeDataType.";
                  // The root reference is typed by IDataPrototypeObjectRefHelper, the same as the
                  // target, so both accept any data-prototype reference at this level.
                  propertyDescriptor.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "ContextDataPrototypeRefs";
                  propertyDescriptor.XsdName = "CONTEXT-DATA-PROTOTYPE-REF";
                  propertyDescriptor.QualifiedName = "ParameterInAtomicSWCTypeInstanceRef.contextDataPrototype";
                  propertyDescriptor.Description = "This ist the context in a compositeDataType.";
                  // Each context entry is a reference to an application composite element data
                  // prototype.
                  propertyDescriptor.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  // No upper bound, and IsOrdered marks the order of context entries as
                  // significant. An empty list still satisfies the lower bound of 0.
                  propertyDescriptor.UpperMultiplicity = int.MaxValue;
                  propertyDescriptor.IsOrdered = true;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "TargetDataPrototypeRef";
                  propertyDescriptor.XsdName = "TARGET-DATA-PROTOTYPE-REF";
                  propertyDescriptor.QualifiedName = "ParameterInAtomicSWCTypeInstanceRef.targetDataPrototype";
                  propertyDescriptor.Description = "This is the target parameter element. Note that this must be nested in ParameterDataPrototype. The target must be one of ParameterDataPrototype, ApplicationCompositeElementDataPrototype.";
                  // Only the general data-prototype reference type is listed. The restriction to
                  // ParameterDataPrototype or ApplicationCompositeElementDataPrototype appears
                  // only in the description text, not in these type entries.
                  propertyDescriptor.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  propertyDescriptor.UpperMultiplicity = 1;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }

            // Returns the cached descriptor, whether this read built it or an earlier one did.
            return _typeDescriptor;
         }
      }

      #endregion
   }
}
