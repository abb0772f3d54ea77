/*
 * Declares a click callback whose only argument is the sender object.
 */
namespace DorleVel
{
    public delegate void ArpPluginEventClick(object sender);
}
