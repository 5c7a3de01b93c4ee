/*
 * Lists the Rx port switch behaviours: disabled, automatic, manual or active.
 */
namespace Navassa.Periplous.Models.Rx
{
    public enum PortSwitchBehavior { Disabled, Automatic, Manual, Active  }
}
