using CommandLine.Text;
using CommandLine;
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.InstallationManager.Console.Properties;
using torneTec.SessionManager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the return-borrowed-licenses verb, which returns borrowed licenses.
    /// </summary>
    [Verb("return-borrowed-licenses", false, HelpText = "Returns borrowed licenses.")]
    public class ReturnBorrowedLicensesOptions
    {
        /// <summary>
        /// Gets or sets the borrow-ids option (German version: "-b")
        /// </summary>
        [Option('b', "borrow-ids", Group = "BorrowIdSource", Separator = ',', HelpText = "The borrow ids for the borrowed licenses to be returned.")]
        public IEnumerable<string> BorrowIds { get; set; }

        /// <summary>
        /// Gets or sets the container-serial option (German version: "-c")
        /// </summary>
        [Option('c', @"container-serial", Group = "BorrowIdSource", HelpText = "Specifies the serial number of the container from which to return all borrowed licenses.")]
        public string TargetContainer { get; set; }

        /// <summary>
        /// Supplies the usage example shown in the help text for this verb. The ids are sample
        /// values passed as a comma separated list.
        /// </summary>
        [Usage(ApplicationAlias = "InstallationManager.Console")]
        public static IEnumerable<Example> Examples
        {
            get
            {
                // ReSharper disable once GrammarMistakeInComment
                return new List<Example> { new Example("Example: Return 2 borrowed licenses that have the BorrowIds 'F650F1C92AA4F98B702E' and '0485129AE64BDB7F7DA0'", new ReturnBorrowedLicensesOptions { BorrowIds = new List<string> { "F650F1C92AA4F98B702E", "0485129AE64BDB7F7DA0" } }) };
            }
        }
    }
}
