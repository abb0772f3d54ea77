/*
 * Drives an AT-command modem over a serial port to report rings and caller ID details. Open
 * configures and opens the port, then sends the request command, and that starts a two-step
 * handshake in port_DataReceived. An "OK" to the request command sends the caller-ID command, and
 * an "OK" to that marks caller ID as working. holdSend remembers the last command sent, so each
 * reply can be matched to its command. Every chunk of received data is also scanned for the ring
 * text and for the number, date and time prefixes, whose values GetNumber extracts. Results go out
 * through the events and the optional labels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace SolveRix
{
    public class ArbModem : System.ComponentModel.Component
    {
        private const string f_Enter = "\r\n";

        [System.ComponentModel.DefaultValue(115000)]
        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }
        [System.ComponentModel.DefaultValue("at#CID=1")]
        public string CommandCallerID
        {
            get
            {
                // The getter changes the field itself. When it equals the request command, a
                // carriage return is appended, so "at" becomes "at\r" from then on. After that the
                // two commands no longer compare equal, which the holdSend checks in
                // port_DataReceived rely on.
                if (commandCallerID == commandRequest) commandCallerID += System.Convert.ToChar(13);
                return commandCallerID;
            }
            set { commandCallerID = value; }
        }
        [System.ComponentModel.DefaultValue("DATE=")]
        public string CommandDate
        {
            get { return commandDate; }
            set { commandDate = value; }
        }
        [System.ComponentModel.DefaultValue("NMBR=")]
        public string CommandNumber
        {
            get { return commandNumber; }
            set { commandNumber = value; }
        }
        [System.ComponentModel.DefaultValue("at")]
        public string CommandRequest
        {
            get { return commandRequest; }
            set { commandRequest = value; }
        }
        [System.ComponentModel.DefaultValue("RING")]
        public string CommandRing { get { return commandRing; } set { commandRing = value; } }
        [System.ComponentModel.DefaultValue("TIME=")]
        public string CommandTime { get { return f_CommandTime; } set { f_CommandTime = value; } }
        [System.ComponentModel.DefaultValue(false)]
        public bool IsCallerID
        {
            get { return isCallerID; }
            set { isCallerID = value; }
        }
        [System.ComponentModel.DefaultValue(false)]
        public bool IsRequest
        {
            get { return isRequest; }
            set { isRequest = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string KeyName { get { return keyName; } set { keyName = value; } }
        [System.ComponentModel.DefaultValue("")]
        public string KeyPath { get { return keyPath; } set { keyPath = value; } }
        [System.ComponentModel.DefaultValue(null)]
        public ArbLabel LabelCallerID
        {
            get { return labelCallerID; }
            set { labelCallerID = value; }
        }
        [System.ComponentModel.DefaultValue(null)]
        public ArbLabel LabelNumber
        {
            get { return labelNumber; }
            set { labelNumber = value; }
        }
        [System.ComponentModel.DefaultValue(null)]
        public ArbLabel LabelRequest
        {
            get { return labelRequest; }
            set { labelRequest = value; }
        }
        [System.ComponentModel.DefaultValue(null)]
        public ArbLabel LabelRing
        {
            get { return labelRing; }
            set { labelRing = value; }
        }
        [System.ComponentModel.DefaultValue(null)]
        public ToolStripStatusLabel MessagePro { get { return messagePro; } set { messagePro = value; } }
        [System.ComponentModel.DefaultValue("")]
        public string PortName { get { return portName; } set { portName = value; } }

        /// <summary>
        /// Created and wired in InitializeComponent, which the constructor calls, so Open, Close
        /// and Send find it already set.
        /// </summary>
        SerialPort port = null;
        private string portName = "";
        private int baudRate = 115000;
        private string commandRequest = "at";
        private string commandCallerID = "at#CID=1";
        private string commandNumber = "NMBR=";
        private string commandDate = "DATE=";
        private string f_CommandTime = "TIME=";
        private string commandRing = "RING";
        private string keyPath = "";
        private string keyName = "";
        /// <summary>
        /// Set once a reply arrives while holdSend holds the caller-ID command. It is cleared when
        /// that command's OK or ERROR is seen, or when the request command is pending again.
        /// </summary>
        private bool f_HoldCallerID = false;
        private bool isCallerID = false;
        private bool isRequest = false;
        /// <summary>
        /// The last non-empty text passed to Send. port_DataReceived uses it to tell which command
        /// an incoming OK or ERROR answers.
        /// </summary>
        private string holdSend = "";
        private ArbLabel labelRequest = null;
        private ArbLabel labelCallerID = null;
        private ArbLabel labelRing = null;
        private ArbLabel labelNumber = null;
        private ToolStripStatusLabel messagePro = null;
        public ArbModem() { InitializeComponent(); }
        public bool Close()
        {
            try
            {
                // With no port name or a non-positive baud rate, nothing is closed and false is
                // returned.
                if (portName != "" && baudRate > 0)
                {
                    if (port.IsOpen) port.Close();
                    // Listeners get Error on a successful close, the same value Open reports on
                    // failure.
                    if (OnEventRequest != null) OnEventRequest(this, new EventArgs(), TTypePort.Error);
                    return true;
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2041", exc);
            }
            return false;
        }
        string GetNumber(string uText, string uCode)
        {
            try
            {
                // The value starts right after the first occurrence of uCode and takes at most 25
                // characters. For "\r\nNMBR=5551234\r\n" with "NMBR=", p is 7 and the piece is
                // "5551234\r\n".
                int p = uText.IndexOf(uCode) + uCode.Length;
                string num = uText.Substring(p, Math.Min(25, uText.Length - p));
                p = num.IndexOf(Convert.ToChar(13));
                // The piece is cut at its first carriage return, giving "5551234" in the example.
                // If there is no carriage return, or it is the first character, the whole piece is
                // kept and Trim strips surrounding whitespace.
                if (p <= 0) p = num.Length;
                num = num.Substring(0, p);
                return num.Trim();
            }
            catch (Exception exc)
            {
                // Any failure is logged and gives "", which callers treat as no value.
                ArbGlobal.addError("SolveRix2041", exc);
                return "";
            }
        }
        void InitializeComponent() { port = new System.IO.Ports.SerialPort(); port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(port_DataReceived); }
        public bool Open()
        {
            try
            {
                if (portName != "" && baudRate > 0)
                {
                    // Reopening always starts from a closed port and cleared status flags, so
                    // stale handshake results are not kept.
                    if (port.IsOpen) port.Close();
                    isCallerID = false;
                    isRequest = false;
                    // Configures 8 data bits, no parity, one stop bit, no handshake and DTR off,
                    // with a 500 ms read timeout.
                    port.Parity = System.IO.Ports.Parity.None;
                    port.ReadTimeout = 500;
                    port.Parity = System.IO.Ports.Parity.None;
                    port.DataBits = 8;
                    port.StopBits = System.IO.Ports.StopBits.One;
                    port.Handshake = System.IO.Ports.Handshake.None;
                    port.DtrEnable = false;
                    port.PortName = portName;
                    port.BaudRate = baudRate;
                    try
                    {
                        port.Open();
                        if (!port.IsOpen) return false;
                        // Sending the request command starts the handshake. Open reports success
                        // once the port is open, before any reply has arrived.
                        Send(commandRequest);
                        return true;
                    }
                    catch (Exception exc)
                    {
                        // Open failures such as a busy or missing port are shown in the status
                        // label instead of being logged.
                        SendMessage(exc.Message);
                        return false;
                    }
                }
                // Reached only when the port name is empty or the baud rate is not positive.
                if (OnEventRequest != null) OnEventRequest(this, new System.EventArgs(), TTypePort.Error);
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2041", exc);
            }
            return false;
        }
        public enum TTypePort { Ok, Error }
        public event EventOpen OnEventRequest;
        public event EventOpen OnEventCallerID;
        public event EventOpen OnEventRing;
        public event EventDataReceived OnEventDataReceived;
        public event EventNumber OnEventNumber;
        public event EventNumber OnEventDate;
        public event EventNumber OnEventTime;
        /// <summary>
        /// These delegates take a third argument carrying the outcome or the extracted text.
        /// </summary>
        public delegate void EventOpen(object sender, System.EventArgs e, TTypePort TypePort);
        public delegate void EventNumber(object sender, System.EventArgs e, string uNumber);
        public delegate void EventDataReceived(object sender, System.EventArgs e, string uDataReceived);
        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string sInput;
                // SerialPort raises DataReceived on a worker thread. That is why every label
                // update below goes through Invoke, and why the events are also raised on that
                // thread.
                sInput = port.ReadExisting();
                if (OnEventDataReceived != null) OnEventDataReceived(this, new System.EventArgs(), sInput);
                // An empty ring text turns ring detection off. Otherwise the ring text must be
                // directly followed by a carriage return.
                if (CommandRing == "") { }
                else if (sInput.IndexOf(CommandRing + Convert.ToChar(13)) >= 0)
                {
                    if (OnEventRing != null) OnEventRing(this, new System.EventArgs(), TTypePort.Ok);
                    if (labelRing != null)
                        labelRing.Invoke(new EventHandler(delegate { labelRing.Text = "الرنين الآن"; }));
                }
                // Handles the reply to the request command. An OK moves on to the caller-ID
                // command, and an ERROR reports failure. isRequest changes only inside the label
                // checks, so it stays false when no request label is set.
                if (CommandRequest != "" && holdSend == CommandRequest)
                {
                    f_HoldCallerID = false;
                    if (sInput.IndexOf("OK") >= 0)
                    {
                        Send(commandCallerID);
                        if (OnEventRequest != null) OnEventRequest(this, new System.EventArgs(), TTypePort.Ok);
                        if (labelRequest != null)
                        {
                            labelRequest.Invoke(new EventHandler(delegate { labelRequest.Text = "المنفذ يعمل بنجاح"; }));
                            isRequest = true;
                        }
                    }
                    else if (sInput.IndexOf("ERROR") >= 0)
                    {
                        if (OnEventRequest != null) OnEventRequest(this, new System.EventArgs(), TTypePort.Error);
                        if (labelRequest != null)
                        {
                            labelRequest.Invoke(new EventHandler(delegate { labelRequest.Text = "المنفذ لا يعمل"; }));
                            isRequest = false;
                        }
                    }
                }
                else if (CommandCallerID != "" && holdSend == CommandCallerID) f_HoldCallerID = true;
                // Runs in the same pass that raised the flag, so an OK or ERROR already in this
                // chunk settles the caller-ID step at once. As with isRequest, isCallerID is set
                // only when a caller-ID label is assigned.
                if (CommandCallerID != "" && f_HoldCallerID)
                {
                    if (sInput.IndexOf("OK") >= 0)
                    {
                        f_HoldCallerID = false;
                        if (OnEventCallerID != null) OnEventCallerID(this, new System.EventArgs(), TTypePort.Ok);
                        if (labelCallerID != null)
                        {
                            labelCallerID.Invoke(new EventHandler(delegate { labelCallerID.Text = "الكشف يعمل بنجاح"; }));
                            isCallerID = true;
                        }
                    }
                    else if (sInput.IndexOf("ERROR") >= 0)
                    {
                        f_HoldCallerID = false;
                        if (OnEventCallerID != null) OnEventCallerID(this, new System.EventArgs(), TTypePort.Error);
                        if (labelCallerID != null)
                        {
                            labelCallerID.Invoke(new EventHandler(delegate { labelCallerID.Text = "الكشف لا يعمل"; }));
                            isCallerID = false;
                        }
                    }
                }
                // Number, date and time are each searched independently, so one chunk can raise
                // several events. Empty extractions raise nothing, and only the number updates a
                // label.
                if (CommandNumber != "" && sInput.IndexOf(CommandNumber) >= 0)
                {
                    string num = GetNumber(sInput, CommandNumber);
                    if (num != "")
                    {
                        if (OnEventNumber != null) OnEventNumber(this, new System.EventArgs(), num);
                        if (labelNumber != null)
                            labelNumber.Invoke(new EventHandler(delegate { labelNumber.Text = "الرقم: " + num; }));
                    }
                }
                if (CommandDate != "" && sInput.IndexOf(CommandDate) >= 0)
                {
                    string num = GetNumber(sInput, CommandDate);
                    if (num != "")
                        if (OnEventDate != null) OnEventDate(this, new System.EventArgs(), num);
                }
                if (CommandTime != "" && sInput.IndexOf(CommandTime) >= 0)
                {
                    string num = GetNumber(sInput, CommandTime);
                    if (num != "")
                        if (OnEventTime != null) OnEventTime(this, new System.EventArgs(), num);
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2041", exc);
            }
        }
        public void Send(string uSend)
        {
            try
            {
                // holdSend is recorded before writing, so a fast reply is matched to this command.
                // With the default NewLine, WriteLine adds "\n" after the appended "\r\n".
                if (uSend != "") { holdSend = uSend; port.WriteLine(uSend + f_Enter); }
            }
            catch (Exception exc)
            {
                // A failed write shows a message box as well as logging.
                System.Windows.Forms.MessageBox.Show(uSend + "\n" + exc.Message, "Error Send", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ArbGlobal.addError("SolveRix2041", exc);
            }
        }
        private void SendMessage(string mes)
        {
            try
            {
                if (messagePro != null)
                {
                    // Carriage returns and line feeds are removed so a multi-line message fits the
                    // single-line status label.
                    mes = mes.Replace(Convert.ToString(Convert.ToChar(13)), "");
                    mes = mes.Replace(Convert.ToString(Convert.ToChar(10)), "");
                    messagePro.Text = mes;
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2041", exc);
            }
        }
    }
} // end namespace
