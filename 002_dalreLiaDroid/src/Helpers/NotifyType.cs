/*
 * Names the two kinds of notification that a NotifyModel can carry.
 */
namespace dalreLia.Helpers
{
    public enum NotifyType
    {
        transaction,
        entry
    }
}
