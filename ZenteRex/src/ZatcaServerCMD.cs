/*
 * Runs the fatoora command-line tool through cmd.exe to sign or validate an invoice file and reads
 * the result from its standard output. Both public methods return an empty string or false when
 * the invoiceServerCMD setting is empty or when an exception is raised, which is logged.
 */
using System.Diagnostics;

namespace ZenteRex {
public class ZatcaServerCMD {

  public static string getSignInvoiceCMD(string filePath) {
    if (QuasaLin.ArbDBSetting.invoiceServerCMD.Equals("")) {
      return "";
    }else {
      try {
        // The setting is placed directly before fatoora with no space added, and the path is
        // quoted so spaces in it survive.
        string arguments = "/C " + QuasaLin.ArbDBSetting.invoiceServerCMD + "fatoora -sign -invoice \"" + filePath + "\"";
        string info = runCMD(filePath, arguments);
        if (info.IndexOf("InvoiceSigningService - invoice has been signed successfully") > 0) {
          // The hash is everything after this prefix to the end of the output, trimmed, so output
          // ending in INVOICE HASH = abc gives abc.
          string prefix = "InvoiceSigningService -  *** INVOICE HASH =";
          int ind = info.IndexOf(prefix);
          if (ind > 0) {
            return info.Substring(ind + prefix.Length, info.Length - ind - prefix.Length).Trim();
          }
        }
        return "";
      } catch (System.Exception ex) {
        SolveRix.ArbGlobal.addError("MiderexDBReport0094", ex);
        return "";
      }
    }
  }
  public static bool isFatooraValidateCMD1(string filePath) {
    if (QuasaLin.ArbDBSetting.invoiceServerCMD.Equals("")) {
      return false;
    } else {
      try {
        string arguments = "/C " + QuasaLin.ArbDBSetting.invoiceServerCMD + "fatoora -validate -invoice \"" + filePath + "\"";
        string info = runCMD(filePath, arguments);
        // Returns true only when the output contains the global passed result line.
        return info.IndexOf("GLOBAL VALIDATION RESULT = PASSED") > 0;
      } catch (System.Exception ex) {
        SolveRix.ArbGlobal.addError("MiderexDBReport0094", ex);
        return false;
      }
    }
  }
  private static string runCMD(string filePath, string arguments) {
    SolveRix.ArbGlobal.addMes("----------------runCMD");
    SolveRix.ArbGlobal.addMes(arguments);
    Process process = new Process();
    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
    process.StartInfo.FileName = "C:\\Windows\\System32\\cmd.exe";
    process.StartInfo.Arguments = arguments;
    process.StartInfo.UseShellExecute = false;
    process.StartInfo.CreateNoWindow = true;
    process.StartInfo.RedirectStandardOutput = true;
    process.StartInfo.RedirectStandardInput = true;
    process.Start();
    string lastResult = "";
    // ReadToEnd returns once the process closes its output, so the loop normally runs once and
    // collects all of it; arguments and output are both logged.
    while (!process.HasExited) {
      lastResult += process.StandardOutput.ReadToEnd();
    }
    SolveRix.ArbGlobal.addMes(lastResult);
    return lastResult;
  }
}
}
