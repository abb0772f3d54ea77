/*
 * Holds the plugin's error codes as string constants, each the namespace name followed by the
 * digits in the constant's name. The host's error log receives one of them together with a caught
 * exception.
 */
using SolveRix;

namespace QuameRel
{
  class ErrorCodes
  {
    public const string Error680 = "QuameRel680";
    public const string Error681 = "QuameRel681";
    public const string Error682 = "QuameRel682";
    public const string Error683 = "QuameRel683";
    public const string Error684 = "QuameRel684";
    public const string Error686 = "QuameRel686";
    public const string Error687 = "QuameRel687";
    public const string Error688 = "QuameRel688";
    public const string Error690 = "QuameRel690";
    public const string Error691 = "QuameRel691";

    public const string Error692 = "QuameRel692";
    public const string Error693 = "QuameRel693";
  }
}
