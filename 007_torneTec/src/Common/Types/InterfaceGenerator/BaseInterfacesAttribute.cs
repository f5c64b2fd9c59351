using System;


namespace torneTec.Common.Types.InterfaceGenerator
{
    /// <summary>
    /// Base interface names are kept only as names, not as types.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public class BaseInterfacesAttribute : Attribute
    {
        private string [] dispatchBaseInterfaces;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseInterfacesAttribute"/> class.
        /// </summary>
        /// <param name="dispatchBaseInterfaces">Name of the base interfaces.</param>
        public BaseInterfacesAttribute (params string [] dispatchBaseInterfaces)
        {
            this.dispatchBaseInterfaces = dispatchBaseInterfaces;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseInterfacesAttribute"/> class.
        /// </summary>
        /// <param name="dispatchBaseInterfaces">Name of the base interfaces with types.</param>
        public BaseInterfacesAttribute(params Type [] dispatchBaseInterfaces)
        {
            // convert to string array
            this.dispatchBaseInterfaces = new string[dispatchBaseInterfaces.Length];
            // A Type is stored by its simple Name, without namespace; a null element throws
            // NullReferenceException.
            for (int i = 0; i < dispatchBaseInterfaces.Length; i++)
            {
                  this.dispatchBaseInterfaces[i] = dispatchBaseInterfaces[i].Name;
            }

        }

        /// <summary>
        /// The array returned is the stored array, so callers can change the attribute's contents.
        /// </summary>
        public string[] DispatchBaseInterfaces => this.dispatchBaseInterfaces;
    }
}
