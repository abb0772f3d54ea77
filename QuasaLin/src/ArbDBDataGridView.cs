/*
 * Extends the grid so that the layout of each visible column is loaded from stored settings,
 * edited in a properties dialog and applied back to the columns. The layout covers order,
 * visibility, header title, new-line flag, read-only flag and width. startRegistry builds the
 * gridProperty array once the columns exist, reading every value through ReadStr, ReadInt and
 * ReadBool. resizeGrid then applies that array to Columns, and openProperties refreshes the stored
 * widths before it shows the dialog. The Read*, Write* and DeleteReg helpers choose the storage:
 * with IsRegSQL false they use ArbReg.registryDB directly, and with it true they use ArbDBSetting,
 * reading the registry as a fallback and copying from it.
 */
using System;
using System.ComponentModel;
using SolveRix;

namespace QuasaLin
{
    /// <summary>
    /// Represents a Windows MiderexDBDataGridView control, which can be used to display and edit tabular data from a data source.
    /// </summary>
    public class MiderexDBDataGridView : MiderexDataGridView
    {
        /// <summary>
        /// Holds one entry per column that was visible when startRegistry ran, and entries are
        /// matched to columns by Name rather than by index. It stays null until then, and while it
        /// is null openProperties, resizeGrid and deleteRegistry do nothing.
        /// </summary>
        public ArbDBClass.GridProperty[] gridProperty;

        /// <summary>
        /// Chooses the storage for every Read*, Write* and DeleteReg call below: false uses only
        /// the local registry, and true uses the database settings.
        /// </summary>
        private bool isRegSQL = false;
        [DefaultValue(false)]
        public bool IsRegSQL
        {
            get { return isRegSQL; }
            set { isRegSQL = value; }
        }

        /// <summary>
        /// Set only at the end of startRegistry, after all entries have been built;
        /// resizeGrid(bool) checks it so that no layout is applied before then.
        /// </summary>
        private bool isEnableResize = false;
        /// <summary>
        /// When true, startRegistry scales each column's default width by the weight from
        /// OnColSize; for example, width 80 with weight 1.5 gives a default of 120.
        /// </summary>
        private bool isReportWidth = false;
        [DefaultValue(false)]
        public bool IsReportWidth
        {
            get { return isReportWidth; }
            set { isReportWidth = value; }
        }

        /// <summary>
        /// Called for each visible column with the column's index in Columns. The returned weight
        /// becomes GridProperty.Size, which is used for report width scaling and for stretch
        /// layout.
        /// </summary>
        public event SolveRix.ArbClass.EventColSize OnColSize;
        /// <summary>
        /// Called for each visible column by name, and its result becomes the default for the
        /// stored isView flag. A handler can therefore hide a column until the user shows it;
        /// without a handler the default is true.
        /// </summary>
        public event ArbDBClass.EventRegistryView OnRegistryView;

        /// <summary>
        /// Must run after the columns are created, because the array is sized from the columns that
        /// are visible at this moment.
        /// </summary>
        public override void startRegistry(string r)
        {
            base.startRegistry(r);
            try
            {
                int i;
                int size = 0;
                // The first pass only counts the visible columns, so that the array can be sized
                // exactly.
                for (i = 0; i < Columns.Count; i++)
                {
                    bool isView = Columns[i].Visible;
                    if (isView == true) size++;
                }
                gridProperty = new ArbDBClass.GridProperty[size];
                // Count is the slot in gridProperty and i is the index in Columns; the two differ
                // once a hidden column has been skipped.
                int Count = -1;
                for (i = 0; i < Columns.Count; i++)
                {
                    bool isView = Columns[i].Visible;
                    if (isView == true)
                    {
                        Count++;
                        gridProperty[Count] = new ArbDBClass.GridProperty();
                        bool isDefault = true;
                        if (OnRegistryView != null) isDefault = OnRegistryView(this, new EventArgs(), Columns[i].Name);
                        

                        // The header text is translated through the parent form when there is one,
                        // and through the global language table otherwise. resizeGrid uses this
                        // text when no user title is stored.
                        if (FormParent != null)
                            gridProperty[Count].Text = ((ArbFormLang)FormParent).getLang(Columns[i].HeaderText);
                        else
                            gridProperty[Count].Text = ArbGlobal.getLang(Columns[i].HeaderText);
                        gridProperty[Count].Name = Columns[i].Name;
                        // Every stored key for this column starts with this prefix. For example,
                        // RegName orders and column qty give grid_orders_qty, followed by _order,
                        // _isView and so on.
                        gridProperty[Count].Reg = "grid_" + RegName + "_" + gridProperty[Count].Name;
                        // The default order is the column's index in Columns, not its slot in
                        // gridProperty, so the defaults can have gaps when some columns are
                        // hidden.
                        gridProperty[Count].Order = ReadInt(gridProperty[Count].Reg + "_order", i);
                        gridProperty[Count].IsView = ReadBool(gridProperty[Count].Reg + "_isView", isDefault);
                        gridProperty[Count].Title = ReadStr(gridProperty[Count].Reg + "_title", "");
                        gridProperty[Count].IsNewLine = ReadBool(gridProperty[Count].Reg + "_isNewLine", false);
                        gridProperty[Count].IsReadOnly = ReadBool(gridProperty[Count].Reg + "_isReadOnly", false);

                        // Without a handler, Size is not assigned here.
                        if (OnColSize != null)
                            gridProperty[Count].Size = OnColSize(this, new EventArgs(), i);
                        int width = Columns[i].Width;
                        // For example, width 100 with weight 2 makes the default stored width 200;
                        // a value already stored under _width still takes precedence.
                        if (IsReportWidth == true) width = (int)(width * gridProperty[Count].Size);

                        gridProperty[Count].Width = ReadInt(gridProperty[Count].Reg + "_width", width);
                    }

                }
                // Makes the stored orders unique: whenever a later entry repeats an earlier
                // entry's order, that entry and every entry after it move up by one. For example,
                // orders 0, 0, 1 become 0, 1, 2 once slots 0 and 1 clash.
                for (int s = 0; s < gridProperty.Length; s++)
                {
                    for (int s1 = s + 1; s1 < gridProperty.Length; s1++)
                    {
                        if (gridProperty[s].Order == gridProperty[s1].Order)
                        {
                            for (int s2 = s1; s2 < gridProperty.Length; s2++)
                            {
                                gridProperty[s2].Order++;
                            }
                        }
                    }
                }
            

                // The stretch flag is stored under a key for the whole grid, and a stored value
                // overrides the current value of IsStretchColumns.
                IsStretchColumns = ReadBool("grid_" + RegName + "_isStretchColumns", IsStretchColumns);
                setMenuBillProperties(IsReg);
                isEnableResize = true;
            }
            catch (Exception e)
            {
                // A failure is logged and leaves isEnableResize unchanged, so after a failed first
                // call resizeGrid keeps skipping the layout.
                ArbGlobal.addError("QuasaLin1703", e);
            }
        }
        public override void openProperties()
        {
            if (gridProperty != null)
                try
                {
                    // Users without the grid_properties right only see a warning, and they see it
                    // only when the grid has a parent form.
                    if (ArbDBUser.isView("grid_properties") == false)
                    {
                        if (FormParent != null)
                            ((MiderexFormMes)FormParent).showWarning("You do not have authority");
                    }
                    else
                    {
                        bool isEdit = false;
                        // Copies each visible column's current width into its entry first. Widths
                        // the user changed by dragging are then what fixed-width layout reapplies
                        // afterwards.
                        for (int i = 0; i < Columns.Count; i++)
                        {
                            if (Columns[i].Visible == true)
                            {
                                for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                {
                                    if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                    {
                                        gridProperty[i1].Width = Columns[i].Width;
                                    }
                                }
                                // isEdit becomes true when at least one column is visible; when no
                                // column is visible the dialog is not opened.
                                isEdit = true;
                            }
                        }
                        if (isEdit)
                        {
                            MiderexFormGridProperties grid = new MiderexFormGridProperties();
                            grid.setLang();
                            grid.reloadRegister(this);
                            // Only an OK result reapplies the layout from gridProperty.
                            if (grid.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                resizeGrid();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1702", e);
                }
        }
        /// <summary>
        /// Applies gridProperty to Columns in fixed passes: header text, visibility, new-line
        /// column, read-only, display order and then widths. It needs IsReg, a completed
        /// startRegistry and a non-null array, and does nothing without them. isScrollBars only
        /// affects the stretch width calculation.
        /// </summary>
        public void resizeGrid(bool isScrollBars)
        {
            if (IsReg == true)
            {
                if (isEnableResize == true)
                {
                    if (gridProperty != null)
                        try
                        {
                            // The header is chosen in this order: the stored user title, then the
                            // translated text, then the existing header. Empty strings count as
                            // unset.
                            for (int i = 0; i < Columns.Count; i++)
                            {
                                string Text = Columns[i].HeaderText;
                                for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                {
                                    if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                    {
                                        if (gridProperty[i1].Title.Equals("") == false)
                                            Text = gridProperty[i1].Title;
                                        else
                                        {
                                            if (gridProperty[i1].Text.Equals("") == false)
                                                Text = gridProperty[i1].Text;
                                        }
                                    }
                                }
                                Columns[i].HeaderText = Text;
                            }

                            // Columns without an entry, meaning those that were hidden when
                            // startRegistry ran, end up hidden here.
                            for (int i = 0; i < Columns.Count; i++)
                            {
                                bool isView = false;
                                for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                {
                                    if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                    {
                                        isView = gridProperty[i1].IsView;
                                    }
                                }
                                Columns[i].Visible = isView;
                            }
                            // When several entries have IsNewLine set, ColumnNewLine ends up as
                            // the index of the last such column in Columns.
                            for (int i = 0; i < Columns.Count; i++)
                            {
                                for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                {
                                    if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                    {
                                        if (gridProperty[i1].IsNewLine == true)
                                        {
                                            ColumnNewLine = i;
                                        }
                                    }
                                }
                            }
                            // ReadOnly is only ever set to true here, so a column that is already
                            // read-only stays read-only when its flag is false.
                            for (int i = 0; i < Columns.Count; i++)
                            {
                                for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                {
                                    if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                    {
                                        if (gridProperty[i1].IsReadOnly == true)
                                        {
                                            Columns[i].ReadOnly = true;
                                        }
                                    }
                                }
                            }
                            // Display order has its own try, so a DisplayIndex error is logged on
                            // its own and the width passes still run.
                            try
                            {
                                for (int i = 0; i < Columns.Count; i++)
                                {
                                    if (Columns[i].Visible == true)
                                    {
                                        int order = 0;
                                        for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                        {
                                            if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                            {
                                                order = gridProperty[i1].Order;
                                            }
                                        }
                                        // An order at or above ColumnCount is skipped, and that
                                        // column keeps its current position.
                                        if (order < ColumnCount)
                                            Columns[i].DisplayIndex = order;
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                ArbGlobal.addError("QuasaLin1718", e);
                            }
                        
                            // Stretch mode divides the available width by the Size weights of the
                            // visible columns. For example, take Width 500, RowHeadersWidth 40, no
                            // scroll bars, no border and weights 1 and 2: size is 3, width is
                            // 500-40-0-6 = 454, val is 151, and the columns become 151 and 302
                            // wide.
                            if (IsStretchColumns == true)
                            {
                                double size = 0;
                                for (int i = 0; i < Columns.Count; i++)
                                {
                                    if (Columns[i].Visible == true)
                                    {
                                        for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                        {
                                            if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                            {
                                                size = size + gridProperty[i1].Size;
                                            }
                                        }
                                    }
                                }
                                // With IsBorderSize set, one weight unit is removed from the
                                // divisor.
                                if (IsBorderSize) size--;
                                int isSize = 0;
                                // When isScrollBars is true, half of the row header width is kept
                                // free for a scroll bar.
                                if (isScrollBars) isSize = (int)(RowHeadersWidth * .5);
                                // Two pixels per weight unit are also subtracted.
                                int width = (int)(Width - RowHeadersWidth - isSize - 2 * size);
                                int val = (int)(width / size);
                                for (int i = 0; i < Columns.Count; i++)
                                {
                                    if (Columns[i].Visible == true)
                                    {
                                        double w = 0;
                                        for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                        {
                                            if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                            {
                                                if (gridProperty[i1].IsView == true)
                                                {
                                                    w = gridProperty[i1].Size;
                                                }
                                            }
                                        }
                                        // A column whose entry is hidden or has weight 0 keeps its
                                        // current width.
                                        if (w != 0) Columns[i].Width = (int)(val * w);
                                    }
                                }
                            }
                            else
                            {
                                // Fixed mode restores the stored pixel widths, and a stored width
                                // of 0 leaves the column unchanged.
                                for (int i = 0; i < Columns.Count; i++)
                                {
                                    if (Columns[i].Visible == true)
                                    {
                                        int w = 0;
                                        for (int i1 = 0; i1 < gridProperty.Length; i1++)
                                        {
                                            if (gridProperty[i1].Name.Equals(Columns[i].Name))
                                            {
                                                if (gridProperty[i1].IsView == true)
                                                {
                                                    w = gridProperty[i1].Width;
                                                }
                                            }
                                        }
                                        if (w != 0) Columns[i].Width = w;
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            ArbGlobal.addError("QuasaLin1704", e);
                        }
                }
            }
        }
        /// <summary>
        /// Removes the stored layout keys of this grid, so a later startRegistry reads the defaults
        /// for those keys. It does nothing when IsReg is false, before startRegistry has run, or
        /// when the application is not in its running state.
        /// </summary>
        public override void deleteRegistry()
        {
            if (IsReg == false) return;
            if (gridProperty != null)
            {
                try
                {
                    if (SolveRix.ArbGlobal.stateApp.isRunApp == true)
                    {
                        for (int i = 0; i < gridProperty.Length; i++)
                        {
                            DeleteReg(gridProperty[i].Reg + "_order");
                            DeleteReg(gridProperty[i].Reg + "_isView");
                            DeleteReg(gridProperty[i].Reg + "_width");
                            DeleteReg(gridProperty[i].Reg + "_title");
                            DeleteReg(gridProperty[i].Reg + "_isNewLine");
                        }

                        DeleteReg("grid_" + RegName + "_isStretchColumns");
                    }
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1706", e);
                }
            }
        }
        /// <summary>
        /// The parameterless override lays out the grid without keeping space for scroll bars.
        /// </summary>
        public override void resizeGrid()
        {
            resizeGrid(false);
        }


        public string ReadStr(string key, string defaultValue)
        {
            if (isRegSQL == false)
                return ArbReg.registryDB.ReadStr(key, defaultValue);
            else
            {
                try
                {
                    // A fixed marker string is used as the default in both lookups, so that a
                    // missing key can be told apart from a stored value, including a stored empty
                    // string.
                    string error = "!%&^$@$$%%$@#$%^%##1234567890";
                    string s = ArbReg.registryDB.ReadStr(key, error);
                    string s1;
                    // With isUnifyTableSettingsAllUsers set, the settings calls pass the
                    // nullGUID-like constant as an extra argument. Every SQL-mode helper below
                    // makes the same choice, so reads, writes and deletes address the same
                    // entries.
                    if (ArbDBSetting.isUnifyTableSettingsAllUsers == true)
                        s1 = ArbDBSetting.getStr(key, error, "00000000-0000-0000-0000-000000000000");
                    else
                        s1 = ArbDBSetting.getStr(key, error);
                    // A key found only in the registry is copied into the database settings and
                    // returned, so later reads come from the database. When the database has the
                    // key, its value is returned even if the registry differs; when neither has
                    // it, defaultValue is returned.
                    if (s1.Equals(error) && !s.Equals(error))
                    {
                        if (ArbDBSetting.isUnifyTableSettingsAllUsers == true)
                            ArbDBSetting.setStr(key, s, "00000000-0000-0000-0000-000000000000");
                        else
                            ArbDBSetting.setStr(key, s);
                        return s;
                    }
                    else
                    {
                        if (!s1.Equals(error)) return s1;
                        else return defaultValue;
                    }
                }
                catch (Exception e)
                {
                    // Failures are logged and return defaultValue instead of throwing.
                    ArbGlobal.addError("QuasaLin1707", e);
                    return defaultValue;
                }
            }
        }
        /// <summary>
        /// SQL mode goes through ReadStr, so the registry-to-database copy happens here too, and
        /// the default is passed as text. An empty stored string gives defaultValue; any other text
        /// is converted by ArbConvert with defaultValue as its fallback argument.
        /// </summary>
        public int ReadInt(string key, int defaultValue)
        {
            if (isRegSQL == false)
                return ArbReg.registryDB.ReadInt(key, defaultValue);
            else
            {
                try
                {
                    string s = ReadStr(key, defaultValue.ToString());
                    if (!s.Equals(""))
                        return ArbConvert.StrToInt32(s, defaultValue);
                    else
                        return defaultValue;
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1708", e);
                    return defaultValue;
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as ReadInt, with the default passed in its ToString form, True
        /// or False, and converted back with ArbConvert.strToBool.
        /// </summary>
        public bool ReadBool(string key, bool defaultValue)
        {
            if (isRegSQL == false)
                return ArbReg.registryDB.ReadBool(key, defaultValue);
            else
            {
                try
                {
                    string s = ReadStr(key, defaultValue.ToString());
                    if (!s.Equals(""))
                        return ArbConvert.strToBool(s, defaultValue);
                    else
                        return defaultValue;
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1709", e);
                    return defaultValue;
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as ReadInt, for double values.
        /// </summary>
        public double ReadDouble(string key, double defaultValue)
        {
            if (isRegSQL == false)
                return ArbReg.registryDB.ReadDouble(key, defaultValue);
            else
            {
                try
                {
                    string s = ReadStr(key, defaultValue.ToString());
                    if (!s.Equals(""))
                        return ArbConvert.StrToDouble(s, defaultValue);
                    else
                        return defaultValue;
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1714", e);
                    return defaultValue;
                }
            }
        }
        /// <summary>
        /// SQL mode removes the key from the registry as well as from the database. Removing only
        /// the database copy would let ReadStr copy the registry value back on the next read.
        /// </summary>
        public void DeleteReg(string key)
        {
            if (isRegSQL == false)
                ArbReg.registryDB.DeleteReg(key);
            else
            {
                try
                {
                    ArbReg.registryDB.DeleteReg(key);
                    if (ArbDBSetting.isUnifyTableSettingsAllUsers == true)
                        ArbDBSetting.deleteStr(key, "00000000-0000-0000-0000-000000000000");
                    else
                        ArbDBSetting.deleteStr(key);
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1711", e);
                }
            }
        }
        /// <summary>
        /// SQL mode writes only to the database settings and never to the registry. It returns true
        /// on success and false after a logged failure; registry mode returns the registry's own
        /// result.
        /// </summary>
        public bool WriteStr(string key, string value)
        {
            if (isRegSQL == false)
                return ArbReg.registryDB.WriteStr(key, value);
            else
            {
                try
                {
                    if (ArbDBSetting.isUnifyTableSettingsAllUsers == true)
                        ArbDBSetting.setStr(key, value, "00000000-0000-0000-0000-000000000000");
                    else
                        ArbDBSetting.setStr(key, value);
                    return true;
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1715", e);
                    return false;
                }
            }
        }
        /// <summary>
        /// Uses the same storage choice and return rule as WriteStr, with the typed database
        /// setter.
        /// </summary>
        public bool WriteInt(string key, int value)
        {
            if (isRegSQL == false)
                return ArbReg.registryDB.WriteInt(key, value);
            else
            {
                try
                {
                    if (ArbDBSetting.isUnifyTableSettingsAllUsers == true)
                        ArbDBSetting.setInt(key, value, "00000000-0000-0000-0000-000000000000");
                    else
                        ArbDBSetting.setInt(key, value);
                    return true;
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1716", e);
                    return false;
                }
            }
        }
        /// <summary>
        /// Uses the same storage choice and return rule as WriteStr, for bool values.
        /// </summary>
        public bool WriteBool(string key, bool value)
        {
            if (isRegSQL == false)
                return ArbReg.registryDB.WriteBool(key, value);
            else
            {
                try
                {
                    if (ArbDBSetting.isUnifyTableSettingsAllUsers == true)
                        ArbDBSetting.setBool(key, value, "00000000-0000-0000-0000-000000000000");
                    else
                        ArbDBSetting.setBool(key, value);
                    return true;
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1717", e);
                    return false;
                }

            }
        }

        /// <summary>
        /// Uses the same storage choice and return rule as WriteStr, for double values.
        /// </summary>
        public bool WriteDouble(string key, double value)
        {
            if (isRegSQL == false)
                return ArbReg.registryDB.WriteDouble(key, value);
            else
            {
                try
                {
                    if (ArbDBSetting.isUnifyTableSettingsAllUsers == true)
                        ArbDBSetting.setDouble(key, value, "00000000-0000-0000-0000-000000000000");
                    else
                        ArbDBSetting.setDouble(key, value);
                    return true;
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1701", e);
                    return false;
                }

            }
        }



    }
}
