/*
 * Runs a small MySQL round trip through the ArbConnectionMySQL held in the connection field.
 * butConnect builds and opens that connection, then setSetting enables the buttons that use it.
 * butCreate makes the Demo table, butExecute inserts one numbered test row with bound parameters,
 * butSelect reads all rows back into the multiline editText, and butUpload sends a fixed local
 * picture file. Each handler catches its own exceptions and passes them to ArbGlobal.addError,
 * sometimes with the SQL text. Creating the table has to come before inserting or selecting, or
 * those statements fail on the server.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DorleVel;
using SolveRix;
using QuasaLin;

namespace DemoAcc
{
    /// <summary>
    /// Test screen for a MySQL connection over the web: connect, create the Demo table, insert a
    /// test row, list rows and upload a picture.
    /// </summary>
    public class frmWeb : DorleVel.ArbPluginForm
    {
        /// <summary>
        /// Stays null until the first Connect click, and each later click replaces it with a new
        /// object.
        /// </summary>
        ArbConnectionMySQL connection;
        SolveRix.ArbButton butConnect;
        public SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbButton butCreate;
        private SolveRix.ArbButton butExecute;
        private SolveRix.ArbButton butSelect;
        private QuasaLin.ArbDBTextBox editText;
        private SolveRix.ArbButton butUpload;

        private System.ComponentModel.IContainer components = null;
        public frmWeb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All data buttons stay disabled until butConnect succeeds, so their handlers can assume
        /// connection is set.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            setSetting(false);
        }

        private void butConnect_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The server address comes from the shared ArbPluginSetting.serverWeb setting,
                // while the database name, user and password are passed to the constructor as
                // literals.
                string serverWeb = DorleVel.ArbPluginSetting.serverWeb;
                string db = "";
                string usr = "";
                string pwd = "";
                // A new connection object is built on every click, replacing any earlier one.
                connection = new ArbConnectionMySQL(this, serverWeb, db, usr, pwd, 80, false);
                // This is set before open(), so the setting is already in effect while the
                // connection opens.
                connection.isShowMesInfo = true;
                if (connection.open())
                {
                    // Enabling the buttons only after open() returns true keeps them from reaching
                    // a connection that failed to open.
                    setSetting(true);
                    this.showMes("Successfully connect to the server");
                }
                else
                {
                    // A failed open is logged to the process list in red, using the translated
                    // message and the Web label, and is then shown to the user.
                    ArbGlobal.addProcess(this.getLang("There was an error opening the database") + ": " + this.getLang("Web"), System.Drawing.Color.Red);
                    this.showMes("There was an error opening the database");
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged first, and then a fixed message and the exception text
                // are shown one after the other.
                ArbGlobal.addError("ErrorDemo0030", ex);
                this.showMes("There was an error opening the database");
                this.showMes(ex.Message);
            }
        }
        private void butCreate_Click(object sender, System.EventArgs e)
        {
            // sql is declared outside the try so that the catch can pass the statement text to
            // addError.
            string sql = "";
            try
            {
                // GUID is the primary key, so Number is not unique at the database level;
                // butExecute derives it from the current maximum.
                sql = @"create table Demo(
                          Number int NULL,
                          GUID varchar(38) NOT NULL,
                          Code varchar(100) NULL,
                          Name varchar(250) NULL,
                          LatinName nvarchar(250) NULL,
                          Hold nvarchar(250) NULL,
                          Notes nvarchar(250) NULL,
                          Ord int NULL,
                          IsView int(1) NULL,
                          ModifiedDate datetime NULL,
                          UserGUID varchar(38) NULL,
                          PRIMARY KEY(GUID)
                       ) ENGINE=InnoDB DEFAULT CHARSET=utf8;";
                // Running this a second time fails because the table already exists; the error is
                // caught and shown.
                connection.execSQL(sql);
                this.showInfo("Successfully saved default");
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ErrorDemo0030", ex, sql);
                this.showError("Error saving");
                this.showError(ex.Message);
            }
        }
        /// <summary>
        /// Switches the buttons that need an open connection all at once.
        /// </summary>
        private void setSetting(bool isEnabled)
        {
            // butConnect is not in this list, so it stays enabled and can build a new connection
            // at any time.
            this.butCreate.Enabled = isEnabled;
            this.butSelect.Enabled = isEnabled;
            this.butExecute.Enabled = isEnabled;
            this.butUpload.Enabled = isEnabled;
        }
        private void butSelect_Click(object sender, System.EventArgs e)
        {
            // Ordering by Number lists rows in the order butExecute gave them numbers.
            string sql = "select * from Demo order by Number";
            // The box is cleared before the query runs, so a failing query leaves it empty instead
            // of showing rows from an earlier run.
            this.editText.Clear();
            // Declared outside the try so that finally can close it; it stays null if rawQuery
            // throws, and the null check in finally handles that case.
            ArbDbCursorMySQL cursor = null;
            try
            {
                cursor = connection.rawQuery(sql);
                // The loop reads nothing when moveToFirst leaves the cursor after the last row, so
                // an empty table just leaves the text box clear.
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    this.editText.addLine("-------------");
                    // Each row adds four lines: a separator, then Number, Name and ModifiedDate.
                    // For example, three rows give twelve lines.
                    this.editText.addLine(cursor.getInt("Number").ToString());
                    this.editText.addLine(cursor.getStr("Name"));
                    this.editText.addLine(cursor.getDateTime("ModifiedDate").ToString());
                    // Without moveToNext the loop would never reach isAfterLast and would print
                    // the same row forever.
                    cursor.moveToNext();
                }
            }
            catch (System.Exception ex)
            {
                this.showWarning(ex.Message);
                ArbGlobal.addError("ErrorDemo0011", ex, sql);
            }
            finally
            {
                // The cursor is closed even when reading a column throws partway through the rows.
                if (cursor != null) cursor.close();
            }
        }
        private void butExecute_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Next number is max plus one, e.g. rows 1..4 give 5. Two clients clicking
                // together can read the same max and insert the same Number.
                int pos = connection.getValueMax("Demo", "Number", "") + 1;
                // Code and the text columns all carry pos. For example, pos 5 gives Code "5",
                // LatinName "Test5" and Notes "Notes5".
                string Code = pos.ToString();
                string Name = "اختبار" + pos.ToString();
                string LantinName = "Test" + pos.ToString();
                string Notes = "Notes" + pos.ToString();
                string Hold = "çşğrfggggee676";
                // The placeholders are bound by position from 1, in the same order as the column
                // list; reordering either side shifts values into the wrong columns.
                string sql = @"insert into Demo
                               (Number, GUID, Code, Name, LatinName, Hold, Notes, Ord, IsView, ModifiedDate, UserGUID)
                               values 
                               (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                // The statement is compiled once per click and run once by executeInsert.
                ArbDbStatementMySQL statement = connection.compileStatement(sql);
                statement.bindInt(1, pos);
                // Each row gets a fresh GUID, so the primary key differs even when two rows share
                // a Number.
                statement.bindGuid(2, ArbDBGlobal.newGuid());
                statement.bindStr(3, Code);
                statement.bindStr(4, Name);
                statement.bindStr(5, LantinName);
                statement.bindStr(6, Hold);
                statement.bindStr(7, Notes);
                statement.bindInt(8, 0);
                // IsView is bound as a bool into the int(1) column, and UserGUID takes the current
                // user's GUID from ArbDBGlobal.
                statement.bindBool(9, true);
                statement.bindDateTime(10, DateTime.Now);
                statement.bindGuid(11, ArbDBGlobal.userGUID);
                statement.executeInsert();
                this.showMes("Added successfully");

            }
            catch (System.Exception ex)
            {
                // A failed insert, such as one made before the Demo table exists, is passed to
                // addError, and this handler makes no showMes call.
                ArbGlobal.addError("ErrorDemo0011", ex);
            }
        }
        private void butUpload_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The verbatim path escapes to D:\\test.jpg; the handler stops before uploading
                // when the file does not exist.
                string fileName = "D:\\\\test.jpg";
                if (!System.IO.File.Exists(fileName))
                {
                 this.showMes("File Error");
                    return;
                }
                // The bool returned by uploadImage picks between the two messages; an exception
                // thrown by it goes to the catch instead.
                if (connection.uploadImage(fileName))
                    this.showMes("Added successfully");
                else
                {
                    this.showMes("Error");
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ErrorDemo0011", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.butConnect = new SolveRix.ArbButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.butUpload = new SolveRix.ArbButton();
            this.editText = new QuasaLin.ArbDBTextBox();
            this.butExecute = new SolveRix.ArbButton();
            this.butSelect = new SolveRix.ArbButton();
            this.butCreate = new SolveRix.ArbButton();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butConnect
            // 
            this.butConnect.ColorGradationTopForm = System.Drawing.Color.White;
            this.butConnect.ColorGradationTopTo = System.Drawing.Color.White;
            this.butConnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butConnect.Location = new System.Drawing.Point(26, 27);
            this.butConnect.Name = "butConnect";
            this.butConnect.Size = new System.Drawing.Size(175, 28);
            this.butConnect.TabIndex = 1521;
            this.butConnect.Text = "Connect";
            this.butConnect.UseVisualStyleBackColor = true;
            this.butConnect.Click += new System.EventHandler(this.butConnect_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.butUpload);
            this.arbPanel1.Controls.Add(this.editText);
            this.arbPanel1.Controls.Add(this.butExecute);
            this.arbPanel1.Controls.Add(this.butSelect);
            this.arbPanel1.Controls.Add(this.butCreate);
            this.arbPanel1.Controls.Add(this.butConnect);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(566, 308);
            this.arbPanel1.TabIndex = 1538;
            // 
            // butUpload
            // 
            this.butUpload.ColorGradationTopForm = System.Drawing.Color.White;
            this.butUpload.ColorGradationTopTo = System.Drawing.Color.White;
            this.butUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butUpload.Location = new System.Drawing.Point(26, 256);
            this.butUpload.Name = "butUpload";
            this.butUpload.Size = new System.Drawing.Size(175, 28);
            this.butUpload.TabIndex = 1527;
            this.butUpload.Text = "Upload File";
            this.butUpload.UseVisualStyleBackColor = true;
            this.butUpload.Click += new System.EventHandler(this.butUpload_Click);
            // 
            // editText
            // 
            this.editText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editText.IsReg = true;
            this.editText.Location = new System.Drawing.Point(218, 27);
            this.editText.Multiline = true;
            this.editText.Name = "editText";
            this.editText.Size = new System.Drawing.Size(323, 257);
            this.editText.TabIndex = 1526;
            // 
            // butExecute
            // 
            this.butExecute.ColorGradationTopForm = System.Drawing.Color.White;
            this.butExecute.ColorGradationTopTo = System.Drawing.Color.White;
            this.butExecute.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExecute.Location = new System.Drawing.Point(26, 160);
            this.butExecute.Name = "butExecute";
            this.butExecute.Size = new System.Drawing.Size(175, 28);
            this.butExecute.TabIndex = 1525;
            this.butExecute.Text = "Execute";
            this.butExecute.UseVisualStyleBackColor = true;
            this.butExecute.Click += new System.EventHandler(this.butExecute_Click);
            // 
            // butSelect
            // 
            this.butSelect.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSelect.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSelect.Location = new System.Drawing.Point(26, 113);
            this.butSelect.Name = "butSelect";
            this.butSelect.Size = new System.Drawing.Size(175, 28);
            this.butSelect.TabIndex = 1524;
            this.butSelect.Text = "Select";
            this.butSelect.UseVisualStyleBackColor = true;
            this.butSelect.Click += new System.EventHandler(this.butSelect_Click);
            // 
            // butCreate
            // 
            this.butCreate.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCreate.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCreate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCreate.Location = new System.Drawing.Point(26, 70);
            this.butCreate.Name = "butCreate";
            this.butCreate.Size = new System.Drawing.Size(175, 28);
            this.butCreate.TabIndex = 1522;
            this.butCreate.Text = "Create Tables";
            this.butCreate.UseVisualStyleBackColor = true;
            this.butCreate.Click += new System.EventHandler(this.butCreate_Click);
            // 
            // frmWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(566, 308);
            this.Controls.Add(this.arbPanel1);
            this.IsConnection = true;
            this.Name = "frmWeb";
            this.Text = "Web";
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
