namespace DorleVel
{
    /// <summary>
    /// Colour ids of report rows, as ArbPluginFormPreview.getColorID reads them: 0 is white and
    /// 1 is black.
    /// </summary>
    public class ZenteRexForm
    {
        public enum eBack { StaticBackground = 0 }

        public enum eFont { Black = 1 }
    }
}
