using System.Reflection;
using System.Runtime.Serialization;
using ElreVik;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The permanence import (fingerprint device files and CSV files) splits every line by the
    /// separator that frmEmployeePermanence.getComma reads from the first line: a comma wins over a
    /// tab, a separator in the last position is not counted, and with neither the comma is used.
    /// </summary>
    public class ElreVikTests
    {
        [Fact]
        public void ImportSeparatorPrefersCommaThenTabAndIgnoresTheLastCharacter()
        {
            // Only the separator rule is asked for, so the window itself is not built (the tests
            // run without a display); the two separators the constructor sets are set here.
            var form = (frmEmployeePermanence)FormatterServices.GetUninitializedObject(typeof(frmEmployeePermanence));
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(frmEmployeePermanence).GetField("comma1", flags).SetValue(form, ",");
            typeof(frmEmployeePermanence).GetField("comma2", flags).SetValue(form, "\t");

            Assert.Equal(",", form.getComma("12,2024-01-05 08:00"));
            Assert.Equal(",", form.getComma("12\t2024-01-05 08:00,A"));
            Assert.Equal("\t", form.getComma("12\t2024-01-05 08:00"));
            // A tab only at the end of the line is not counted, nor is a line without separators.
            Assert.Equal(",", form.getComma("12 2024-01-05\t"));
            Assert.Equal(",", form.getComma("12"));
        }
    }
}
