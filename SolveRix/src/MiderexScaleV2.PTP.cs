/*
 * Reads four weight values per frame from a serial scale and raises two events: one whenever the
 * values change, and one once they have stayed unchanged long enough. SerialPort's DataReceived
 * calls port_DataReceived. That method splits text at carriage returns into numeric fields, stored
 * in receive, and at line feeds into frames. It calls DoDataReceived after each stored field and
 * after each complete four-field frame. DoDataReceived compares the readings with holdReceive and
 * holdNet to decide which event fires. Open must run first; it configures and opens the port and
 * calls Clear to reset the held values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace SolveRix
{
    public class ArbScales : System.ComponentModel.Component
    {
        public enum TTypePort { Ok = 0, Error = 1 };

        /// <summary>
        /// Created with its handler attached in InitializeComponent; Open sets its settings again
        /// each time it runs.
        /// </summary>
        private SerialPort port = null;
        private string portName = "";
        private int baudRate = 9600;

        /// <summary>
        /// Index of the last field stored in the current frame; -1 means no carriage return since
        /// the last line feed, so the first field lands in slot 0.
        /// </summary>
        private int indexReceive = -1;
        /// <summary>
        /// Number of extra unchanged calls of DoDataReceived needed before OnDataNet can fire; 0
        /// fires it on every change instead.
        /// </summary>
        private int checkNumber = 3;
        private TextBox textBox = null;
        /// <summary>
        /// Tolerance used by DoDataReceived: a reading that differs from the held net value by one
        /// of the 0.001 steps up to this value counts as unchanged; 0 turns the tolerance off.
        /// </summary>
        private double lineRatio = 0.003;

        /// <summary>
        /// receive holds the latest parsed fields, holdReceive the values last passed to
        /// OnDataReceived, and holdNet the values last passed to OnDataNet; the loops index all
        /// three by receive.Length, so they must stay the same size.
        /// </summary>
        private double[] receive = new double[4];
        private double[] holdReceive = new double[4];
        private double[] holdNet = new double[4];
        private double lastNet = 0;
        private ToolStripStatusLabel messagePro = null;

        /// <summary>
        /// Makes DoDataReceived do nothing if it is entered while already running; isWorkNet counts
        /// unchanged calls since the last change.
        /// </summary>
        private bool isWorkReceived = false;
        private int isWorkNet = 0;

        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, so this event and OnDataNet reach
        /// handlers off the UI thread, and handlers that touch controls must marshal to it.
        /// </summary>
        public event EventDataReceived OnDataReceived;
        public delegate void EventDataReceived(object sender,
                                    EventArgs e, double net, double net1, double net2, double net3);

        /// <summary>
        /// Raised once readings have stayed unchanged for more than CheckNumber calls and differ
        /// from the last net report by more than LineRatio.
        /// </summary>
        public event EventDataReceived OnDataNet;
        /// <summary>
        /// Text of the field being built; it is kept in a field because one ReadExisting call may
        /// end mid-field and the next call continues it.
        /// </summary>
        private string holdSend = "";

        public ArbScales()
        {
            // This call is required by the Windows.Forms Component Designer.
            InitializeComponent();


        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            port = new SerialPort();
            port.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
        }

        #endregion

        private void DoDataReceived()
        {
            if (!isWorkReceived)
            {
                isWorkReceived = true;
                try
                {
                    double net = receive[0];
                    double net1 = receive[1];
                    double net2 = receive[2];
                    double net3 = receive[3];
                    bool isNew = false;
                    for (int i = 0; i < receive.Length; i++)
                    {
                        // Any slot that differs from holdReceive marks a change, and a change
                        // restarts the stability count.
                        if (holdReceive[i] != receive[i])
                        {
                            isNew = true;
                        }
                    }
                    if (isNew)
                    {
                        isWorkNet = 0;
                        holdReceive[0] = net;
                        holdReceive[1] = net1;
                        holdReceive[2] = net2;
                        holdReceive[3] = net3;
                        if (OnDataReceived != null)
                        {
                            OnDataReceived(this, new EventArgs(), net, net1, net2, net3);
                        }
                        // With CheckNumber 0, every change goes straight to OnDataNet without
                        // waiting or applying the tolerance.
                        if (checkNumber == 0)
                        {
                            DoDataNet(net, net1, net2, net3);
                        }
                    }
                    else
                    {
                        // With CheckNumber 3, a change sets isWorkNet to 0, the next four
                        // unchanged calls raise it to 4, and the fifth sees 4 > 3 and checks for a
                        // net change; calls come once per field and once per frame end, so this
                        // counts calls, not frames.
                        if (isWorkNet > checkNumber)
                        {
                            isNew = false;
                            // After a net report holdNet equals receive, so nothing fires again
                            // until the readings change.
                            for (int i = 0; i < receive.Length; i++)
                            {
                                if (holdNet[i] != receive[i])
                                {
                                    isNew = true;
                                }
                            }
                            if (isNew)
                            {
                                if (lineRatio != 0)
                                {
                                    isNew = false;
                                    for (int i = 0; i < receive.Length; i++)
                                    {
                                        bool isNewItem = holdNet[i] != receive[i];
                                        // For example, with held 10.5, reading 10.502 and
                                        // LineRatio 0.003, at j = 0.002 the value 10.502 - 0.002
                                        // is compared with 10.5 through string forms, and a match
                                        // marks the slot unchanged.
                                        for (double j = 0.001; j <= lineRatio; j += 0.001)
                                        {
                                            double val = receive[i] + j;
                                            if (textBox != null) { }
                                            if (Convert.ToString(holdNet[i]) == Convert.ToString(val)) { isNewItem = false; }
                                            val = receive[i] - j;
                                            if (textBox != null) { }
                                            if (Convert.ToString(holdNet[i]) == Convert.ToString(val)) { isNewItem = false; }
                                        }
                                        if (isNewItem) { isNew = true; }
                                    }
                                }
                                if (isNew)
                                {
                                    // Held values are stored before raising the event, so the next
                                    // call compares against them.
                                    holdNet[0] = net;
                                    holdNet[1] = net1;
                                    holdNet[2] = net2;
                                    holdNet[3] = net3;
                                    DoDataNet(net, net1, net2, net3);
                                }
                            }
                        }
                        else
                        {
                            isWorkNet++;
                        }
                    }
                }
                finally
                {
                    // Reset in finally so that an exception from a handler does not leave the
                    // guard set; the exception still reaches port_DataReceived's catch.
                    isWorkReceived = false;
                }
            }
        }


        /// <summary>
        /// Read only by Open and Close, so a change takes effect at the next Open; the same holds
        /// for BaudRate.
        /// </summary>
        [DefaultValue("")]
        public string PortName
        {
            get
            {
                return portName;
            }
            set
            {
                portName = value;
            }
        }

        [DefaultValue(null)]
        public TextBox TextMessage
        {
            get
            {
                return textBox;
            }
            set
            {
                textBox = value;
            }
        }


        [DefaultValue(9600)]
        public int BaudRate
        {
            get
            {
                return baudRate;
            }
            set
            {
                baudRate = value;
            }
        }

        /// <summary>
        /// Read on every DoDataReceived call, so a change applies at once; the same holds for
        /// LineRatio.
        /// </summary>
        [DefaultValue(3)]
        public int CheckNumber
        {
            get
            {
                return checkNumber;
            }
            set
            {
                checkNumber = value;
            }
        }
        [DefaultValue(0.003)]
        public double LineRatio
        {
            get
            {
                return lineRatio;
            }
            set
            {
                lineRatio = value;
            }
        }

        /// <summary>
        /// Set by DoDataNet to the first channel of each net report.
        /// </summary>
        [DefaultValue(0)]
        public double LastNet
        {
            get
            {
                return lastNet;
            }
            set
            {
                lastNet = value;
            }
        }


        /// <summary>
        /// Shows text on the status label only when one is set, with carriage returns and line
        /// feeds removed so it fits on one line.
        /// </summary>
        private void SendMessage(string mes)
        {
            if (messagePro != null)
            {
                mes = mes.Replace(Convert.ToString(Convert.ToChar(13)), "");
                mes = mes.Replace(Convert.ToString(Convert.ToChar(10)), "");
                messagePro.Text = mes;
            }
        }

        private void DoDataNet(double net, double net1, double net2, double net3)
        {
            LastNet = net;
            if (OnDataNet != null)
            {
                OnDataNet(this, new EventArgs(), net, net1, net2, net3);
            }
        }

        /// <summary>
        /// Zeroes the readings and sets both held arrays to -1, so a first frame, even one of
        /// zeros, differs from them and is reported.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < receive.Length; i++)
            {
                receive[i] = 0;
                holdNet[i] = -1;
                holdReceive[i] = -1;
            }
        }

        public bool Open()
        {
            // With an empty name or a non-positive baud rate this returns false without touching
            // the port; otherwise it closes any open port, resets held values and opens with 8
            // data bits, no parity, one stop bit and no handshake.
            if (portName != "" && baudRate > 0)
            {
                if (port.IsOpen)
                {
                    port.Close();
                }
                Clear();
                port.Parity = Parity.None;
                port.ReadTimeout = 500;
                port.Parity = Parity.None;
                port.DataBits = 8;
                port.StopBits = StopBits.One;
                port.Handshake = Handshake.None;
                port.DtrEnable = false;
                port.PortName = portName;
                port.BaudRate = baudRate;
                try
                {
                    port.Open();
                    ArbGlobal.addMes("Open Balance: " + portName + "_" + baudRate);
                    return true;
                }
                catch (Exception ex)
                {
                    // Open failures are logged, shown on the status label and in a message box,
                    // and reported as false rather than rethrown.
                    ArbGlobal.addError("SolveRix2181", ex);
                    SendMessage(ex.Message);
                    MessageBox.Show(ex.Message + "\n 00001", "Error: Open port",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public bool Close()
        {
            // Returns true whenever the settings are valid, whether or not the port was open.
            if (portName != "" && baudRate > 0)
            {
                if (port.IsOpen)
                {
                    port.Close();
                }
                ArbGlobal.addMes("Close Balance: " + portName + "_" + baudRate);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string mes = port.ReadExisting();
                for (int i = 0; i < mes.Length; i++)
                {
                    char key = mes[i];
                    // A frame counts only if exactly four fields arrived since the previous line
                    // feed (indexReceive 3); the index resets either way.
                    if (key == (char)10)
                    {
                        if ((indexReceive + 1) == receive.Length)
                        {
                            DoDataReceived();
                        }
                        indexReceive = -1;
                    }
                    else if (key == (char)13)
                    {
                        indexReceive++;
                        // Fields beyond the fourth in one frame are dropped.
                        if (indexReceive < receive.Length)
                        {
                            // Listed text is stripped before parsing; for example "S +12.5kg"
                            // loses S, kg and + and trims to "12.5". kg must go before the lone k,
                            // or a g would be left behind.
                            holdSend = holdSend.Replace("S", "");
                            holdSend = holdSend.Replace("kg", "");
                            holdSend = holdSend.Replace("+", "");
                            holdSend = holdSend.Replace("8A", "");
                            holdSend = holdSend.Replace("k", "");
                            holdSend = holdSend.Replace("t", "");
                            holdSend = holdSend.Replace("4C", "");
                            holdSend = holdSend.Trim();
                            holdSend = holdSend.Trim();
                            double val = ArbConvert.StrToDouble(holdSend);
                            receive[indexReceive] = val;
                            // Each stored field triggers a check at once, so handlers may see a
                            // frame that is only partly updated.
                            DoDataReceived();
                        }
                        holdSend = "";
                    }
                    else
                    {
                        holdSend = holdSend + mes[i].ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                // Any error is logged and the rest of this read is skipped.
                ArbGlobal.addError("SolveRix2181", ex);
            }
        }

    }
}
