/*
 * Admission outcome; Granted is first, so it is the default (zero) value.
 */
namespace torneTec.Hestia.PluginManagement.Interfaces.Admissions
{
    public enum PluginAdmission
    {
        Granted,
        Blocked
    }
}
