/*
 * Builds a tree from database rows in two steps. ExecuteSQL reads each row into a DBTreeNode held
 * in arrayRow and sizes the vNodeNum lookup by row number. ExecuteFull then links the nodes by
 * matching each row's parent GUID against the other rows' GUIDs. Execute runs both in that order,
 * and ExecuteFull relies on the arrays and countRows that the last ExecuteSQL left behind.
 * Selection and double-click events hand the last selected DBTreeNode to subscribers, and Search
 * walks the built tree for the next node whose shown text contains a string.
 */
using SolveRix;
using System;
using System.ComponentModel;

using System.Windows.Forms;

namespace QuasaLin
{
    public class ArbDBTreeView : SolveRix.MiderexTreeView
    {
        [DefaultValueAttribute(null)]
        public ArbConnection Connection
        {
            get
            { return f_ArConnection; }
            set
            { f_ArConnection = value; }
        }
        [DefaultValueAttribute("")]
        public String TableName
        {
            get
            { return f_TableName; }
            set
            { f_TableName = value; }
        }
        [DefaultValueAttribute("")]
        public String FieldGUID
        {
            get
            { return f_FieldGUID; }
            set
            { f_FieldGUID = value; }
        }

        [DefaultValueAttribute("")]
        public String FieldHold
        {
            get
            { return f_FieldHold; }
            set
            { f_FieldHold = value; }
        }

        [DefaultValueAttribute("")]
        public String ParentFieldGUID
        {
            get
            { return f_ParentFieldGUID; }
            set
            { f_ParentFieldGUID = value; }
        }
        [DefaultValueAttribute("")]
        public String FieldName
        {
            get
            { return f_FieldName; }
            set
            { f_FieldName = value; }
        }
        [DefaultValueAttribute("")]
        public String FieldNumber
        {
            get
            { return f_FieldNumber; }
            set
            { f_FieldNumber = value; }
        }
        [DefaultValueAttribute("")]
        public String FieldCode
        {
            get
            { return f_FieldCode; }
            set
            { f_FieldCode = value; }
        }
        [DefaultValueAttribute("")]
        public String Where
        {
            get
            { return f_Where; }
            set
            { f_Where = value; }
        }
        [DefaultValueAttribute("")]
        public String OrderBy
        {
            get
            { return f_OrderBy; }
            set
            { f_OrderBy = value; }
        }

        /// <summary>
        /// When SQL is set, it replaces the built query, and ExecuteSQL skips the count query and
        /// sizes both arrays to 50000, so such a query must return no more than 50000 rows with
        /// Number values below 50000.
        /// </summary>
        [DefaultValueAttribute("")]
        public String SQL
        {
            get
            { return f_SQL; }
            set
            { f_SQL = value; }
        }

        private ArbConnection f_ArConnection;
        String f_TableName = "", f_FieldNumber = "", f_FieldGUID = "", f_ParentFieldGUID = "", f_FieldName = "", f_FieldCode = "", f_FieldHold = "";
        String f_Where = "", f_OrderBy = "" ,f_SQL="";

        public event ArbDBClass.EventDBTree OnAfterSelectTree;
        public event ArbDBClass.EventDBTree OnDoubleClickTree;
        /// <summary>
        /// vNodeNum maps a row's Number to its placed TreeNode and stays null for rows not yet
        /// attached; arrayRow holds rows in query order, with the first countRows entries in use.
        /// </summary>
        TreeNode[] vNodeNum;
        DBTreeNode[] arrayRow;
        //---------------------------------
        DBTreeNode holdDBNode = new DBTreeNode();
        int countRows = 0;

        public ArbDBTreeView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            this.DoubleClick += new System.EventHandler(this.tree_DoubleClick);
        }


        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The direct cast requires every selectable node to be a DBTreeNode, since a node of
            // another type would throw here; holdDBNode is updated even without subscribers so
            // double clicks still see the selection.
            holdDBNode = (DBTreeNode)e.Node;
            if (OnAfterSelectTree != null)
            {
                // Nodes whose GuidValue equals the hard-coded GUID string are not reported to
                // subscribers.
                if (holdDBNode != null && holdDBNode.GuidValue != "00000000-0000-0000-0000-000000000000")
                {
                    OnAfterSelectTree(sender, e, holdDBNode);
                }
            }
        }


        private void tree_DoubleClick(object sender, EventArgs e)
        {
            if (OnDoubleClickTree != null)
            {
                if (holdDBNode != null && holdDBNode.GuidValue != "00000000-0000-0000-0000-000000000000")
                {
                    OnDoubleClickTree(sender, e, holdDBNode);
                }
            }
        }

        /// <summary>
        /// Returns true whatever the two steps return; their failures show only through ArbGlobal
        /// error logging.
        /// </summary>
        public bool Execute()
        {
            ExecuteSQL();
            ExecuteFull();
            return true;
        }
       
        public bool ExecuteSQL()
        {
            try
            {
                String aQuery;
                int maxCount = 0;
                // Resetting countRows means a failed or skipped count leaves ExecuteFull with
                // nothing to place instead of stale rows; Execute still calls ExecuteFull, which
                // then just clears the tree.
                countRows = 0;
                // The count query runs only when rows have a Number column and no custom SQL is
                // given; it fetches the highest Number and the row count under the same Where
                // filter as the main query.
                if (f_FieldNumber != "" && f_SQL == "")
                {
                    aQuery = "Select ISNULL(Max(" + f_FieldNumber + "), 0) As IdMax, Count(*) As IdCount from " + f_TableName;
                    if (f_Where != "")
                    {
                        aQuery += " where " + f_Where;
                    }
                    try
                    {
                        ArbDbCursor aC = f_ArConnection.rawQuery(aQuery);
                        aC.moveToFirst();
                        if (!aC.isAfterLast())
                        {
                            maxCount = aC.getInt32("IdMax");
                            // One past the highest Number, so Number can index vNodeNum directly:
                            // a maximum of 7 gives maxCount 8 and slots 0 to 7, which also means
                            // Numbers must not be negative.
                            maxCount++;
                            countRows = aC.getInt32("IdCount");

                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Error :: /n " + aQuery + "/n" + e.Message);
                        ArbGlobal.addError("QuasaLin1183", e);
                        return false;
                    }
                }

                // Each optional column is appended with a trailing comma and FieldName always ends
                // the list, so FieldName must be set; for example FieldNumber Number, FieldGUID
                // GUID, FieldName Name and TableName Groups give Select Number , GUID , Name From
                // Groups order by Name.
                aQuery = "Select ";
                if (f_FieldNumber != "")
                {
                    aQuery += f_FieldNumber + " , ";
                }
                if (f_FieldGUID != "")
                {
                    aQuery += f_FieldGUID + " , ";
                }
                if (f_ParentFieldGUID != "")
                {
                    aQuery += f_ParentFieldGUID + " , ";
                }

                if (f_FieldCode != "")
                {
                    aQuery += f_FieldCode + " , ";
                }

                if (f_FieldHold != "")
                {
                    aQuery += f_FieldHold + " , ";
                }
                aQuery += f_FieldName + " From " + f_TableName;
                if (f_Where != "")
                {
                    aQuery += " where " + f_Where;
                }
                if (f_OrderBy != "")
                {
                    aQuery += " order by " + f_OrderBy;
                }
                else if (f_FieldName != "")
                {
                    aQuery += " order by " + f_FieldName;
                }
                if (f_SQL != "")
                    aQuery= f_SQL;

                ArbDbCursor aC1 = f_ArConnection.rawQuery(aQuery);
                if (f_SQL != "")
                {
                    countRows = 50000;
                    maxCount = 50000;
                }
                // An empty table gives a count of 0, and with no FieldNumber and no SQL maxCount
                // stays 0; in both cases no arrays are built, so the previous arrayRow and
                // vNodeNum remain while countRows is 0.
                if (maxCount > 0 && countRows > 0)
                {
                    arrayRow = new DBTreeNode[countRows];
                    vNodeNum = new TreeNode[maxCount];
                    for (int i = 0; i < maxCount; i++)
                    {
                        vNodeNum[i] = null;
                    }

                    //------------------------------
                    //------------------------------			        
                    int aCount = -1;
                    aC1.moveToFirst();
                    while (!aC1.isAfterLast())
                    {
                        //---------------------------
                        DBTreeNode aDBNode = new DBTreeNode();
                        if (FieldNumber != "")
                        {
                            aDBNode.Number = aC1.getInt32(FieldNumber);
                        }
                        if (FieldGUID != "")
                        {
                            aDBNode.GuidValue = aC1.getGuid(FieldGUID);
                        }
                        if (ParentFieldGUID != "")
                        {
                            aDBNode.ParentGuid = aC1.getGuid(ParentFieldGUID);
                        }
                        if (FieldCode != "")
                        {
                            aDBNode.Code = aC1.getStr(FieldCode);
                        }
                        if (FieldHold != "")
                        {
                            aDBNode.Hold = aC1.getStr(FieldHold);
                        }
                        aDBNode.NameValue = aC1.getStr(FieldName);
                        // With ArbDBSetting.isShowCode on and a code column set, the label reads
                        // code, dash, name, so code 12 and name Drinks show as 12-Drinks;
                        // NameValue keeps the bare name either way.
                        if (ArbDBSetting.isShowCode && FieldCode != "")
                        {
                            aDBNode.NameShow= aC1.getStr(FieldCode) + "-" + aC1.getStr(FieldName);
                        }
                        else
                            aDBNode.NameShow = aC1.getStr(FieldName);
                        aDBNode.Text = aDBNode.NameShow;
                        aCount++;
                        arrayRow[aCount] = aDBNode;
                        //-----------------------------
                        aC1.moveToNext();
                    }
                    // countRows now holds the number of rows actually read, replacing the 50000
                    // used for custom SQL or the count from the earlier query.
                    countRows = aCount + 1;
                    ArbGlobal.addMes("Tree countRows : " + countRows.ToString());
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1185", e);
                return false;
            }
            return true;
        }

        public bool ExecuteFull()
        {
            try
            {
                // BeginUpdate stops redrawing while nodes are added; the catch block also calls
                // EndUpdate so an exception does not leave the control frozen.
                BeginUpdate();
                Nodes.Clear();
                //-----------------------------------
                for (int i = 0; i < countRows; i++)
                {
                    // First pass: a row whose parent GUID matches no row in arrayRow becomes a
                    // top-level node with image 1, and vNodeNum records it under its Number so its
                    // children can find it.
                    if (getIndexParent(arrayRow[i].ParentGuid) == -1)
                    {
                        Nodes.Add(arrayRow[i]);
                        vNodeNum[arrayRow[i].Number] = arrayRow[i];
                        vNodeNum[arrayRow[i].Number].ImageIndex = 1;
                    }
                }
                //-----------------------------------
                // Now, add the (children or first; childern or second)............etc
                bool notEnd = true;
                // Later passes attach each unplaced row whose parent is already placed, with image
                // 2; notEnd records that some parent was still unplaced, and addMore that the pass
                // attached something, and passes repeat while both hold. A grandchild listed
                // before its parent waits one pass, while rows whose parents form a cycle never
                // attach, so a pass then adds nothing and the loop stops.
                bool addMore = true;
                while (notEnd && addMore)
                {
                    notEnd = false;
                    addMore = false;
                    for (int i = 0; i < countRows; i++)
                    {
                        int aI = getIndexParent(arrayRow[i].ParentGuid);
                        if (aI != -1)
                        {
                            if (vNodeNum[arrayRow[aI].Number] != null)
                            {
                                if (vNodeNum[arrayRow[i].Number] == null)
                                {
                                    vNodeNum[arrayRow[aI].Number].Nodes.Add(arrayRow[i]);
                                    vNodeNum[arrayRow[i].Number] = arrayRow[i];
                                    vNodeNum[arrayRow[i].Number].ImageIndex = 2;
                                    addMore = true;
                                }
                            }
                            else
                            {
                                notEnd = true;
                            }
                        }
                    }
                    Application.DoEvents();        // Catch-all message processer so things refresh their appearance while the loop is being processed.
                }
                //------------------------------
                if (!addMore)
                {
                    // Logged whenever the last pass attached nothing, which is how the loop ends
                    // when rows remain whose parent was never placed.
                    ArbGlobal.addMes("Not all records were shown");
                    ArbGlobal.addMes("isEnableAdd : Not Found");
                }

                EndUpdate();
            }
            catch (Exception e)
            {
                EndUpdate();
                ArbGlobal.addError("QuasaLin1184", e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the index of the first row whose GUID equals parentGuid ignoring case, or -1
        /// when none matches or parentGuid is the hard-coded GUID string; the linear scan makes
        /// each tree build quadratic in the row count.
        /// </summary>
        private int getIndexParent(String parentGuid)
        {
            if (parentGuid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return -1;
            }
            int i = 0;
            while (i < countRows && !parentGuid.ToUpper().Equals(arrayRow[i].GuidValue.ToUpper()))
            {
                i++;
            }
            if (i >= countRows)
            {
                return -1;
            }
            return i;
        }


        /// <summary>
        /// Finds the next match after the current selection in depth-first order, parents before
        /// children, starting at the top when nothing is selected; there is no wrap-around, so when
        /// nothing follows the selection it returns false and the selection stays.
        /// </summary>
        public bool Search(String s)
        {
            TreeNode rtResult = null;
            bool isSelected = false;
            if (SelectedNode == null)
            {
                isSelected = true;
            }
            Search(Nodes, s, ref rtResult, ref isSelected);
            if (rtResult != null)
            {
                SelectedNode = rtResult;
                return true;
            }
            else { return false; }
        }

        private bool Search(TreeNodeCollection Nodes, String s, ref TreeNode rtNode, ref bool IsSearchTrue)
        {
            if (Nodes == null)
            {
                return false;
            }
            for (int i = 0; i < Nodes.Count; i++)
            {
                // Only nodes whose exact type is DBTreeNode are tested, and recursion happens only
                // through them, so a node of another type hides its whole subtree.
                if (Nodes[i].GetType() == typeof(DBTreeNode))
                {
                    DBTreeNode aNode = (DBTreeNode)Nodes[i];
                    // The match test runs before the selected-node test, so the selected node
                    // itself never matches and the first hit can be one of its own children;
                    // IndexOf here is case-sensitive.
                    if (IsSearchTrue && aNode.NameShow.IndexOf(s) >= 0)
                    {
                        rtNode = Nodes[i];
                        return true;
                    }
                    if (!IsSearchTrue && Nodes[i] == SelectedNode)
                    {
                        IsSearchTrue = true;
                    }
                    if (Search(Nodes[i].Nodes, s, ref rtNode, ref IsSearchTrue))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
