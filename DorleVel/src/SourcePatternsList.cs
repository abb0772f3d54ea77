/*
 * Checked list of report sources loaded from the database function dbo.funSourceReport. Six
 * boolean arguments come from the IsReport flags, and the translated text "Entry Bonds" is passed
 * twice. When IsPowerUser is true, setPowerUser may narrow the rows to the pattern GUIDs the
 * current user holds. A caller-supplied condition is then appended with "where" or "and" depending
 * on whether that filter exists. isClearReport lets a report form refuse to run when the list
 * reports itself clear.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class SourcePatternsList : ArbDBCheckedListBox
    {
        #region Fields
        //-------------------------------------------------------------------------------
        bool f_IsReportBill = true;
        /// <summary>
        /// Each flag feeds one argument of funSourceReport. All of them default to true.
        /// </summary>
        bool f_IsReportBond = true;
        bool f_IsReportEntry = true;
        bool f_IsReportPos = true;
        bool f_IsReportPosBond = true;
        //===============================================================================
        bool f_IsPowerUser = true;
        #endregion
        //===============================================================================
        #region Property

        //===============================================================================
        [DefaultValue(true)]
        public bool IsPowerUser
        {
            get
            {
                return f_IsPowerUser;
            }

            set
            {
                f_IsPowerUser = value;
            }
        }
        //===============================================================================
        [DefaultValue(true)]
        public bool IsReportBill
        {
            get
            {
                return f_IsReportBill;
            }

            set
            {
                f_IsReportBill = value;
            }
        }
        //===============================================================================
        [DefaultValue(true)]
        public bool IsReportBond
        {
            get
            {
                return f_IsReportBond;
            }

            set
            {
                f_IsReportBond = value;
            }
        }
        //===============================================================================
        [DefaultValue(true)]
        public bool IsReportEntry
        {
            get
            {
                return f_IsReportEntry;
            }

            set
            {
                f_IsReportEntry = value;
            }
        }
        //===============================================================================
        [DefaultValue(true)]
        public bool IsReportPos
        {
            get
            {
                return f_IsReportPos;
            }

            set
            {
                f_IsReportPos = value;
            }
        }
        //===============================================================================
        [DefaultValue(true)]
        public bool IsReportBondPos
        {
            // This property reads and writes f_IsReportPosBond, despite the different word order
            // in its name.
            get
            {
                return f_IsReportPosBond;
            }

            set
            {
                f_IsReportPosBond = value;
            }
        }
        //===============================================================================
        #endregion
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // An empty condition adds nothing to the query.
            execute(con, "");
        }
        //===============================================================================
        public void execute(ArbConnection con, string w)
        {
            // When no database is open, nothing changes: SQL, Where and Connection keep their
            // earlier values and the list is not reloaded.
            if (ArbGlobal.stateApp.isOpenDB)
            {
                // The argument order is entry, bill, bond, then bond again ANDed with isActiveHR,
                // then POS and POS bond, then the text twice. For example, with IsReportBond true
                // and HR inactive, the third argument is true and the fourth is false.
                this.SQL = "select Number, GUID, Code , Name, LatinName, IsDrawLine"
                    + " from dbo.funSourceReport ("
                    + ArbDBConvert.quotedBool(f_IsReportEntry) + ", "
                    + ArbDBConvert.quotedBool(f_IsReportBill) + ", "
                    + ArbDBConvert.quotedBool(f_IsReportBond) + ", "
                    + ArbDBConvert.quotedBool(ArbGlobal.frmMain.isActiveHR() && f_IsReportBond) + ", "
                    + ArbDBConvert.quotedBool(f_IsReportPos) + ", "
                    + ArbDBConvert.quotedBool(f_IsReportPosBond) + ", "
                    + ArbDBConvert.quotedStr(ArbGlobal.getLang("Entry Bonds")) + ", "
                    + ArbDBConvert.quotedStr(ArbGlobal.getLang("Entry Bonds")) + ")";
                this.FieldName = ArbDBGlobal.getFieldName();
                // TableName names the function rather than a table. FieldDrawLine points at the
                // IsDrawLine column selected above.
                this.TableName = "funSourceReport";
                this.FieldDrawLine = "IsDrawLine";
                //---------------------------------------------------------------------------
                this.Connection = con;
                // Rows are listed without their code.
                this.IsShowCode = false;
                //---------------------------------------------------------------------------
                this.Where = "";
                if (IsPowerUser)
                {
                    setPowerUser();
                    // The caller's w is then appended with " and " when Where is non-empty,
                    // otherwise with " where ". For example, Where " GUID in (x)" and w "Code > 5"
                    // give "... where  GUID in (x) and Code > 5".
                    if (!this.Where.Equals("")) this.SQL += " where " + this.Where;
                }
                //-----------------------------------------------------------------------
                if (!w.Equals(""))
                    if (this.Where.Equals(""))
                        this.SQL += " where " + w;
                    else
                        this.SQL += " and " + w;
                //-----------------------------------------------------------------------
                this.Execute();
            }
        }
        //===============================================================================
        private void setPowerUser()
        {
            // The condition is true only for a non-admin user with IsShowPatternsOnly set. Admins
            // and unrestricted users get no filter.
            if (!(ArbDBUser.isAdmin || !ArbDBUser.IsShowPatternsOnly))
            {
                try
                {
                    string pattList = "";
                    // With view rights on "entry_bonds", a fixed quoted GUID starts the list.
                    if (ArbDBUser.isView("entry_bonds"))
                            pattList = ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                    if (!ArbDBUser.BillListGUID.Equals(""))
                    {
                        if (!pattList.Equals("")) pattList += ",";
                        // Parentheses are stripped from each stored list so all pieces join into a
                        // single comma-separated list. For example, "(x,y)" becomes "x,y" and is
                        // added after a comma if something came before.
                        pattList += ArbDBUser.BillListGUID.Replace("(", "").Replace(")", "");
                    }
                    if (!ArbDBUser.AccBondsListGUID.Equals(""))
                    {
                        if (!pattList.Equals("")) pattList += ",";
                        pattList += ArbDBUser.AccBondsListGUID.Replace("(", "").Replace(")", "");
                    }
                    if (!ArbDBUser.PosListGUID.Equals(""))
                    {
                        if (!pattList.Equals("")) pattList += ",";
                        pattList += ArbDBUser.PosListGUID.Replace("(", "").Replace(")", "");
                    }
                    if (!ArbDBUser.PosBondsListGUID.Equals(""))
                    {
                        if (!pattList.Equals("")) pattList += ",";
                        pattList += ArbDBUser.PosBondsListGUID.Replace("(", "").Replace(")", "");
                    }
                    //----------------------
                    if (!pattList.Equals(""))
                        this.Where = " GUID in (" + pattList + ")";
                    //----------------
                }
                catch (Exception err)
                {
                    ArbGlobal.addError("DorleVel799", err);
                };
            }
        }
        //===============================================================================
        public bool isClearReport(ArbPluginForm frm)
        {
            // When isClear reports true, the given form shows the warning and true is returned so
            // the caller can stop before running the report.
            if (this.isClear())
            {
                frm.showWarning("Please check the sources of the report");
                return true;
            }
            else
            {
                return false;
            }
        }
        //===============================================================================
    }
}
