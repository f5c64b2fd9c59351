/*
 * Declares the show-licenses verb for the command-line parser, which fills one instance when that
 * verb is given and passes it to the command that Program maps to this type. Each property but the
 * first switches one column of the licence listing on or off. With the Default values, a plain
 * call lists the local licences with only their name and container serial number. When an option
 * is not on the command line, its property gets its Default.
 */
using CommandLine;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the show-licenses verb: which licences (local only or also from the local
    /// network) and which of their properties to display.
    /// </summary>
    [Verb("show-licenses", false, HelpText = "Shows the available torneTec licenses.")]
    public class ShowLicensesOptions
    {
        /// <summary>
        /// Default true: without the option only licences of this computer are listed. Licences
        /// from the network are included only when it is set to false.
        /// </summary>
        [Option('l', "local", Default = true, HelpText = "Specifies whether to display only local licenses or also licenses from the local network.")]
        public bool? LocalItemsOnly { get; set; }

        /// <summary>
        /// Name is one of the two columns on by default; container below is the other.
        /// </summary>
        [Option('n', "name", Default = true, HelpText = "Indicates whether to display the license name.")]
        public bool? Name { get; set; }

        /// <summary>
        /// This and every option below default to false except container, so each other column must
        /// be asked for.
        /// </summary>
        [Option('i', "license-id", Default = false, HelpText = "Indicates whether to display the license ID.")]
        public bool? LicenseId { get; set; }

        [Option('t', "type", Default = false, HelpText = "Indicates whether to display the license type.")]
        public bool? Type { get; set; }

        [Option('c', "container", Default = true, HelpText = "Indicates whether to display the serial number of the license's container.")]
        public bool? Container { get; set; }

        /// <summary>
        /// Uses 'o', because 'l' belongs to local; each short letter may appear only once in the
        /// verb.
        /// </summary>
        [Option('o', "location", Default = false, HelpText = "Indicates whether to display the location of the license's container.")]
        public bool? Location { get; set; }

        [Option('m', "container-name", Default = false, HelpText = "Indicates whether to display the name of the license's container.")]
        public bool? ContainerName { get; set; }

        [Option('q', "quantity", Default = false, HelpText = "Indicates whether to display the license quantity.")]
        public bool? Quantity { get; set; }

        [Option('e', "maintenance-end", Default = false, HelpText = "Indicates whether to display the end of the maintenance period.")]
        public bool? MaintenanceEnd { get; set; }

        /// <summary>
        /// This and the next two have no short letter. Start, end and the whole usage period are
        /// separate columns and can be combined.
        /// </summary>
        [Option("usage-period-start", Default = false, HelpText = "Indicates whether to display the start of the usage period.")]
        public bool? UsagePeriodStart { get; set; }

        [Option("usage-period-end", Default = false, HelpText = "Indicates whether to display the end of the usage period.")]
        public bool? UsagePeriodEnd { get; set; }

        [Option("usage-period", Default = false, HelpText = "Indicates whether to display the usage period.")]
        public bool? UsagePeriod { get; set; }

        [Option('x', "expiration-date", Default = false, HelpText = "Indicates whether to display the expiration date.")]
        public bool? ExpirationDate { get; set; }

        /// <summary>
        /// Server of the container's location; borrow-server below is the server a borrowed licence
        /// came from.
        /// </summary>
        [Option('s', "server", Default = false, HelpText = "Indicates whether to display the server name where the license's container is located.")]
        public bool? ServerName { get; set; }

        [Option("borrow-server", Default = false, HelpText = "Indicates whether to display the server name of a borrowed license's source.")]
        public bool? BorrowServerName { get; set; }

        [Option('a', "accessibility", Default = false, HelpText = "Indicates whether to display the accessibility of the license.")]
        public bool? Accessibility { get; set; }

        [Option('k', "ticket-id", Default = false, HelpText = "Indicates whether to display the ticket ID of the license.")]
        public bool? TicketId { get; set; }

        [Option('p', "product-code", Default = false, HelpText = "Indicates whether to display the product code.")]
        public bool? ProductCode { get; set; }

        [Option("linger-time", Default = false, HelpText = "Indicates whether to display the linger time.")]
        public bool? LingerTime { get; set; }

        [Option('b', "borrow-type", Default = false, HelpText = "Indicates whether to display the borrow type.")]
        public bool? BorrowType { get; set; }

        /// <summary>
        /// The borrow columns from here on have long names only; borrow-type above is the only one
        /// with a short letter, b.
        /// </summary>
        [Option("borrow-target-types", Default = false, HelpText = "Indicates whether to display the container types a license can be borrowed to.")]
        public bool? SupportedBorrowTargetContainerTypes { get; set; }

        [Option("borrow-id", Default = false, HelpText = "Indicates whether to display the borrow ID.")]
        public bool? BorrowId { get; set; }

        [Option("borrow-source", Default = false, HelpText = "Indicates whether to display the source container of a borrowed license.")]
        public bool? BorrowSource { get; set; }

        [Option("borrow-expiration-date", Default = false, HelpText = "Indicates whether to display the expiration date of a borrowed license.")]
        public bool? BorrowExpirationDate { get; set; }

        /// <summary>
        /// Whether a licence can be borrowed now; borrowable-items gives how many items, and
        /// max-borrow-period gives for how long.
        /// </summary>
        [Option("can-be-borrowed", Default = false, HelpText = "Indicates whether to display whether the license can currently be borrowed.")]
        public bool? CanBeBorrowed { get; set; }

        [Option("borrowable-items", Default = false, HelpText = "Indicates whether to display the number of borrowable items.")]
        public bool? BorrowableItems { get; set; }

        [Option("max-borrow-period", Default = false, HelpText = "Indicates whether to display the maximum borrow period.")]
        public bool? MaxBorrowPeriod { get; set; }

        /// <summary>
        /// The short letters in use are l, n, i, t, c, o, m, q, e, x, s, a, k, p, b and u, so a new
        /// option needs a letter outside these.
        /// </summary>
        [Option('u', "unit-counter", Default = false, HelpText = "Indicates whether to display the unit counter.")]
        public bool? UnitCounter { get; set; }
    }
}
