/*
 * Lets trigger kinds be told apart by their TriggerType.
 */
namespace torneTec.Common.MAPortDemo.Trigger
{
    interface ITrigger
    {
        TriggerType Type { get; }
    }
}
