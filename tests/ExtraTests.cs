using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DorleVel;
using Extra;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The language editor writes every cell of the language files through frmLanguage.CorrectWord:
    /// the text is trimmed and the space before ?, !, comma, full stop and the Arabic question mark
    /// is dropped; other spaces stay. The QR generator draws what is typed.
    /// </summary>
    public class ExtraTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        [Fact]
        public void SavedLanguageTextIsTrimmedAndLosesTheSpaceBeforePunctuation()
        {
            // Only the text rule is asked for, so the window itself is not built (the tests run
            // without a display).
            var form = (frmLanguage)FormatterServices.GetUninitializedObject(typeof(frmLanguage));
            GC.SuppressFinalize(form);
            MethodInfo correctWord = typeof(frmLanguage).GetMethod("CorrectWord", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, string> correct = s => (string)correctWord.Invoke(form, new object[] { s });

            Assert.Equal("Open?", correct("  Open ? "));
            Assert.Equal("Saved, done. Yes!", correct("Saved , done . Yes !"));
            Assert.Equal("هل تريد الحفظ؟", correct("هل تريد الحفظ ؟"));
            Assert.Equal("No change here", correct("No change here"));
        }

        // QR generator (Extra > QR generator): the picture follows the typed text as a QR code.
        [Fact]
        public void QrGeneratorDrawsTheTypedText()
        {
            using (frmQRGenerator form = new frmQRGenerator())
            {
                form.editNotes.Text = "https://example.org/harness?x=1";
                Bitmap qr = (Bitmap)((System.Windows.Forms.PictureBox)typeof(frmQRGenerator)
                    .GetField("pictureQR", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Image;
                Assert.NotNull(qr);
                Assert.Equal(qr.Width, qr.Height);
                // The finder pattern puts dark modules in the top-left quarter.
                int dark = 0;
                for (int x = 0; x < qr.Width / 4; x++)
                    for (int y = 0; y < qr.Height / 4; y++)
                        if (qr.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                Assert.True(dark > 0);
            }
        }

        // Hardware information (Extra): the list shows this computer's name in its first row; the rows read through
        // WMI stay empty here (no WMI under Mono: host).
        [Fact]
        public void HardwareInformationNamesThisComputer()
        {
            ProgramSession.Start();
            MethodInfo click = typeof(PluginManager).GetMethod("menuHardwareInformation_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            PluginDb.Answer(() => click.Invoke(new PluginManager(), new object[] { null, EventArgs.Empty, new ArbPluginClass.MenuClick { parentForm = ArbGlobal.frmMain } }));
            frmHardwareInformation form = System.Windows.Forms.Application.OpenForms.OfType<frmHardwareInformation>().Last();
            System.Windows.Forms.ListView list = PluginDb.Get<System.Windows.Forms.ListView>(form, "listInfo");
            Assert.Equal(10, list.Items.Count);
            Assert.Equal("Computer Name", list.Items[0].SubItems[0].Text);
            Assert.Equal(Environment.MachineName, list.Items[0].SubItems[1].Text);
            form.Close();
        }
    }
}
