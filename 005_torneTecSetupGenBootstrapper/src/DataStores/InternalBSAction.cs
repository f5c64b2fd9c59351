using System;
 
namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    public class InternalBSAction
    {

        private string m_name;
        private string m_arguments;
        private string m_method;

        /// <summary>
        /// Predicate type of the second function parameter
        /// <param name="args">input arguments</param>
        /// <returns>success true/false</returns>
        /// </summary>
        public delegate bool ExecuteInternalBSActionMethod(string args);

        /// <summary>
        /// Name of the internal bootstrapper action
        /// </summary>
        public string Name
        {
            set { m_name = value; }
            get { return m_name; }
        }

        /// <summary>
        /// Arguments for the internal bootstrapper action
        /// </summary>
        public string Args
        {
            set { m_arguments = value; }
            get { return m_arguments; }
        }

        /// <summary>
        /// Method for the internal bootstrapper action
        /// </summary>
        public string Method
        {
            set { m_method = value; }
            get { return m_method; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InternalBSAction()
        {
            // Method stays null here; only Name and Args start empty.
            Name = string.Empty;
            Args = string.Empty;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InternalBSAction(string name)
        {
            // Args and Method stay null with this constructor.
            Name = name;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InternalBSAction(string name, string method)
        {
            Method = method;
            Name = name;
        }

        /// <summary>
        /// Works on the given string, not on Args.
        /// </summary>
        public string[] parseArgs(string arguments) 
        {
            // Splits on every single space, so "a  b" gives "a", "" and "b", and an empty string
            // gives one empty element. A null argument throws NullReferenceException.
            return arguments.Split(' ');
        }

    }

}
