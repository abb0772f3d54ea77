/*
 * Sends raw bytes to a Windows printer through the winspool API, and drives a cash drawer and a
 * customer display over serial ports. Printer output goes through one static handle: openPrinter
 * opens it and starts a RAW document and page, the send methods and cutPaper write to it, and
 * closePrinter ends the page and document and closes it, so every write must fall between those
 * two calls. Customer display text goes through sendCustomerDisplay, which picks the LCD or VFD
 * routine from ArbPluginSetting and can run it on a worker thread. Failures are logged through
 * ArbGlobal.addError and reported as a false result rather than thrown.
 */
using SolveRix;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace DorleVel
{
    public class ArbPrinter
    {
        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error read the Windows error code after a failed
        /// call.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool OpenPrinter(string src, ref IntPtr hPrinter, int pd);
        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, ref DOCINFOW pDI);
        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, ref Int32 dwWritten);

        /// <summary>
        /// Matches the DOC_INFO_1 layout that StartDocPrinter expects at level 1; the strings are
        /// marshalled as UTF-16 pointers, and a null pOutputFile sends the job to the printer
        /// rather than to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DOCINFOW
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPWStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPWStr)] public string pDataType;
        }

        /// <summary>
        /// These command arrays are public, static and writable. sendText patches alignmentCode and
        /// sendBarcode patches barcodeSendCode in place, so the last values written stay in the
        /// arrays for every later call.
        /// </summary>
        public static byte[] fullPaperCutCode = new byte[] { 0x1b, 0x6d };
        public static byte[] drawerCode = new byte[] { 0x1b, 0x70, 0x30, 0x37, 0x79 };
        public static byte[] partialPaperCutCode = new byte[] { 0x1b, 0x69 };
        public static byte[] sendTextCode = new byte[] { 0x1b, 0x21, 0x02 };
        public static byte[] alignmentCode = new byte[] { 0x1b, 0x61, 0x00 };
        public static byte[] barcodeSendCode = new byte[] { 0x1b, 0x61, 0x00, 0x1d, 0x77, 0x04, 0x1d, 0x68, 0xa2, 0x1d, 0x48, 0x02, 0x1d, 0x6b, 0x48 };//1 CODE128(72), 2 isActive(02), 3 width(04), 5 height(162), 8 Position(00)
        public static byte[] barcodeSendEample = new byte[] { 0x1b, 0x61, 0x00, 0x1d, 0x77, 0x02, 0x1d, 0x68, 0x64, 0x1d, 0x48, 0x00, 0x1d, 0x6b, 0x45, 0x08, (byte)'2', (byte)'0', (byte)'8', (byte)'0', (byte)'0', (byte)'8', (byte)'1', (byte)'9' };//1 EAN128(69), 2 width(02), 3 height(100), 5 Position(00)

        /// <summary>
        /// Pads by appending a space on the right and then, if still short, one on the left, so an
        /// odd amount of padding puts the extra space on the right; a longer string is cut to its
        /// first length characters. Example: "ab" with length 5 becomes "ab ", then " ab ", then "
        /// ab  ". A length of 0 returns an empty string.
        /// </summary>
        public static string setTextCenter(string s, int length)
        {
            while (s.Length < length)
            {
                s += " ";
                if (s.Length < length)
                {
                    s = " " + s;
                }
            }
            if (s.Length > length)
            {
                s = s.Substring(0, length);
            }
            return s;
        }

        /// <summary>
        /// Ordinary send: it obeys the off setting and runs on a worker thread.
        /// </summary>
        public static bool sendCustomerDisplay(string s1, string s2)
        {
            return sendCustomerDisplay(s1, s2, false);
        }
        /// <summary>
        /// In test mode the send runs on the calling thread even when indexCustomerDisplay is 0,
        /// and its result is returned. Otherwise the method starts a worker thread and returns true
        /// at once, before anything reaches the display. A worker that finds a send already running
        /// drops its text rather than waiting.
        /// </summary>
        public static bool sendCustomerDisplay(string s1, string s2, bool isTest)
        {
            try
            {
                if (ArbPluginSetting.indexCustomerDisplay == 0 && !isTest)
                {
                    return false;
                }
                else if (isTest)
                {
                    if(ArbPluginSetting.indexCustomerDisplay == 2)
                    {
                        return sendCustomerDisplayLCD(s1, s2, false);
                    }
                    else
                    {
                        return sendCustomerDisplayVFD(s1, s2, false);
                    }
                }
                else
                {
                    // The worker passes isThread true, so sleepTime pauses with Thread.Sleep
                    // instead of pumping the Windows Forms message loop from a non-UI thread.
                    new Thread(() =>
                    {
                        if (!isRunSendCustomerDisplay)
                        {
                            // The flag is reset in finally, so an exception during a send does not
                            // block all later sends.
                            isRunSendCustomerDisplay = true;
                            try
                            {
                                // A background thread does not keep the process alive at exit.
                                Thread.CurrentThread.IsBackground = true;
                                if (ArbPluginSetting.indexCustomerDisplay == 2)
                                {
                                    sendCustomerDisplayLCD(s1, s2, true);
                                }
                                else
                                {
                                    sendCustomerDisplayVFD(s1, s2, true);
                                }
                            }
                            finally
                            {
                                isRunSendCustomerDisplay = false;
                            }
                        }
                    }).Start();
                    return true;
                }
            }
            catch (Exception e)
            {
                // Only failures on the calling thread land here; the display routines catch their
                // own exceptions, including those raised on the worker thread.
                ArbGlobal.addError("ArbPlugin761", e);
                return false;
            }
        }

        /// <summary>
        /// Last text written to either display, shared by the LCD and VFD routines. A request whose
        /// final text equals it returns false without opening the port. It is updated before the
        /// port is opened, so a following identical request is skipped whether or not this write
        /// succeeded.
        /// </summary>
        public static string sendCustomerHold = "";
        private static bool isRunSendCustomerDisplay = false;
        public static bool sendCustomerDisplayLCD(string s1, string s2, bool isThread)
        {
            try
            {
                ArbGlobal.addMes("s1: " + s1);
                ArbGlobal.addMes("s2: " + s2);
                // This exact second line is replaced by a row of '0' characters as long as the
                // display, and s2 is cleared so that this row is the text that gets centred.
                if(s2.Equals("Obbevex Accounting"))
                {
                    s1 = "";
                    s2 = "";
                    for (int i = 0; i < ArbPluginSetting.customerDisplayLength; i++)
                    {
                        s1 += "0";
                    }
                }
                string s;
                // Only one text reaches the LCD: s2 when it is non-empty, otherwise s1, centred to
                // the full display length.
                if (s2.Equals(""))
                {
                    s = setTextCenter(s1, ArbPluginSetting.customerDisplayLength);
                }
                else
                {
                    s = setTextCenter(s2, ArbPluginSetting.customerDisplayLength);
                }
                // A '*' after the first character splits the text: the part before it goes to the
                // left edge and the part after it to the right, with spaces between so the result
                // is exactly the display length. Example at length 20: "Total*5.00" gives "Total"
                // (5) and "5.00" (4), so 11 spaces are inserted. A '*' at index 0 does not split.
                int indexStar = s.Trim().IndexOf("*");
                if (indexStar > 0)
                {
                    s = s.Trim();
                    s1 = s.Substring(0, indexStar).Trim();
                    s2 = s.Substring(indexStar + 1, s.Length - (indexStar + 1));
                    int length = ArbPluginSetting.customerDisplayLength - (s1.Length + s2.Length);
                    string space = "";
                    for (int i = 0; i < length; i++)
                    {
                        space += " ";
                    }
                    s = s1 + space + s2;
                }
                ArbGlobal.addMes("s: " + s);
                if(sendCustomerHold.Equals(s))
                {
                    return false;
                }
                else
                {
                    sendCustomerHold = s;
                }
                // The port is opened for each message at the configured rate with no parity, 8
                // data bits and one stop bit, and closed after the last byte.
                SerialPort _port = new SerialPort();
                _port.PortName = ArbPluginSetting.customerDisplayPort;
                _port.BaudRate = ArbPluginSetting.customerDisplayRate;
                _port.Parity = Parity.None;
                _port.DataBits = 8;
                _port.StopBits = StopBits.One;
                _port.Open();
                // Two single control bytes precede the text; each control byte and each character
                // is written alone, with a sleepTime pause after it.
                byte[] b = new byte[] { 0x0C };
                _port.Write(b, 0, 1);
                sleepTime(isThread);
                b = new byte[] { 0x18 };
                _port.Write(b, 0, 1);
                sleepTime(isThread);
                // ASCII encoding turns every character outside ASCII into '?', so non-Latin text
                // does not reach the display as written.
                byte[] s1_b = System.Text.Encoding.ASCII.GetBytes(s);
                s1_b = System.Text.Encoding.ASCII.GetBytes(s);
                for (long i = 0; i < s1_b.Length; i++)
                {
                    b = new byte[] { s1_b[i] };
                    _port.Write(b, 0, 1);
                    sleepTime(isThread);
                }
                _port.Close();
                _port.Dispose();
                return true;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin779", e);
                return false;
            }
        }

        /// <summary>
        /// With two texts, each is centred in half the display length and the halves are joined, so
        /// at length 40 "Total" and "12.50" each fill 20 characters. With an empty s2, s1 is
        /// centred across the whole length. Unlike the LCD routine, this one does no star split and
        /// sends only one control byte before the text.
        /// </summary>
        public static bool sendCustomerDisplayVFD(string s1, string s2, bool isThread)
        {
            try
            {
                // An empty port name ends the send with false before the held text is touched.
                if (ArbPluginSetting.customerDisplayPort.Equals(""))
                {
                    return false;
                }
                string result;
                if (s2.Equals(""))
                {
                    s1 = setTextCenter(s1, ArbPluginSetting.customerDisplayLength);
                    result = s1;
                }
                else
                {
                    s1 = setTextCenter(s1, ArbPluginSetting.customerDisplayLength / 2);
                    s2 = setTextCenter(s2, ArbPluginSetting.customerDisplayLength / 2);
                    result = s1 + s2;
                }
                if(sendCustomerHold.Equals(result))
                {
                    return false;
                }
                else
                {
                    sendCustomerHold = result;
                }
                SerialPort _port = new SerialPort();
                _port.PortName = ArbPluginSetting.customerDisplayPort;
                _port.BaudRate = ArbPluginSetting.customerDisplayRate;
                _port.Parity = Parity.None;
                _port.DataBits = 8;
                _port.StopBits = StopBits.One;
                _port.Open();
                byte[] b = new byte[] { 0x0C };
                _port.Write(b, 0, 1);
                sleepTime(isThread);
                byte[] s1_b = System.Text.Encoding.ASCII.GetBytes(result);
                s1_b = System.Text.Encoding.ASCII.GetBytes(result);
                for (long i = 0; i < s1_b.Length; i++)
                {
                    b = new byte[] { s1_b[i] };
                    _port.Write(b, 0, 1);
                    sleepTime(isThread);
                }
                _port.Close();
                _port.Dispose();
                return true;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin921", e, false);
                // The exception is also passed to checkMessage, which can report a missing port
                // through ArbGlobal.addProcessLang.
                checkMessage(e);
                return false;
            }
        }

        /// <summary>
        /// Matches the exception text with case-sensitive IndexOf. Both phrases must appear after
        /// position 0, so a message that starts with "port" does not pass the first test.
        /// </summary>
        public static void checkMessage(Exception e)
        {
            try
            {
                if (e.Message.IndexOf("port") > 0 && e.Message.IndexOf("does not exist") > 0)
                {
                    ArbGlobal.addProcessLang("The port does not exist", Color.Red);
                }
            }
            catch (Exception e1)
            {
                ArbGlobal.addError("ArbPlugin920", e1);
            }
        }

        /// <summary>
        /// Paces the writes to the display. On a worker thread it sleeps for 1 ms; on the calling
        /// thread it runs Application.DoEvents 10,000 times, which keeps the window responsive but
        /// makes the pause depend on how many messages are waiting.
        /// </summary>
        public static void sleepTime(bool isThread)
        {
            if (isThread)
            {
                Thread.Sleep(1);
            }
            else
            {
                for (long i = 0; i < 10000; i++)
                {
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// A configured drawer port takes precedence, and szPrinterName is then ignored. Otherwise
        /// the drawer bytes go through the printer, and closePrinter runs in finally even when
        /// opening failed.
        /// </summary>
        public static void openCashDrawer(string szPrinterName)
        {
            if (!ArbPluginSetting.drawerCashPort.Trim().Equals(""))
            {
                openCashDrawerPort();
                return;
            }
            ArbGlobal.addMes("OpenCashDrawer: " + szPrinterName);
            try
            {
                openPrinter(szPrinterName);
                sendByte(drawerCode);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin765", e);
            }
            finally
            {
                closePrinter();
            }
        }

        /// <summary>
        /// Writes drawerCode one byte at a time without pauses; it returns false and logs if the
        /// port cannot be opened or written.
        /// </summary>
        public static bool openCashDrawerPort()
        {
            try
            {
                ArbGlobal.addMes("openCashDrawerPort: " + ArbPluginSetting.drawerCashPort);
                SerialPort _port = new SerialPort();
                _port.PortName = ArbPluginSetting.drawerCashPort.Trim();
                _port.BaudRate = ArbPluginSetting.drawerCashPortRate;
                _port.Parity = Parity.None;
                _port.DataBits = 8;
                _port.StopBits = StopBits.One;
                _port.Open();
                for (long i = 0; i < drawerCode.Length; i++)
                {
                    byte[] b = new byte[] { drawerCode[i] };
                    _port.Write(b, 0, 1);
                }
                _port.Close();
                _port.Dispose();
                return true;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin779", e);
                return false;
            }
        }

        /// <summary>
        /// Writes to the handle left by openPrinter, so it must be called between openPrinter and
        /// closePrinter.
        /// </summary>
        public static void cutPaper()
        {
            try
            {
                sendByte(partialPaperCutCode);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin762", e);
            }
        }

        /// <summary>
        /// Sends count bytes of value 10, the ASCII line feed, behind the sendTextCode prefix in a
        /// single write. A count of 0 sends only the prefix; a negative count throws when the array
        /// is created, and the error is logged.
        /// </summary>
        public static void sendLine(int count)
        {
            try
            {
                byte[] outputLine = new byte[count];
                for (int i = 0; i < outputLine.Length; i++)
                {
                    outputLine[i] = 10;
                }
                sendByte(sendTextCode, outputLine);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin764", e);
            }
        }

        /// <summary>
        /// The alignment is stored into byte 2 of the shared alignmentCode array, cast to byte, and
        /// sent first. Text that ArbArabic.isArabic accepts is converted with text40ToByte2 and
        /// anything else with strToASCII, and the result goes out behind the sendTextCode prefix.
        /// </summary>
        public static void sendText(String s, int alignment)
        {
            try
            {
                byte[] outputAlignment = alignmentCode;
                outputAlignment[2] = (byte)alignment;
                sendByte(outputAlignment);
                if (ArbArabic.isArabic(s))
                {
                    sendByte(sendTextCode, ArbArabic.text40ToByte2(s));
                }
                else
                {
                    sendByte(sendTextCode, ArbArabic.strToASCII(s, false));
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin783", e);
            }
        }

        /// <summary>
        /// Runs a complete job: open the printer, print the title and one blank line, send the
        /// barcode command followed by the barcode data, add footer blank lines, cut, and close the
        /// printer in finally.
        /// </summary>
        public static void sendBarcode(string szPrinterName, String barcode, int width, int height, int barCodeSystem, int alignment, string title, int footer)
        {
            try
            {
                // A barCodeSystem from 0 to 4 picks the byte written at index 14; any other value
                // keeps the same byte as 0.
                byte type = 0x44;
                switch (barCodeSystem)
                {
                    case 0:
                        type = 0x44;
                        break;
                    case 1:
                        type = 0x45;
                        break;
                    case 2:
                        type = 0x46;
                        break;
                    case 3:
                        type = 0x48;
                        break;
                    case 4:
                        type = 0x49;
                        break;
                }
                // output refers to barcodeSendCode itself, not a copy, so alignment, width and
                // height are written into the shared array, each truncated to a byte.
                byte[] output = barcodeSendCode;
                output[2] = (byte)alignment;
                output[5] = (byte)width;
                output[8] = (byte)height;
                output[14] = type;

                openPrinter(szPrinterName);
                sendText(title, alignment);
                sendLine(1);

                sendByte(output, ArbArabic.strToASCII(barcode, true));
                sendLine(footer);
                cutPaper();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin760", e);
            }
            finally
            {
                closePrinter();
            }
        }

        /// <summary>
        /// The one printer handle shared by every printer method; the printer opened last receives
        /// all writes until closePrinter.
        /// </summary>
        public static IntPtr hPrinter;
        /// <summary>
        /// Returns false only when OpenPrinter reports failure or an exception is thrown; after a
        /// successful open, startPrint begins the document and page.
        /// </summary>
        public static bool openPrinter(string szPrinterName)
        {
            try
            {
                hPrinter = new IntPtr();
                Int32 dwError = 0;
                Boolean bStatus = false;
                bStatus = false;
                bStatus = OpenPrinter(szPrinterName, ref hPrinter, 0);
                if (bStatus == false)
                {
                    if (!bStatus)
                        dwError = Marshal.GetLastWin32Error();
                    return bStatus;
                }
                startPrint();
                return true;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin781", e);
                return false;
            }
        }
        /// <summary>
        /// Ends the page and document before closing the handle, in the reverse of the order
        /// startPrint began them.
        /// </summary>
        public static void closePrinter()
        {
            try
            {
                endPrint();
                ClosePrinter(hPrinter);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin776", e);
            }
        }
        /// <summary>
        /// The RAW data type asks the spooler to pass the bytes to the printer without driver
        /// formatting. The page is started only if the document started.
        /// </summary>
        public static bool startPrint()
        {
            try
            {
                DOCINFOW di = new DOCINFOW();
                di.pDocName = "My Visual Basic .NET RAW Document";
                di.pDataType = "RAW";

                bool bSuccess;
                bSuccess = StartDocPrinter(hPrinter, 1, ref di);
                if (bSuccess == false)
                    return false;
                bSuccess = StartPagePrinter(hPrinter);
                if (bSuccess == false)
                    return false;
                return true;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin785", e);
                return false;
            }
        }

        /// <summary>
        /// The results of EndPagePrinter and EndDocPrinter are not checked; the method returns
        /// false only when an exception is thrown.
        /// </summary>
        public static bool endPrint()
        {
            try
            {
                bool bSuccess;
                bSuccess = EndPagePrinter(hPrinter);
                bSuccess = EndDocPrinter(hPrinter);
                return true;
            }
            catch(Exception e)
            {
                ArbGlobal.addError("ArbPlugin782", e);
                return false;
            }
        }

        /// <summary>
        /// Returns the success flag that WritePrinter gives for the handle opened by openPrinter.
        /// </summary>
        public static bool sendByte(IntPtr pBytes, Int32 dwCount)
        {
            try
            {
                Int32 dwError = 0, dwWritten = 0;
                bool bSuccess = WritePrinter(hPrinter, pBytes, dwCount, ref dwWritten);
                if (!bSuccess)
                    dwError = Marshal.GetLastWin32Error();
                return bSuccess;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin811", e);
                return false;
            }
        }

        /// <summary>
        /// Converts the string to the ANSI code page in unmanaged memory, writes szString.Length
        /// bytes from it, and frees the memory.
        /// </summary>
        public static bool sendString(string szString)
        {
            try
            {
                IntPtr pBytes = new IntPtr(0);
                Int32 dwCount = 0;
                dwCount = szString.Length;
                pBytes = Marshal.StringToCoTaskMemAnsi(szString);
                sendByte(pBytes, dwCount);
                Marshal.FreeCoTaskMem(pBytes);
                return true;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbPlugin788", e);
                return false;
            }
        }

        /// <summary>
        /// Copies the managed array into unmanaged memory for WritePrinter; the buffer is freed in
        /// finally even if the write throws.
        /// </summary>
        public static bool sendByte(byte[] document)
        {
            IntPtr pBytes = new IntPtr(0);
            int lenght = document.Length;
            pBytes = Marshal.AllocCoTaskMem(lenght);
            try
            {
                Marshal.Copy(document, 0, pBytes, lenght);
                return sendByte(pBytes, lenght);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pBytes);
            }
        }

        /// <summary>
        /// Joins a command prefix and its payload into one buffer so both go out in a single
        /// WritePrinter call. Example: a 3-byte prefix and a 2-byte payload give a 5-byte buffer
        /// with the payload starting at index 3.
        /// </summary>
        public static bool sendByte(byte[] szString1, byte[] szString2)
        {
            byte[] document = new byte[szString1.Length + szString2.Length];
            for (int i = 0; i < szString1.Length; i++)
            {
                document[i] = szString1[i];
            }
            for (int i = 0; i < szString2.Length; i++)
            {
                document[i + szString1.Length] = szString2[i];
            }
            return sendByte(document);
        }
    }
}
