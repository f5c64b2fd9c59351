/*
 * Builds the descriptor for ITimeBaseResource on first read and returns the same cached object on
 * later reads. It sets names, description and status and lists six realized interfaces, its own
 * included, but adds no property descriptors of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

///<summary>
/// This meta-class represents the attributes of one Time Base Resource for Time Synchronization.
///</summary> 
public class ITimeBaseResourceHelper
{
    /// <summary>
    /// Null until the first read; the getter's null test is the only guard on the build.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor for class ITimeBaseResource.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor { get
    {
        if (_typeDescriptor == null)
        {
            _typeDescriptor = new TypeDescriptor(typeof(ITimeBaseResource));
            _typeDescriptor.XsdName = @"ITimeBaseResource";
            _typeDescriptor.QualifiedName = @"TimeBaseResource";
            _typeDescriptor.Description = @"This meta-class represents the attributes of one Time Base Resource for Time Synchronization.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            // The field was set just above, so this self-read returns the object under
            // construction instead of starting a second build.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseResourceHelper.TypeDescriptor);
            // The remaining five Adds pull in the identifiable, referrable and Autosar object
            // descriptors. Reading each one may trigger that helper's own first-time build.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        
        return _typeDescriptor;
    } }

}

}
