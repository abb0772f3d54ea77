namespace SolveRix
{
    ///<summary>ArbButtonFlatProperties: how an edit box shows its side button.</summary>
    public class ArbButtonFlatProperties
    {
        public enum ShowButtonType { None, ShowAndChange };
    }
}
