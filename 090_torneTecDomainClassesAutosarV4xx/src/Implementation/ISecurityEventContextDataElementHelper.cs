/*
 * Builds, on first read, a cached metadata descriptor for the ISecurityEventContextDataElement
 * interface. It sets the XML and qualified names, the interfaces the type realizes, and four
 * property descriptors with their multiplicities, split settings and candidate life-cycle status.
 * Other helpers pull this descriptor into their own property descriptors, so whichever of them is
 * read first causes it to be built here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class ISecurityEventContextDataElementHelper {
    /// <summary>
    /// Cache shared by every read of TypeDescriptor. It is null until the first read; after that
    /// the getter skips construction and returns this instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
      get {
        // The field is assigned before any other helper's getter is read. If building another
        // descriptor reads this getter again, the null check fails and the partly built descriptor
        // is returned instead of construction starting over.
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(ISecurityEventContextDataElement));
          _typeDescriptor.XsdName = "ISecurityEventContextDataElement";
          _typeDescriptor.QualifiedName = "SecurityEventContextDataElement";
          _typeDescriptor.Description = @"This meta-class represents one ContextDataElement in the context of the aggregating SecurityEventContextDataDefintion.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"candidate";
          // The descriptor lists itself first among its realized interfaces, ahead of the
          // descriptors taken from the other helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"MaxLength";
            propertyDescriptor.XsdName = @"MAX-LENGTH";
            propertyDescriptor.QualifiedName = @"SecurityEventContextDataElement.maxLength";
            propertyDescriptor.Description = @"Describes the maximal length of the context data in case of Arrays and Strings. [LifeCycleStatus = CANDIDATE!!!]";
            // Lower 0 and upper 1 make MaxLength optional and single-valued. No TypeDescriptors
            // entry is added, unlike the other three properties, so no element type is linked to
            // it.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"candidate";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"NestedContextDatas";
            propertyDescriptor.XsdName = @"NESTED-CONTEXT-DATAS";
            propertyDescriptor.QualifiedName = @"SecurityEventContextDataElement.nestedContextData";
            propertyDescriptor.Description = @"This self-aggregation supports the desription of nested context data. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = CANDIDATE!!!]";
            // Uses the field directly rather than the getter, so the property is typed by this
            // same descriptor and nested elements are described recursively by it.
            propertyDescriptor.TypeDescriptors.Add(_typeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Lower 0 with upper int.MaxValue allows zero or more nested elements, and IsOrdered
            // marks their sequence as significant.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsOrdered = true;
            propertyDescriptor.LifeCycleStatus = @"candidate";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"NetworkRepresentation";
            propertyDescriptor.XsdName = @"NETWORK-REPRESENTATION";
            propertyDescriptor.QualifiedName = @"SecurityEventContextDataElement.networkRepresentation";
            propertyDescriptor.Description = @"Definition of the networkRepresentation of the context data element. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // This property and the report-instance reference below are flagged splitable, each
            // with its own Splitkey naming the member. MaxLength and NestedContextDatas carry no
            // such flag.
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = @"networkRepresentation";
            propertyDescriptor.LifeCycleStatus = @"candidate";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SecurityEventReportInstanceDefinitionRef";
            propertyDescriptor.XsdName = @"SECURITY-EVENT-REPORT-INSTANCE-DEFINITION-REF";
            propertyDescriptor.QualifiedName = @"SecurityEventContextDataElement.securityEventReportInstanceDefinition";
            propertyDescriptor.Description = @"This reference identifies the definition of the report instance. [LifeCycleStatus = CANDIDATE!!!]";
            // Reading that helper's TypeDescriptor here builds its descriptor too if it has not
            // yet been read.
            propertyDescriptor.TypeDescriptors.Add(ISecurityEventReportInstanceDefinitionObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = @"securityEventReportInstanceDefinition";
            propertyDescriptor.LifeCycleStatus = @"candidate";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
