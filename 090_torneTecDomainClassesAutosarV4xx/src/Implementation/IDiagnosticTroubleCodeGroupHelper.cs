/*
 * Builds the type descriptor for the diagnostic trouble code group interface on first read and
 * caches it. After naming it, it registers eleven realized interfaces, starting with itself. It
 * then declares two properties: an unbounded, splittable list of conditional trouble code
 * references, and an optional group number. Both property types come from other helpers, so the
 * first read here also builds those descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.V4xx;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   ///<summary>
   ///<para>The diagnostic trouble code group defines the DTCs belonging together and thereby forming a group.
   ///</para>
   ///</summary>
   public class IDiagnosticTroubleCodeGroupHelper
   {
      /// <summary>
      /// Null until the first read; after that it holds the shared descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Storing the new descriptor before populating it is what keeps the self-reference
               // below from recursing without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTroubleCodeGroup));
               _typeDescriptor.XsdName = "IDiagnosticTroubleCodeGroup";
               _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeGroup";
               _typeDescriptor.Description = "The diagnostic trouble code group defines the DTCs belonging together and thereby forming a group.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               var realized = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
               // This returns the descriptor that is still being filled, which makes it its own
               // first realized interface.
               realized.Add(TypeDescriptor);
               realized.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               realized.Add(GalroDorElementHelper.TypeDescriptor);
               realized.Add(IPackageableElementHelper.TypeDescriptor);
               realized.Add(ICollectableElementHelper.TypeDescriptor);
               realized.Add(IIdentifiableHelper.TypeDescriptor);
               realized.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               realized.Add(IReferrableHelper.TypeDescriptor);
               realized.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               realized.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               realized.Add(IHasVariationPointHelper.TypeDescriptor);

               // Dtcs is registered before GroupNumber, and the properties appear in
               // PropertyDescriptors in that order.
               IPropertyDescriptor dtcs = _typeDescriptor.PropertyDescriptors.AddNew();
               dtcs.Name = "Dtcs";
               dtcs.XsdName = "DTCS";
               dtcs.QualifiedName = "DiagnosticTroubleCodeGroup.dtc";
               dtcs.Description = "This represents the collection of DiagnosticTroubleCodes defined by this DiagnosticTroubleCodeGroup. This property was modified due to atpVariation (DirectedAssociationPattern).";
               ((ICollection<ITypeDescriptor>)dtcs.TypeDescriptors).Add(IDiagnosticTroubleCodeRefConditionalHelper.TypeDescriptor);
               dtcs.LowerMultiplicity = 0;
               // A lower bound of 0 with an upper bound of int.MaxValue lets the list be empty or
               // hold any number of entries.
               dtcs.UpperMultiplicity = int.MaxValue;
               // The Splitkey below is a single string naming two comma-separated paths,
               // dtc.diagnosticTroubleCode and dtc.variationPoint.shortLabel, as the key for
               // splitting this list.
               dtcs.IsSplitable = true;
               dtcs.Splitkey = "dtc.diagnosticTroubleCode, dtc.variationPoint.shortLabel";
               // Dtcs accepts a binding time as late as postBuild, while GroupNumber below is
               // limited to preCompileTime.
               dtcs.LatestBindingTime = "postBuild";
               dtcs.LifeCycleStatus = "valid";

               IPropertyDescriptor groupNumber = _typeDescriptor.PropertyDescriptors.AddNew();
               groupNumber.Name = "GroupNumber";
               groupNumber.XsdName = "GROUP-NUMBER";
               groupNumber.QualifiedName = "DiagnosticTroubleCodeGroup.groupNumber";
               groupNumber.Description = "This represents the base number of the DTC group.";
               ((ICollection<ITypeDescriptor>)groupNumber.TypeDescriptors).Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
               // A lower bound of 0 and an upper bound of 1 make the group number optional and
               // single-valued.
               groupNumber.LowerMultiplicity = 0;
               groupNumber.UpperMultiplicity = 1;
               groupNumber.LatestBindingTime = "preCompileTime";
               groupNumber.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
