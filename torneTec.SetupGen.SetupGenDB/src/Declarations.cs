// The bootstrapper action record of the setup generator database (one row of the package's
// CT_BS_Action table), written from the bootstrapper's (005) calls.
namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    public interface IBSAction
    {
        string Name { get; set; }
        string QueryValue { get; set; }
        bool IsUI { get; set; }
        string Executable { get; set; }
        string TrueActionArguments { get; set; }
        string FalseActionArguments { get; set; }
        string UiErrorMessage { get; set; }
        bool IsVital { get; set; }
        bool ExecutePostMsiInstall { get; set; }
        uint SequenceNumber { get; set; }
        bool IsInternal { get; set; }
    }
}

namespace torneTec.SetupGen.SetupGenDB
{
    public class BSAction : torneTec.SetupGen.SetupGenDB.Interfaces.IBSAction
    {
        /// <summary>Name of the action.</summary>
        public string Name { get; set; }
        /// <summary>The condition (a property query) that selects the true or false arguments.</summary>
        public string QueryValue { get; set; }
        /// <summary>True for a UI action (a dialog), false for a program.</summary>
        public bool IsUI { get; set; }
        /// <summary>The program (or UI action / internal function name).</summary>
        public string Executable { get; set; }
        public string TrueActionArguments { get; set; }
        public string FalseActionArguments { get; set; }
        public string UiErrorMessage { get; set; }
        /// <summary>A failing vital action stops the setup.</summary>
        public bool IsVital { get; set; }
        /// <summary>Runs after the MSI packages when true, before them when false.</summary>
        public bool ExecutePostMsiInstall { get; set; }
        public uint SequenceNumber { get; set; }
        /// <summary>True for a function of the bootstrapper itself.</summary>
        public bool IsInternal { get; set; }
    }
}
