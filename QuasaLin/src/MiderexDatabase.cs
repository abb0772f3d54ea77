/*
 * A designer component that holds database connection settings as properties and builds a SQL
 * Server style connection string from them. The settings are stored per user in the registry under
 * ArbReg.keyPath plus KeyName. LoadRegistry and SaveRegistry move the properties to and from that
 * key, and KeyName must be set before either is called. Open and Close only toggle the IsOpen
 * flag; no connection is made here.
 */
using SolveRix;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuasaLin
{
    public class ArbDatabase : Component
    {
        /// <summary>
        /// DefaultValue attributes affect only designer serialization and reset. The backing fields
        /// start with the same values.
        /// </summary>
        [DefaultValue("")]
        public string Server
        {
            set { f_Server = value; }
            get { return f_Server; }
        }

        [DefaultValue("")]
        public string DBName
        {
            set { f_DBName = value; }
            get { return f_DBName; }
        }

        [DefaultValue("")]
        public string DBHoldName
        {
            set { f_DBHoldName = value; }
            get { return f_DBHoldName; }
        }

        [DefaultValue("")]
        public string DBTitle
        {
            set { f_DBTitle = value; }
            get { return f_DBTitle; }
        }

        [DefaultValue("")]
        public string DBHoldPath
        {
            set { f_DBHoldPath = value; }
            get { return f_DBHoldPath; }
        }

        [DefaultValue("")]
        public string PermissionsUser
        {
            // Returns "dbo" when the stored value is blank or whitespace. SaveRegistry writes the
            // raw field, so a blank value stays blank in the registry.
            get
            {
                if (f_PermissionsUser.Trim().Equals(""))
                    return "dbo";
                return f_PermissionsUser;
            }
            set { f_PermissionsUser = value; }
        }

        [DefaultValue(false)]
        public bool IsOpen
        {
            set { f_IsOpen = value; }
            get { return f_IsOpen; }
        }

        [DefaultValue(false)]
        public bool IsServer
        {
            set { f_IsServer = value; }
            get { return f_IsServer; }
        }

        [DefaultValue("")]
        public string Username
        {
            set { f_Username = value; }
            get { return f_Username; }
        }

        [DefaultValue("")]
        public string Password
        {
            set { f_Password = value; }
            get { return f_Password; }
        }

        [DefaultValue(0)]
        public int Port
        {
            set { f_Port = value; }
            get { return f_Port; }
        }

        [DefaultValue("")]
        public string FileName
        {
            set { f_FileName = value; }
            get { return f_FileName; }
        }

        [DefaultValue("")]
        public string KeyName
        {
            set { f_KeyName = value; }
            get { return f_KeyName; }
        }

        private string f_Server = "";
        private string f_DBName = "";
        private string f_DBHoldName = "";
        private string f_DBHoldPath = "";
        private bool f_IsServer = false;
        private bool f_IsOpen = false;
        private string f_Username = "";
        private string f_PermissionsUser = "";
        private string f_Password = "";
        private int f_Port = 0;
        private string f_FileName = "";
        private string f_KeyName = "";
        private string f_DBTitle = "";
        /// <summary>
        /// Public and filled only by Excute; it stays "" until Excute has run.
        /// </summary>
        public string f_stringConnection = "";

        /// <summary>
        /// Rebuilds the string from the current properties on every call.
        /// </summary>
        public string stringConnection(int timeout, bool isMultipleActiveResult)
        {
            Excute(timeout, isMultipleActiveResult);
            return f_stringConnection;
        }

        /// <summary>
        /// With Server "s", DBName "d", IsServer true, port 1433, user "u", password "p", timeout
        /// 30 and no MARS, the result is "Server=s,1433;Database=d;Persist Security Info=True;User
        /// ID=u;Password=p;Connection Timeout=30;". When IsServer is false, the port and
        /// credentials are ignored and Trusted_Connection is used instead.
        /// </summary>
        public string GetConnectionMSSQLString(string Server, string DBName, bool IsServer, string SQLUser, string SQLPwd, int port, int timeout, bool isMultipleActiveResult)
        {
            string ConnectionString = "";
            if ((port == 0) || (!IsServer))
                ConnectionString = ConnectionString + "Server=" + Server + ";";
            else
                ConnectionString = ConnectionString + "Server=" + Server + "," + port.ToString() + ";";
            ConnectionString = ConnectionString + "Database=" + DBName + ";";
            if (!IsServer)
                ConnectionString = ConnectionString + "Trusted_Connection=True;";
            else
            {
                ConnectionString = ConnectionString + "Persist Security Info=True;";
                ConnectionString = ConnectionString + "User ID=" + SQLUser + ";";
                ConnectionString = ConnectionString + "Password=" + SQLPwd + ";";
            }
            if (isMultipleActiveResult)
                ConnectionString += "MultipleActiveResultSets=True;";
            return ConnectionString + "Connection Timeout=" + timeout.ToString() + ";";
        }

        /// <summary>
        /// The built string always starts with "Server=", so the empty check never fails and this
        /// always returns true.
        /// </summary>
        public bool Excute(int timeout, bool isMultipleActiveResult)
        {
            ArbAES m_AES = new ArbAES();

            string sqlConn = "";
            sqlConn = GetConnectionMSSQLString(f_Server, f_DBName, f_IsServer, f_Username, f_Password, f_Port, timeout, isMultipleActiveResult);
            if (sqlConn != "")
            {
                f_stringConnection = sqlConn;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the per-user key in write mode. A missing key returns uDefault, and a stored value
        /// is converted with ToString.
        /// </summary>
        private string ReadRegistry(string uName, string uDefault)
        {
            Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@ArbReg.keyPath + f_KeyName, true);
            if (regkey != null)
                return regkey.GetValue(uName, uDefault).ToString();
            return uDefault;
        }

        /// <summary>
        /// Creates the key when it is missing and stores every value as a REG_SZ string.
        /// </summary>
        private bool WriteRegistry(string uName, string uValue)
        {
            Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@ArbReg.keyPath + f_KeyName, true);
            if (regkey == null)
                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@ArbReg.keyPath + f_KeyName, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (regkey != null)
            {
                regkey.SetValue(uName, uValue, Microsoft.Win32.RegistryValueKind.String);
                return true;
            }
            return false;
        }

        /// <summary>
        /// DBTitle is read before Password because its content decides whether the stored password
        /// goes through ArbAES.Decrypt. Server defaults to the machine name. A missing IsServer
        /// value counts as "1" (true), and any stored value other than "1" counts as false.
        /// </summary>
        public void LoadRegistry()
        {
            Server = ReadRegistry("Server", SystemInformation.ComputerName.ToString());
            DBName = ReadRegistry("DBName", "");
            DBTitle = ReadRegistry("DBTitle", "");
            FileName = ReadRegistry("FileName", "");
            Username = ReadRegistry("Username", "");
            if (DBTitle.Contains("LACX"))
            {
                ArbAES m_AES = new ArbAES();
                Password = ReadRegistry("Password", "");
                Password = m_AES.Decrypt(Password, "<AES_KEY>");
            }
            else
                Password = ReadRegistry("Password", "");
            PermissionsUser = ReadRegistry("UserTable", "");
            // A missing or empty Port value falls back to 0, which makes the connection string
            // omit the port.
            Port = ArbConvert.StrToInt(ReadRegistry("Port", ""), 0);
            if (ReadRegistry("IsServer", "1") == "1")
                f_IsServer = true;
            else
                f_IsServer = false;
        }

        public void SaveRegistry()
        {
            WriteRegistry("Server", Server);
            WriteRegistry("DBName", DBName);
            WriteRegistry("DBTitle", DBTitle);
            WriteRegistry("FileName", FileName);
            WriteRegistry("Username", Username);
            WriteRegistry("Password", Password);
            WriteRegistry("UserTable", f_PermissionsUser);
            WriteRegistry("Port", Port.ToString());
            if (f_IsServer)
                WriteRegistry("IsServer", "1");
            else
                WriteRegistry("IsServer", "0");
        }

        /// <summary>
        /// Only the flag changes; nothing is opened or closed.
        /// </summary>
        public void Open()
        {
            f_IsOpen = true;
        }

        public void Close()
        {
            f_IsOpen = false;
        }

        /// <summary>
        /// Runs DBName through ArbFiles.correctFileTitle, then strips every remaining space.
        /// </summary>
        public string getBackupName()
        {
            return ArbFiles.correctFileTitle(DBName).Replace(" ","");
        }
    }
}
