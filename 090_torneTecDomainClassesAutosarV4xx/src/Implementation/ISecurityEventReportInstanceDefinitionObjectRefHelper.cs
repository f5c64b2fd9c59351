/*
 * Lazily builds the cached descriptor for the reference type
 * ISecurityEventReportInstanceDefinitionObjectRef. Its single property, Dest, is typed by the
 * ISecurityEventReportInstanceDefinition descriptor, so reading TypeDescriptor here also builds
 * that target descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecurityEventReportInstanceDefinitionObjectRefHelper {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor is null) {
                    // The field is assigned before any list is filled, so the self-entry added
                    // next returns this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISecurityEventReportInstanceDefinitionObjectRef));
                    _typeDescriptor.XsdName = @"ISecurityEventReportInstanceDefinitionObjectRef";
                    _typeDescriptor.QualifiedName = @"SecurityEventReportInstanceDefinitionRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SecurityEventReportInstanceDefinition";
                    _typeDescriptor.IsInterface = true;
                    // Unlike the other descriptors here, this one and its Dest property carry the
                    // status "valid" rather than "candidate".
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces:
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties:
                                var this_Dest_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // Dest sets no QualifiedName, unlike the properties of the other
                                // helpers.
                                this_Dest_PropertyDescriptor.Name = @"Dest";
                                this_Dest_PropertyDescriptor.XsdName = @"DEST";
                                this_Dest_PropertyDescriptor.Description = @"Attribute DEST.";
                                this_Dest_PropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventReportInstanceDefinitionHelper.TypeDescriptor);
                                // A lower bound of 1 makes Dest the only required property among
                                // these helpers. A reference without a destination does not meet
                                // its bounds.
                                this_Dest_PropertyDescriptor.LowerMultiplicity = 1;
                                this_Dest_PropertyDescriptor.UpperMultiplicity = 1;
                                this_Dest_PropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
