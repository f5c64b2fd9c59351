/*
 * Row contract shared by license group and license entries shown in the help tab's grid.
 */
namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal interface ILicenseInfo
    {
        string Id { get; }

        string Product { get; }

        string Name { get; }

        string ShortName { get; }

        string Status { get; }

        string LicenseType { get; }

        string ExpirationDate { get; }
    }
}
