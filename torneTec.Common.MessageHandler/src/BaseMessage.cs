using System.Collections.Generic;
using System.Globalization;
using System.Linq;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers: a message identified by module and code, with a severity, a
// display format and parameters. The product's message text resources are not part of the
// sources, so the text of a message is built from its identity and parameters.
namespace torneTec.Common.MessageHandler
{
    public class BaseMessage
    {
        private readonly List<object> parameters = new List<object>();

        public BaseMessage(Severity severity)
        {
            Severity = severity;
        }

        public Severity Severity { get; set; }
        public DialogFormat DialogFormat { get; set; }
        public string ModuleName { get; set; }
        public int MainModuleNumber { get; set; }
        public int SubModuleNumber { get; set; }
        public int MessageCode { get; set; }

        public IList<object> Parameters => parameters;

        public void AddParameter(object parameter)
        {
            parameters.Add(parameter);
        }

        /// <summary>
        /// The parameters joined by blanks, or, for a message without parameters, its type name.
        /// </summary>
        public virtual string Text
        {
            get
            {
                if (parameters.Count == 0)
                {
                    return GetType().Name;
                }
                return string.Join(" ", parameters.Select(p => System.Convert.ToString(p, CultureInfo.InvariantCulture)));
            }
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} ({1}/{2}/{3}) {4}: {5}",
                ModuleName, MainModuleNumber, SubModuleNumber, MessageCode, Severity, Text);
        }
    }
}
