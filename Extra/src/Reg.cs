/*
 * Exposes two static settings stored through ArbReg. The language-file path uses ArbReg.registry
 * and defaults to empty. The master language number uses ArbReg.registryDB under key
 * "MasterLanguageExtra" and defaults to 1.
 */
using System;

using ArbDBReg = QuasaLin.ArbDBReg;
using SolveRix;

namespace Extra
{
    class Reg : ArbDBReg
    {
        public static String PathLanguageExtra
        {
            get { return ArbReg.registry.ReadStr("PathLanguageExtra", ""); }
            set { ArbReg.registry.WriteStr("PathLanguageExtra", value); }
        }
        public static int MasterLangExtra
        {
            get { return ArbReg.registryDB.ReadInt("MasterLanguageExtra", 1); }
            set { ArbReg.registryDB.WriteInt("MasterLanguageExtra", value); }
        }

        public Reg()
        {
        }
    }
}
