using SolveRix;
using QuasaLin;
namespace ZenteRex
{
    class ZenteRexConst : MiderexDBConst
    {
        //=====================================================
        public const int maxObject = 1000;
        /// <summary>
        /// Upper bounds on objects per layout, pages per report and PDF page files.
        /// </summary>
        public const int maxPage = 1000;
        public const int maxPDF = 200;
        // It is considered standard on the screen at the dpi 96, so any 
        // monitor that has a greater number dots than the dpi 96 size it actually appear smaller 
        public const int widthPageDefault = 850;
        /// <summary>
        /// 850 x 1100 at 96 dpi is 8.85 x 11.46 inches, close to US Letter.
        /// </summary>
        public const int heightPageDefault = 1100;
        //-----------------------------------------------------
    }
}
