/*
 * Pulls semicolon-terminated tokens off the front of a string, one per call.
 */
using System;

namespace SolveRix
{
    public class MiderexString
    {
        public static string DecoderCode(ref string s)
        {
            int indx = s.IndexOf(";");
            if (indx >= 0)
            {
                string code = s.Substring(0, indx);
                s = s.Substring(indx + 1);
                return code;
            }
            else
            {
                // No semicolon left: the rest is discarded and an empty token returned.
                s = "";
                return "";
            }
        }
    }
}
