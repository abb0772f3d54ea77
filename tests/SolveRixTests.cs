using System;
using System.Reflection;
using System.Windows.Forms;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// MiderexNumberToWord writes the total of a printed bill in words: the currency is found from
    /// its code, the parts are rounded to the currency's precision, and an unknown code prints
    /// nothing.
    /// </summary>
    public class SolveRixTests
    {
        [Fact]
        public void EnglishWordsWithCurrencyAndParts()
        {
            var words = new MiderexNumberToWord();
            Assert.Equal("One Thousand Two Hundred Fifty Saudi Riyals and Fifty Halalas", words.getNumToWord("sar", 1250.5, false));
            Assert.Equal("Two Jordanian Dinars and One Hundred Twenty-Five Fils", words.getNumToWord("JOD", 2.125, false));
            Assert.Equal("One US Dollar", words.getNumToWord("USD", 1, false));
        }

        [Fact]
        public void ArabicWordsFollowTheCountedNoun()
        {
            var words = new MiderexNumberToWord();
            Assert.Equal("فقط ألف ومئتان وخمسون ريالاً سعودياً وخمسون هللة لا غير", words.getNumToWord("SAR", 1250.5));
            Assert.Equal("فقط ثلاثة آلاف وخمسة ريالات سعودية لا غير", words.getNumToWord("SAR", 3005));
            Assert.Equal("فقط ليرتان سوريتان لا غير", words.getNumToWord("SYP", 2));
        }

        [Fact]
        public void UnknownCurrencyPrintsNothing()
        {
            Assert.Equal(ArbCurrencyInfo.Currencies.Gold, ArbConvert.getCurrencies("XYZ"));
            Assert.Equal("", new MiderexNumberToWord().getNumToWord("XYZ", 10));
            Assert.Equal("SAR", new MiderexNumberToWord().getCurrenciesBill("ر.س"));
        }

        // Number pad: keys 1 2 . 5, then the 10 note, then Enter hand 22.5 back to the caller.
        [Fact]
        public void NumberPadAddsKeysAndNotesAndHandsTheAmountBack()
        {
            var pad = new ArbFormNumbersWindow { codeCurrncy = "USD" };
            bool running = ArbGlobal.stateApp.isRunApp;
            ArbGlobal.stateApp.isRunApp = true; // as in the program, so the pad loads its notes
            pad.Show();
            try
            {
                foreach (string key in new[] { "butNumOne", "butNumTwo", "butDecimal", "butNumFive" })
                    ((ArbButton)pad.Controls.Find(key, true)[0]).clickEvent();
                Assert.Equal("12.5", pad.editNumber.Text);
                Control note = pad.Controls.Find("pictureMoney10", true)[0];
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(note, new object[] { EventArgs.Empty });
                ((ArbButton)pad.Controls.Find("butEnter", true)[0]).clickEvent();
                Assert.Equal(22.5, pad.inputPrice);
                Assert.Equal(DialogResult.OK, pad.DialogResult);
            }
            finally
            {
                pad.Dispose();
                ArbGlobal.stateApp.isRunApp = running;
            }
        }

        // Number pad typed on the keyboard: each key enters its digit once, a second "." is refused and Backspace takes one off.
        [Fact]
        public void NumberPadKeyboardEntersEachKeyOnce()
        {
            var pad = new ArbFormNumbersWindow { codeCurrncy = "USD" };
            pad.Show();
            try
            {
                MethodInfo key = pad.GetType().GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (Keys k in new[] { Keys.D1, Keys.NumPad2, Keys.Decimal, Keys.Decimal, Keys.D5, Keys.D7, Keys.Back })
                    key.Invoke(pad, new object[] { k });
                Assert.Equal("12.5", pad.editNumber.Text);
            }
            finally
            {
                pad.Dispose();
            }
        }

        // Calculator functions: an operand in brackets, the natural logarithm and the hyperbolic functions in the default
        // degree mode.
        [Fact]
        public void CalculatorFunctionsGiveTheirValues()
        {
            var calc = new MiderexCalculator();
            Assert.Equal("4", calc.getResult("SQRT(16)"));
            Assert.Equal("0", calc.getResult("LN(1)"));
            Assert.Equal("1", calc.getResult("COSH(0)"));
        }

        // Calculator (its keys and precedence are tested with the 019 form): the formula service works
        // brackets first and names a dangling operator.
        [Fact]
        public void CalculatorWorksBracketsAndReportsABrokenFormula()
        {
            var calc = new MiderexCalculator();
            Assert.Equal("2.5", calc.getResult("(7+3)/4"));
            Assert.StartsWith("Error", calc.getResult("2+"));
        }

        // The company's picture, saved under its GUID as the Branchs card saves it, is
        // the logo the prints and the report designer draw (ArbDBGlobal.reloadInfoCompany opens it with GDI+), under Mono too.
        [Fact]
        public void CompanyPictureIsTheLogoOfThePrints()
        {
            ArbClass.BranchInfo company = ArbGlobal.companyInfo;
            ArbGlobal.companyInfo = new ArbClass.BranchInfo { GUID = Guid.NewGuid().ToString().ToUpper() };
            string file = ArbFiles.getFileImagePath(ArbGlobal.companyInfo.GUID);
            ArbImage.saveImageJpg(new System.Drawing.Bitmap(30, 20), file);
            System.Drawing.Bitmap logo = QuasaLin.ArbDBGlobal.reloadInfoCompany();
            System.IO.File.Delete(file);
            ArbGlobal.companyInfo = company;
            Assert.Equal(30, logo?.Width);
        }

        // A data folder set in Options ends in '\' after each login (Global.setDefPath);
        // the data folder built from it still ends in the system's one separator.
        [Fact]
        public void DataFolderSettingEndingInEitherSeparatorGivesOneSeparator()
        {
            string saved = ArbSetting.pathFolderApp;
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "h62-data-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                foreach (string end in new[] { "\\", "/" })
                {
                    ArbSetting.pathFolderApp = folder + end;
                    Assert.Equal(folder + System.IO.Path.DirectorySeparatorChar, ArbFiles.DefPath);
                }
            }
            finally
            {
                ArbSetting.pathFolderApp = saved;
                System.IO.Directory.Delete(folder);
            }
        }

        // Scale frames (net, net1, net2, net3): the net moves far while net1 moves a step within the tolerance,
        // and the new net is still reported as steady.
        [Fact]
        public void ScaleReportsAFarMoveBesideAStepWithinTheTolerance()
        {
            var scale = new ArbScales();
            var receive = (double[])typeof(ArbScales).GetField("receive", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scale);
            MethodInfo received = typeof(ArbScales).GetMethod("DoDataReceived", BindingFlags.Instance | BindingFlags.NonPublic);
            scale.Clear();
            foreach (double[] frame in new[] { new[] { 10, 1, 1, 1.0 }, new[] { 20, 1.002, 1, 1.0 } })
            {
                frame.CopyTo(receive, 0);
                for (int i = 0; i < 6; i++) // the change, then CheckNumber + 2 unchanged frames
                    received.Invoke(scale, null);
                Assert.Equal(frame[0], scale.LastNet);
            }
        }
    }
}
