using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities
{
    /// <summary>
    /// Standard implementation of the IStringQuantity interface.
    /// </summary>
    public class StringQuantity : IStringQuantity
    {
        private string m_value;

        /// <summary>
        /// Initialize this instance.
        /// </summary>
        /// <param name="value">The value of the new StringQuantity</param>
        public StringQuantity(string value)
        {
            // The value is stored as given, with no null check, so Value may be null.
            Value = value;
        }
		
        /// <inheritdoc/>
        public bool Equals(IStringQuantity quantity)
        {
            // Compares with ordinal string equality, so case matters, and two null values count as
            // equal. A null quantity argument throws rather than returning false.
            return Value == quantity.Value;
        }

        /// <inheritdoc/>
        public string Value
        {
	        get 
	        {
		        return m_value;
	        } 
	        set 
	        {
		        m_value = value;
	        }
        }
    }
}
