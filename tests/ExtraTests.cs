using System;
using System.Reflection;
using System.Runtime.Serialization;
using Extra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The language editor writes every cell of the language files through frmLanguage.CorrectWord:
    /// the text is trimmed and the space before ?, !, comma, full stop and the Arabic question mark
    /// is dropped; other spaces stay.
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
    }
}
