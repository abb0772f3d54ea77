/*
 * Holds one entry's Text, Group and Material inside FormOptionsPos; ToString returns Text, so
 * controls that display items through ToString show it.
 */
using DorleVel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BelmeTix{
    public partial class FormOptionsPos : ArbPluginForm{
        private class FieldType{
            public override string ToString(){
                return this.Text;
            }

            public string Text = "";
            public string Group = "";
            public string Material = "";
        }
    }
}
