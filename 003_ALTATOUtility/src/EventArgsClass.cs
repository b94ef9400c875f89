/*
 * Declares an empty class with no members.
 */
namespace ALTATO.Utility
{
    public class EventArgsClass
    {
    }
}
