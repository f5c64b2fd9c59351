/*
 * Creates and caches a single descriptor for the enter/exit timeout interface on the first read of
 * TypeDescriptor. That first read fills in the names, the interface flag and the realized
 * interfaces, then adds two properties, EnterTimeoutValue and ExitTimeoutValue. Both are optional
 * single values with no type descriptors attached, so they describe plain values rather than links
 * to other helpers' types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #region Design time codings
    #endregion
    public class IEnterExitTimeoutHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the self-reference on the realized-interface line, which
                    // re-enters this getter and relies on the field already being non-null to
                    // return this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEnterExitTimeout));
                    _typeDescriptor.XsdName = "IEnterExitTimeout";
                    _typeDescriptor.QualifiedName = "EnterExitTimeout";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify a pair of timeouts, one for entering, and one for exiting.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor enterTimeoutValueProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    enterTimeoutValueProperty.Name = "EnterTimeoutValue";
                    enterTimeoutValueProperty.XsdName = "ENTER-TIMEOUT-VALUE";
                    enterTimeoutValueProperty.QualifiedName = "EnterExitTimeout.enterTimeoutValue";
                    enterTimeoutValueProperty.Description = "This attribute represents the value of the enter timeout in seconds.";
                    // With 0..1 on both timeouts, either one, both or neither may be present;
                    // nothing in this descriptor ties the enter value to the exit value.
                    enterTimeoutValueProperty.LowerMultiplicity = 0;
                    enterTimeoutValueProperty.UpperMultiplicity = 1;
                    enterTimeoutValueProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor exitTimeoutValueProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    exitTimeoutValueProperty.Name = "ExitTimeoutValue";
                    exitTimeoutValueProperty.XsdName = "EXIT-TIMEOUT-VALUE";
                    exitTimeoutValueProperty.QualifiedName = "EnterExitTimeout.exitTimeoutValue";
                    exitTimeoutValueProperty.Description = "This attribute represents the value of the exit timeout in seconds.";
                    exitTimeoutValueProperty.LowerMultiplicity = 0;
                    exitTimeoutValueProperty.UpperMultiplicity = 1;
                    exitTimeoutValueProperty.LifeCycleStatus = "valid";
                }
                // Every caller gets the same cached reference, so a change made through one caller
                // is seen by all.
                return _typeDescriptor;
            }
        }
    }
}
