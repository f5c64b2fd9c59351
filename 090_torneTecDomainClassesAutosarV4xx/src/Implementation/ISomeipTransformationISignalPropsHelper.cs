/*
 * Lazily builds the metadata record for the ISomeipTransformationISignalProps interface on the
 * first read of TypeDescriptor and returns that cached instance on every later read. The record
 * holds the type's names, description and life-cycle status, the interfaces it realizes, and a
 * single property descriptor for the variants collection. While it is being built, the
 * TypeDescriptor getters of other helpers are read, so the first read here can also trigger their
 * construction.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
// ReSharper disable once RedundantNameQualifier
/// <undoc />
   public class ISomeipTransformationISignalPropsHelper
   {
      /*==================================================================================================================================================
       * TypeDescriptor
       * ==================================================================================================================================================
       */

      private static ITypeDescriptor _typeDescriptor = null;
      // ReSharper disable once RedundantNameQualifier
      /// <undoc />
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The field is null only before the first read, so later reads go straight to the
            // return and share one descriptor and its lists.
            if (_typeDescriptor == null)
            {
               // The field is assigned before any further setup so that the self-reference below
               // finds it non-null and gets back this same, partly filled instance instead of
               // re-entering the build without end.
               _typeDescriptor = new TypeDescriptor(typeof(ISomeipTransformationISignalProps));
               _typeDescriptor.XsdName = "ISomeipTransformationISignalProps";
               _typeDescriptor.QualifiedName = "SOMEIPTransformationISignalProps";
               _typeDescriptor.Description = @"The class SOMEIPTransformationISignalProps specifies ISignal specific configuration properties for SOME/IP transformer attributes.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor _SomeipTransformationISignalPropsVariants = _typeDescriptor.PropertyDescriptors.AddNew();
               _SomeipTransformationISignalPropsVariants.Name = "SomeipTransformationISignalPropsVariants";
               _SomeipTransformationISignalPropsVariants.XsdName = "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS";
               _SomeipTransformationISignalPropsVariants.QualifiedName = "SOMEIPTransformationISignalProps.someipTransformationISignalPropsVariant";
               _SomeipTransformationISignalPropsVariants.Description = @"This element was generated/modified due to an atpVariation stereotype.";
               _SomeipTransformationISignalPropsVariants.TypeDescriptors.Add(ISomeipTransformationISignalPropsConditionalHelper.TypeDescriptor);
               // The pair 1 to Int32.MaxValue makes the variants collection mandatory with no
               // practical upper bound: at least one entry is required and any number more are
               // allowed.
               _SomeipTransformationISignalPropsVariants.LowerMultiplicity = 1;
               _SomeipTransformationISignalPropsVariants.UpperMultiplicity = Int32.MaxValue;
               _SomeipTransformationISignalPropsVariants.IsSplitable = true;
               // The split key holds two comma-separated paths: the variant element itself, and
               // the short label of that element's variation point.
               _SomeipTransformationISignalPropsVariants.Splitkey = @"someipTransformationISignalPropsVariant, someipTransformationISignalPropsVariant.variationPoint.shortLabel";
               _SomeipTransformationISignalPropsVariants.LifeCycleStatus = "valid";

            }

            return _typeDescriptor;
         }
      }
   }
}
