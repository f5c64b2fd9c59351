/*
 * Kinds of member access that InterfaceAccessAttribute pairs with a key.
 */
namespace torneTec.Common.Types.Automation
{
    public enum AccessMemberType
    {
        Setter,
        Getter,
        Methods
    }
}
