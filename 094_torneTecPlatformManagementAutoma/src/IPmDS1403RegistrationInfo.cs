/*
 * Exposes DS1403 registration data to COM automation clients: a collection of processing-unit
 * register infos, the platform type and a custom name that can be read and written. The members
 * are tagged with three origin interfaces: IPmDS1403RegistrationInfoInternal, IPmRegisterInfoBase
 * and IPmRegisterInfoName.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [Description("IPmDS1403RegistrationInfoInternal Interface")]
    [ComVisible(true)]
    [Guid("81564e3d-1413-473a-8a40-3fb1ab9ac653")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1403RegistrationInfo
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403RegistrationInfoInternal))]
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
