// Part of the product's platform management foundation, missing from the sources; written from
// its callers: application settings of the platform management tools.
namespace torneTec.Platform.Management.Foundation.Settings
{
    public static class DxSAppSettings
    {
    }
}
