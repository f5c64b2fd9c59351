/*
 * Lazily builds the descriptor for IDiagnosticInfoType, the model of an OBD info type, and caches
 * it for all later reads. Besides names, status and eleven realized-interface descriptors, it
 * defines two properties. DataElements is an unbounded list typed by the diagnostic parameter
 * descriptor and marked splittable by bit offset and short name. Id is a single optional value.
 * IDiagnosticInfoTypeObjectRefHelper uses this descriptor as the only allowed target of its Dest
 * property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticInfoTypeHelper
   {
      /// <summary>The Autosar data type descriptor for type 'IDiagnosticInfoType'.</summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>This meta-class represents the ability to model an OBD info type.</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Building happens only on the first read; every read after that returns the same
            // descriptor object.
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticInfoType));
               _typeDescriptor.XsdName = "IDiagnosticInfoType";
               _typeDescriptor.QualifiedName = "DiagnosticInfoType";
               _typeDescriptor.Description = "This meta-class represents the ability to model an OBD info type.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The self-read returns the instance assigned above instead of re-entering this
               // block, so the type lists itself first among its realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               IPropertyDescriptor dataElementsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               dataElementsPropertyDescriptor.Name = "DataElements";
               dataElementsPropertyDescriptor.XsdName = "DATA-ELEMENTS";
               dataElementsPropertyDescriptor.QualifiedName = "DiagnosticInfoType.dataElement";
               dataElementsPropertyDescriptor.Description = "This represents the data associated with the enclosing DiagnosticInfoType. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
               dataElementsPropertyDescriptor.TypeDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor);
               dataElementsPropertyDescriptor.LowerMultiplicity = 0;
               // Bounds 0 and int.MaxValue mean an info type may have no data elements or any
               // number of them.
               dataElementsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
               dataElementsPropertyDescriptor.IsSplitable = true;
               // The split key lists two names separated by a comma and a space: the data
               // element's bitOffset and its ident.shortName.
               dataElementsPropertyDescriptor.Splitkey = "dataElement.bitOffset, dataElement.ident.shortName";
               dataElementsPropertyDescriptor.LifeCycleStatus = "valid";

               // Unlike DataElements, Id gets no type descriptor, so its descriptor states only
               // names, description, bounds and status.
               IPropertyDescriptor IDPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               IDPropertyDescriptor.Name = "Id";
               IDPropertyDescriptor.XsdName = "ID";
               IDPropertyDescriptor.QualifiedName = "DiagnosticInfoType.id";
               IDPropertyDescriptor.Description = "This attribute represents the value of InfoType (see SAE J1979-DA).";
               IDPropertyDescriptor.LowerMultiplicity = 0;
               // Bounds 0 and 1, so the Id may be absent but never repeated.
               IDPropertyDescriptor.UpperMultiplicity = 1;
               IDPropertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      } // TypeDescriptor
   } // class IDiagnosticInfoTypeHelper
} // namespace
