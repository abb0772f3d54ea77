namespace SolveRix
{
    ///<summary>ArbEditTextBox: how an edit box shows its value.</summary>
    public class ArbEditTextBox
    {
        public enum CustomViewType { Text, Label };
    }
}
