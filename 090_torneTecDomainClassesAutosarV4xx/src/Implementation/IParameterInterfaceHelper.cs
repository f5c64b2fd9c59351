/*
 * Builds once and caches the descriptor for the ParameterInterface type, a port interface that
 * groups parameter data prototypes. Besides itself, it realizes fifteen interface descriptors,
 * from DataInterface and PortInterface down to AutosarObject. Each of those is fetched from its
 * own helper and built on that helper's first read. Its one property, Parameters, holds any number
 * of ParameterDataPrototype elements and takes its element type from
 * IParameterDataPrototypeHelper, so reading this descriptor also builds that one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// <para>A parameter interface declares a number of parameter and characteristic values
   /// to be exchanged between parameter components and software components.</para>
   /// </summary>
   /// <remarks>
   /// <para>Interface IParameterInterface.</para>
   /// <para>Full name: ParameterInterface.</para>
   /// </remarks>
   public class IParameterInterfaceHelper
   {
      #region TypeDescriptor

      /// <summary>
      /// Null until the first read of TypeDescriptor, and afterwards the single shared instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the self-entry below reads TypeDescriptor again, so that read
               // returns this object instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IParameterInterface));
               _typeDescriptor.XsdName = "IParameterInterface";
               _typeDescriptor.QualifiedName = "ParameterInterface";
               _typeDescriptor.Description = "A parameter interface declares a number of parameter and characteristic values to be exchanged between parameter components and software components.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized Interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Properties.
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "Parameters";
                  propertyDescriptor.XsdName = "PARAMETERS";
                  propertyDescriptor.QualifiedName = "ParameterInterface.parameter";
                  propertyDescriptor.Description = "The ParameterDataPrototype of this ParameterInterface. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                  // The type comes directly from the ParameterDataPrototype descriptor. The
                  // reference properties in the other helpers instead use the object-reference
                  // descriptor.
                  propertyDescriptor.TypeDescriptors.Add(IParameterDataPrototypeHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  // The bounds run from zero to unbounded, so an interface may declare no
                  // parameters. IsOrdered is not set here, unlike the unbounded reference lists in
                  // the instance-reference helpers.
                  propertyDescriptor.UpperMultiplicity = int.MaxValue;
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
