namespace SolveRix{
    public class MiderexEnglish
    {
        static string[] characterEN = new string[]{
            "A","B","C","D","E","F","G","H","I","J",
            "K","L","M","N","O","P","Q","R","S","T","U",
            "V","W","X","Y","Z"
        };
        public static string getRandom(int len)
        {
            string res = "";
            System.Random random = new System.Random();
            for (int i = 0; i < len; i++)
            {
                int index = random.Next(0, characterEN.Length);
                res += characterEN[index];
            }
            return res;
        }
    }
}
