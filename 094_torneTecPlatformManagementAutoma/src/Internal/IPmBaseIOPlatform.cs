/*
 * Describes an I/O platform through read-only members: identity and display names, type, serial
 * number, board revision, description and a property collection. COM visibility is turned off, and
 * each getter carries its own Description attribute.
 */
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.Internal
{
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmBaseIOPlatform Interface")]
    public interface IPmBaseIOPlatform
    {
        /// <summary>
        /// Serves as the unique identifier, unlike DisplayName, which adds type information.
        /// </summary>
        string Name
        {
            [System.ComponentModel.Description("Gets the name of the I/O platform used as a unique identifier.")]
            get;
        }

        string DisplayName
        {
            [System.ComponentModel.Description("Gets the name of the I/O platform, including type information, as shown in the navigator.")]
            get;
        }

        IOPlatformType Type
        {
            [System.ComponentModel.Description("Gets the type of the I/O platform.")]
            get;
        }


        /// <summary>
        /// The serial number is an int, while BoardRevision is a string.
        /// </summary>
        int SerialNumber
        {
            [System.ComponentModel.Description("Gets the serial number of the I/O platform.")]
            get;
        }

        string BoardRevision
        {
            [System.ComponentModel.Description("Gets the revision of the I/O platform.")]
            get;
        }

        string Description
        {
            [System.ComponentModel.Description("Gets a description of the I/O platform.")]
            get;
        }

        /// <summary>
        /// Returns the supported properties as an IPmProperties collection, not as separate
        /// members.
        /// </summary>
        IPmProperties Properties
        {
            [System.ComponentModel.Description("Gets the supported property collection of the I/O platform.")]
            get;
        }
    }
}
