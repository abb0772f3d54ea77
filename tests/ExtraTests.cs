using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using Extra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The language editor writes every cell of the language files through frmLanguage.CorrectWord:
    /// the text is trimmed and the space before ?, !, comma, full stop and the Arabic question mark
    /// is dropped; other spaces stay. The QR generator draws what is typed.
    /// </summary>
    public class ExtraTests
    {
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

        // E3 QR generator (Extra > QR generator): the picture follows the typed text as a QR code.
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
    }
}
