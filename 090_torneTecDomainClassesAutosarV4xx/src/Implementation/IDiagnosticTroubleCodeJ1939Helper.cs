/*
 * Builds the type descriptor for the J1939 variant of the diagnostic trouble code interface on
 * first read and caches it. It registers twelve realized interfaces, itself first and the plain
 * trouble code descriptor second. It then declares six optional single-valued properties. Three
 * are references whose types come from object-reference helpers, one is a positive integer with a
 * variation point, and two, Fmi and Kind, receive no type descriptor in this code. The J1939 DTC
 * value property is still registered, though it is marked removed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.V4xx;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   ///<summary>
   ///<para>This meta-class represents the ability to model specific trouble-code related properties for J1939.
   ///</para>
   ///</summary>
   public class IDiagnosticTroubleCodeJ1939Helper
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
               // The field is set before anything is added, so the self-reference and any
               // re-entrant read during the helper cascade get this instance.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTroubleCodeJ1939));
               _typeDescriptor.XsdName = "IDiagnosticTroubleCodeJ1939";
               _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeJ1939";
               _typeDescriptor.Description = "This meta-class represents the ability to model specific trouble-code related properties for J1939.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               var realized = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
               // Because the field already holds the new descriptor, this adds the descriptor to
               // its own realized list.
               realized.Add(TypeDescriptor);
               // This builds the plain trouble code descriptor if needed. The ten entries that
               // follow repeat, in the same order, the ones that helper registers after its
               // self-entry; the list is written out here rather than taken from that descriptor.
               realized.Add(IDiagnosticTroubleCodeHelper.TypeDescriptor);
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

               // Each property below comes from AddNew on the property list and is filled in
               // place, and all six use multiplicity 0..1.
               IPropertyDescriptor dtcPropsRef = _typeDescriptor.PropertyDescriptors.AddNew();
               dtcPropsRef.Name = "DtcPropsRef";
               dtcPropsRef.XsdName = "DTC-PROPS-REF";
               dtcPropsRef.QualifiedName = "DiagnosticTroubleCodeJ1939.dtcProps";
               dtcPropsRef.Description = "Defined properties associated with the J1939 DTC.";
               ((ICollection<ITypeDescriptor>)dtcPropsRef.TypeDescriptors).Add(IDiagnosticTroubleCodePropsObjectRefHelper.TypeDescriptor);
               dtcPropsRef.LowerMultiplicity = 0;
               dtcPropsRef.UpperMultiplicity = 1;
               dtcPropsRef.LifeCycleStatus = "valid";

               // Fmi sets only its names, description, multiplicity and status; no type descriptor
               // is added to it.
               IPropertyDescriptor fmi = _typeDescriptor.PropertyDescriptors.AddNew();
               fmi.Name = "Fmi";
               fmi.XsdName = "FMI";
               fmi.QualifiedName = "DiagnosticTroubleCodeJ1939.fmi";
               fmi.Description = "This attribute represents the behavior of the Failure Mode Indicator.";
               fmi.LowerMultiplicity = 0;
               fmi.UpperMultiplicity = 1;
               fmi.LifeCycleStatus = "valid";

               IPropertyDescriptor j1939DtcValue = _typeDescriptor.PropertyDescriptors.AddNew();
               j1939DtcValue.Name = "J1939DtcValue";
               j1939DtcValue.XsdName = "J-1939-DTC-VALUE";
               j1939DtcValue.QualifiedName = "DiagnosticTroubleCodeJ1939.j1939DtcValue";
               j1939DtcValue.Description = "This attribute represents the Unique Diagnostic Trouble Code value for J1939 (consisting of SPN and FMI). [LifeCycleStatus = REMOVED!!!]";
               ((ICollection<ITypeDescriptor>)j1939DtcValue.TypeDescriptors).Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
               j1939DtcValue.LowerMultiplicity = 0;
               j1939DtcValue.UpperMultiplicity = 1;
               // This value has a binding time no later than preCompileTime, matching GroupNumber
               // in the trouble code group helper.
               j1939DtcValue.LatestBindingTime = "preCompileTime";
               // The removed status is only recorded; the property is still added to
               // PropertyDescriptors, and nothing in this code skips it.
               j1939DtcValue.LifeCycleStatus = "removed";

               // Like Fmi, Kind receives no type descriptor.
               IPropertyDescriptor kind = _typeDescriptor.PropertyDescriptors.AddNew();
               kind.Name = "Kind";
               kind.XsdName = "KIND";
               kind.QualifiedName = "DiagnosticTroubleCodeJ1939.kind";
               kind.Description = "This attribute further specifies the DTC in terms of its semantics.";
               kind.LowerMultiplicity = 0;
               kind.UpperMultiplicity = 1;
               kind.LifeCycleStatus = "valid";

               // NodeRef and SpnRef are both optional references, typed by the J1939 node and SPN
               // object-reference helpers, which are built on first use.
               IPropertyDescriptor nodeRef = _typeDescriptor.PropertyDescriptors.AddNew();
               nodeRef.Name = "NodeRef";
               nodeRef.XsdName = "NODE-REF";
               nodeRef.QualifiedName = "DiagnosticTroubleCodeJ1939.node";
               nodeRef.Description = "This represents the related DiagnosticJ1939Node.";
               ((ICollection<ITypeDescriptor>)nodeRef.TypeDescriptors).Add(IDiagnosticJ1939NodeObjectRefHelper.TypeDescriptor);
               nodeRef.LowerMultiplicity = 0;
               nodeRef.UpperMultiplicity = 1;
               nodeRef.LifeCycleStatus = "valid";

               IPropertyDescriptor spnRef = _typeDescriptor.PropertyDescriptors.AddNew();
               spnRef.Name = "SpnRef";
               spnRef.XsdName = "SPN-REF";
               spnRef.QualifiedName = "DiagnosticTroubleCodeJ1939.spn";
               spnRef.Description = "This represents the releated SPN.";
               ((ICollection<ITypeDescriptor>)spnRef.TypeDescriptors).Add(IDiagnosticJ1939SpnObjectRefHelper.TypeDescriptor);
               spnRef.LowerMultiplicity = 0;
               spnRef.UpperMultiplicity = 1;
               spnRef.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
