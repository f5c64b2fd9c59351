/*
 * Returns borrowed licenses through the license borrowing service, either by explicit borrow ids
 * or as all returnable borrowed licenses of one container, and prints how many were returned.
 */
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;
using System;
using System.Linq;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the return-borrowed-licenses verb.
    /// </summary>
    public class ReturnBorrowedLicensesCommand : CommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnBorrowedLicensesCommand"/> class.
        /// </summary>
        public ReturnBorrowedLicensesCommand()
        {
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">The options for the return-borrowed-licenses verb.</param>
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            ReturnBorrowedLicensesOptions options = (ReturnBorrowedLicensesOptions)parameter;

            ConfigurationChange config = ConfigurationChange.Instance();
            int returnedLicences = 0;
            // Borrow ids take precedence over the container serial. With neither, no return call
            // is made and the message reports 0.
            if (options.BorrowIds.Any())
            {
                // With ids, the count is simply the number of ids given. For example, two ids
                // print "Returned 2 borrowed license(s)." whatever ReturnBorrowedLicenses does
                // with them.
                returnedLicences = options.BorrowIds.Count();
                config.LicenseAdministration.LicenseBorrowing.ReturnBorrowedLicenses(options.BorrowIds);
            }
            else if (!string.IsNullOrEmpty(options.TargetContainer))
            {
                // The count is read before the return call, as the number of licenses
                // GetReturnableBorrowedLicenses reports for the container at that moment.
                returnedLicences = config.LicenseAdministration.LicenseBorrowing.GetReturnableBorrowedLicenses(options.TargetContainer).Count;
                config.LicenseAdministration.LicenseBorrowing.ReturnBorrowedLicenses(options.TargetContainer);
            }
            System.Console.WriteLine($"Returned {returnedLicences} borrowed license(s).");

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
