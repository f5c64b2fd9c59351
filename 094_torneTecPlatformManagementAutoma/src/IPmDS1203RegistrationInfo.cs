/*
 * Exposes DS1203 registration data to COM automation clients: a collection of processing-unit
 * register infos, the platform type and a custom name that can be read and written. The members
 * are tagged with three origin interfaces: IPmDS1203RegistrationInfoInternal, IPmRegisterInfoBase
 * and IPmRegisterInfoName.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [Description("Interface to access the DS1203 registration information.")]
    [ComVisible(true)]
    [Guid("dc215bc2-b260-41d6-8ce1-6f77b43b5e77")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1203RegistrationInfo
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203RegistrationInfoInternal))]
        IPmProcessingUnitRegisterInfos RegistrationInfos
        {
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmRegisterInfoBase))]
        PlatformType Type
        {
            [Description("Returns the type of the platform.")]
            get;
        }

        /// <summary>
        /// Name is the only member here with a setter. The custom name can belong to a platform, a
        /// processing unit or a processor board.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmRegisterInfoName))]
        string Name
        {
            [Description("Gets the custom platform, processing unit or processor board name.")]
            get;
            [Description("Sets the custom platform, processing unit or processor board name.")]
            set;
        }
    }
}
