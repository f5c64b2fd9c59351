/*
 * Attaches up to ten positional values to a declaration; each constructor fills only a leading run
 * of the properties, and the rest keep their defaults, null for strings and objects and false for
 * the flags.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with Autosar information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AutosarAttribute : System.Attribute
    {
        public AutosarAttribute()
        {
        }

        public AutosarAttribute(string value)
        {
            Value = value;
        }

        /// <summary>
        /// This form boxes the enum and int into the object-typed Value and Value2; other forms put
        /// strings there, so readers must test the run-time type.
        /// </summary>
        public AutosarAttribute(AutosarAttributeType value, int value2, string value3, string value4)
        {
            Value = value;
            Value2 = value2;
            Value3 = value3;
            Value4 = value4;
        }

        public AutosarAttribute(string value, string value2, string value3, string value4, string value5, string value6, string value7, string value8, bool value9, string value10)
        {
            Value = value;
            Value2 = value2;
            Value3 = value3;
            Value4 = value4;
            Value5 = value5;
            Value6 = value6;
            Value7 = value7;
            Value8 = value8;
            Value9 = value9;
            Value10 = value10;
        }

        /// <summary>
        /// No constructor sets this flag; only a named argument in the attribute usage changes it
        /// from false.
        /// </summary>
        public bool isAttribute { get; set; }

        public object Value { get; set; }

        public object Value2 { get; set; }

        public string Value3 { get; set; }

        public string Value4 { get; set; }

        public string Value5 { get; set; }

        public string Value6 { get; set; }

        public string Value7 { get; set; }

        public string Value8 { get; set; }

        public bool Value9 { get; set; }

        public string Value10 { get; set; }
    }
}
