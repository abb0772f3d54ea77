/// ***********************************
/// *    Global variables - Глобальные переменные 
/// *
/// ***********************************
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using DorleVel;


namespace SolbeNor
{
    /// <summary>
    /// Global plugin class with an empty constructor; all its behaviour comes from ArbPluginGlobal,
    /// which it inherits unchanged.
    /// </summary>
    public class Global : ArbPluginGlobal
    {
        /// <summary>Constructor - Конструктор</summary>
        public Global() { }

    }
}
