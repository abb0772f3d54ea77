/*
 * Declares, nested in a class with no other members, a delegate type for handlers taking a sender
 * plus two strings, title and mes.
 */
namespace DorleVel
{
    public class MiderexEvent
    {
        public delegate void EventMessageSystem(object sender, string title, string mes);
    }
}
