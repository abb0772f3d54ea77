using System;

namespace SolveRix
{
    /// <summary>
    /// The program's registry settings. registry is the key of the computer (keyPath), registryDB
    /// the key of the open database; the forms keep their controls' values in registryDB, each
    /// under the form's reg name and the control's name.
    /// </summary>
    public class ArbReg
    {
        public static string keyPath = "";
        public static ArbRegistry registry = new ArbRegistry();
        public static ArbRegistry registryDB = new ArbRegistry();

        public static void reloadSetting(string key)
        {
            keyPath = key;
            registry.KeyPath = key;
            registry.KeyName = "";
        }

        public static void reloadSettingDB(string key)
        {
            registryDB.KeyPath = key;
            registryDB.KeyName = "";
        }

        #region Computer settings
        public static bool isManualServerPC
        {
            get { return registry.ReadBool("isManualServerPC", false); }
            set { registry.WriteBool("isManualServerPC", value); }
        }

        public static bool isRunOnlyAll
        {
            get { return registry.ReadBool("isRunOnlyAll", false); }
            set { registry.WriteBool("isRunOnlyAll", value); }
        }

        public static string lastDesignFile
        {
            get { return registry.ReadStr("lastDesignFile", ""); }
            set { registry.WriteStr("lastDesignFile", value); }
        }

        // Kept under the open database's key: the designer's field script makes its view in that database.
        public static string lastDesignSQL
        {
            get { return registryDB.ReadStr("lastDesignSQL", ""); }
            set { registryDB.WriteStr("lastDesignSQL", value); }
        }

        public static string pathDataFingerprint
        {
            get { return registry.ReadStr("pathDataFingerprint", ""); }
            set { registry.WriteStr("pathDataFingerprint", value); }
        }

        public static string pathBackupOnlineFile
        {
            get { return registry.ReadStr("pathBackupOnlineFile", ""); }
            set { registry.WriteStr("pathBackupOnlineFile", value); }
        }

        public static string pathBackupOnlineHold
        {
            get { return registry.ReadStr("pathBackupOnlineHold", ""); }
            set { registry.WriteStr("pathBackupOnlineHold", value); }
        }

        public static string pathBackupOnlineZip
        {
            get { return registry.ReadStr("pathBackupOnlineZip", ""); }
            set { registry.WriteStr("pathBackupOnlineZip", value); }
        }

        public static void getCustomColors(ref int[] colors)
        {
            for (int i = 0; i < colors.Length; i++)
                colors[i] = registry.ReadInt("CustomColor" + i.ToString(), colors[i]);
        }

        public static void setCustomColors(int[] colors)
        {
            for (int i = 0; i < colors.Length; i++)
                registry.WriteInt("CustomColor" + i.ToString(), colors[i]);
        }
        #endregion

        #region Form
        public static void getForm(string name, MiderexFormMenu form)
        {
            form.sizeFontFormReg = registryDB.ReadInt(name + "_SizeFontForm", form.sizeFontFormReg);
            form.nameFontFormReg = registryDB.ReadStr(name + "_NameFontForm", form.nameFontFormReg);
            form.styleFontFormReg = registryDB.ReadInt(name + "_StyleForm", form.styleFontFormReg);
            form.boldFontFormReg = registryDB.ReadBool(name + "_BoldFontForm", form.boldFontFormReg);
        }

        /// <summary>The font and style of the form are written only from its properties window.</summary>
        public static void setForm(string name, MiderexFormMenu form, bool isProperties)
        {
            if (!isProperties)
                return;
            registryDB.WriteInt(name + "_SizeFontForm", form.sizeFontFormReg);
            registryDB.WriteStr(name + "_NameFontForm", form.nameFontFormReg);
            registryDB.WriteInt(name + "_StyleForm", form.styleFontFormReg);
            registryDB.WriteBool(name + "_BoldFontForm", form.boldFontFormReg);
        }

        public static void deleteForm(string name, MiderexFormMenu form)
        {
            registryDB.DeleteReg(name + "_SizeFontForm");
            registryDB.DeleteReg(name + "_NameFontForm");
            registryDB.DeleteReg(name + "_StyleForm");
            registryDB.DeleteReg(name + "_BoldFontForm");
        }
        #endregion

        #region Controls
        public static void getCheckBox(string name, ArbCheckBox check)
        {
            check.Checked = registryDB.ReadBool(name + "_" + check.Name, check.Checked);
        }

        public static void setCheckBox(string name, ArbCheckBox check)
        {
            registryDB.WriteBool(name + "_" + check.Name, check.Checked);
        }

        public static void deleteCheckBox(string name, ArbCheckBox check)
        {
            registryDB.DeleteReg(name + "_" + check.Name);
        }

        public static void getRadioButton(string name, ArbRadioButton radio)
        {
            radio.Checked = registryDB.ReadBool(name + "_" + radio.Name, radio.Checked);
        }

        public static void setRadioButton(string name, ArbRadioButton radio)
        {
            registryDB.WriteBool(name + "_" + radio.Name, radio.Checked);
        }

        public static void deleteRadioButton(string name, ArbRadioButton radio)
        {
            registryDB.DeleteReg(name + "_" + radio.Name);
        }

        /// <summary>A stored index past the items is left out; the box keeps its own.</summary>
        public static void getComboBox(string name, MiderexComboBox combo)
        {
            int index = registryDB.ReadInt(name + "_" + combo.Name, combo.SelectedIndex);
            if (index >= 0 && index < combo.Items.Count)
                combo.SelectedIndex = index;
        }

        public static void setComboBox(string name, MiderexComboBox combo)
        {
            registryDB.WriteInt(name + "_" + combo.Name, combo.SelectedIndex);
        }

        public static void deleteComboBox(string name, MiderexComboBox combo)
        {
            registryDB.DeleteReg(name + "_" + combo.Name);
        }

        /// <summary>The box keeps a GUID (getRegGUID) beside its text, so both are stored.</summary>
        public static void getButtonTextBox(string name, MiderexButtonTextBox edit)
        {
            edit.Text = registryDB.ReadStr(name + "_" + edit.Name, edit.Text);
            edit.setRegGUID(registryDB.ReadStr(name + "_" + edit.Name + "_GUID", edit.getRegGUID()));
        }

        public static void setButtonTextBox(string name, MiderexButtonTextBox edit)
        {
            registryDB.WriteStr(name + "_" + edit.Name, edit.Text);
            registryDB.WriteStr(name + "_" + edit.Name + "_GUID", edit.getRegGUID());
        }

        public static void deleteButtonTextBox(string name, MiderexButtonTextBox edit)
        {
            registryDB.DeleteReg(name + "_" + edit.Name);
            registryDB.DeleteReg(name + "_" + edit.Name + "_GUID");
        }

        public static void getTextBox(string name, ArbTextBox edit)
        {
            edit.Text = registryDB.ReadStr(name + "_" + edit.Name, edit.Text);
        }

        public static void setTextBox(string name, ArbTextBox edit)
        {
            registryDB.WriteStr(name + "_" + edit.Name, edit.Text);
        }

        public static void deleteTextBox(string name, ArbTextBox edit)
        {
            registryDB.DeleteReg(name + "_" + edit.Name);
        }

        public static void getDateTimePicker(string name, MiderexDateTimePicker date)
        {
            string value = registryDB.ReadStr(name + "_" + date.Name, "");
            DateTime d;
            if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d))
                date.Value = d;
        }

        public static void setDateTimePicker(string name, MiderexDateTimePicker date)
        {
            registryDB.WriteStr(name + "_" + date.Name, date.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
        }

        public static void deleteDateTimePicker(string name, MiderexDateTimePicker date)
        {
            registryDB.DeleteReg(name + "_" + date.Name);
        }
        #endregion
    }
}
