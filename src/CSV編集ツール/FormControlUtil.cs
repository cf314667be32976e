/*
 * Turns the values of a form's input controls into a CSV of control name, short type name,
 * property name and value, and writes it through FileUtil2. The restore methods read such a file
 * through CSVUtil into dictionaries keyed by header name and apply each row to the first control
 * found with that name. Every save method builds its lines with getSettingCSV, but they differ in
 * how deep they walk: the fixed-depth loops stop at nested group boxes, while addControl recurses
 * through tab controls, tab pages and group boxes. The type text written on save is exactly what
 * the restore switches branch on, so both sides must agree on those short names. enableAllControls
 * and its colour variant change a whole control tree and do not use the CSV.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Drawing;

namespace CSV編集ツール
{
    /// <summary>
    /// Saves control values to a four-column CSV and restores them: ControlName, Type,
    /// PropertyName, PropertyValue.
    /// </summary>
    public class FormControlUtil
    {
        /// <summary>
        /// Walks up to four levels: GroupBox or Panel at the top, then nested GroupBoxes; deeper
        /// controls are not visited.
        /// </summary>
        public static bool saveControlValues(Control form, string filePath)
        {
            StringBuilder str = new StringBuilder();
            // These header names are the dictionary keys that setControlValuesByCSV reads back, so
            // renaming one stops restoring from working.
            str.Append("ControlName,Type,PropertyName,PropertyValue" + "\r\n");

            // A container never gets a line of its own; only its children are passed to
            // getSettingCSV.
            foreach (Control ctl in form.Controls)
            {
                if (ctl is GroupBox || ctl is Panel)
                {
                    foreach (Control ctl2 in ctl.Controls)
                    {
                        // Below the top level only a GroupBox is opened. A Panel found here goes
                        // to getSettingCSV, which returns an empty string for it, so its children
                        // are not saved.
                        if (ctl2 is GroupBox)
                        {
                            foreach (Control ctl3 in ctl2.Controls)
                            {
                                if (ctl3 is GroupBox)
                                {
                                    //2重グループ内の処理
                                    foreach (Control ctl4 in ctl3.Controls)
                                    {
                                        //最終階層
                                        string setting = getSettingCSV(ctl4);
                                        str.Append(setting);
                                    }
                                }
                                else
                                {
                                    //最終階層
                                    string setting = getSettingCSV(ctl3);
                                    str.Append(setting);
                                }
                            }
                        }
                        else
                        {
                            //最終階層
                            string setting = getSettingCSV(ctl2);
                            str.Append(setting);
                        }
                    }
                }
                else
                {
                    //最終階層
                    string setting = getSettingCSV(ctl);
                    str.Append(setting);
                }
            }
            // This writes Shift-JIS through FileUtil2. A failed write gives false instead of an
            // exception.
            return FileUtil2.saveToFile(filePath, str.ToString());
        }

        /// <summary>
        /// Writes to a file named shopName_FormName_値.csv under path; only GroupBoxes are walked
        /// into here, not Panels.
        /// </summary>
        public static bool saveToFileOfSettingCSV(Form form, string shopName, string path)
        {
            StringBuilder str = new StringBuilder();
            str.Append("ControlName,Type,PropertyName,PropertyValue" + "\r\n");
            foreach (Control ctl in form.Controls)
            {
                // Only GroupBox is opened at the top level here. A top-level Panel reaches
                // getSettingCSV, writes nothing, and its children are not saved.
                if (ctl is GroupBox)
                {
                    foreach (Control ctl2 in ctl.Controls)
                    {
                        if (ctl2 is GroupBox)
                        {
                            foreach (Control ctl3 in ctl2.Controls)
                            {
                                if (ctl3 is GroupBox)
                                {
                                    //2重グループ内の処理
                                    foreach (Control ctl4 in ctl3.Controls)
                                    {
                                        //最終階層
                                        string setting = getSettingCSV(ctl4);
                                        str.Append(setting);
                                    }
                                }
                                else
                                {
                                    //最終階層
                                    string setting = getSettingCSV(ctl3);
                                    str.Append(setting);
                                }
                            }
                        }
                        else
                        {
                            //最終階層
                            string setting = getSettingCSV(ctl2);
                            str.Append(setting);
                        }
                    }
                }
                else
                {
                    //最終階層
                    string setting = getSettingCSV(ctl);
                    str.Append(setting);
                }
            }
            string fileName = shopName + "_" + form.Name + "_値.csv";
            // The three-argument overload creates path when it is missing before it combines path
            // with the file name.
            return FileUtil2.saveToFile(path, fileName, str.ToString());
        }


        /// <summary>
        /// Saves next to the application directory given by the form, walking nested tab pages and
        /// group boxes with addControl.
        /// </summary>
        public static bool saveToFileOfSettingCSV(SuperForm form)
        {
            StringBuilder str = new StringBuilder();
            str.Append("ControlName,Type,PropertyName,PropertyValue" + "\r\n");
            foreach (Control ctl in form.Controls)
            {
                addControl(ctl, str);
            }
            string path = form.getAppliDir();
            // This is the same file name that setControlValues(Form, string) looks for, form.Name
            // followed by _値.csv.
            string fileName = form.Name + "_値.csv";
            return FileUtil2.saveToFile(path, fileName, str.ToString());
        }

        /// <summary>
        /// Walks the controls the same way as the overload above, but writes to the full path the
        /// caller gives. FileUtil2 creates the folder part if it is missing.
        /// </summary>
        public static bool saveToFileOfSettingCSV(SuperForm form,string filePath)
        {
            StringBuilder str = new StringBuilder();
            str.Append("ControlName,Type,PropertyName,PropertyValue" + "\r\n");
            foreach (Control ctl in form.Controls)
            {
                addControl(ctl, str);
            }
            return FileUtil2.saveToFile(filePath, str.ToString());
        }
        /// <summary>
        /// Recurses into containers; for a TabControl it also records the selected tab by name, so
        /// SelectedTab must not be null.
        /// </summary>
        public static void addControl(Control ctl,StringBuilder sb)
        {
            // Children are visited before the container's own line, so a TabControl's SelectedTab
            // line comes after the lines for all of its pages.
            if (ctl is TabControl || ctl is TabPage || ctl is GroupBox)
            {                
                foreach (Control innerCtl in ctl.Controls)
                {
                    addControl(innerCtl, sb);
                }
                if (ctl is TabControl)
                {
                    TabControl tabCtl = (TabControl)ctl;
                    // The tab is saved by its Name, and the Form overload of setControlValuesByCSV
                    // passes that string to SelectTab, so tab pages need names that stay the same
                    // between runs.
                    sb.Append(ctl.Name + "," + ctl.GetType().ToString().Substring(ctl.GetType().ToString().LastIndexOf('.') + 1) + ",SelectedTab," + tabCtl.SelectedTab.Name + "\r\n");
                }
            }
            else
            {
                string setting = getSettingCSV(ctl);
                sb.Append(setting);
            }       
        }

        /// <summary>
        /// Makes one CSV line for a supported input control; other control types give an empty
        /// string and write nothing.
        /// </summary>
        private static string getSettingCSV(Control ctl)
        {
            string controlName = ctl.Name;
            // The type column holds the short class name, e.g. TextBox, which the restore switch
            // compares against.
            string propertyType = ctl.GetType().ToString().Substring(ctl.GetType().ToString().LastIndexOf('.') + 1);
            // Both stay null for any type not tested below, and that null value is what makes the
            // method return an empty string.
            string propertyName = null, propertyValue = null;
            if (ctl is TextBox)
            {
                propertyName = "Text";
                string txt = ((TextBox)ctl).Text;
                if (txt.Contains("\r\n\n\n"))
                {
                    txt = txt.Replace("\\n\\n\\n", "");
                }
                propertyValue = txt;
            }
            else if (ctl is NumericUpDown)
            {
                propertyName = "Value";
                // Decimal ToString and the Convert.ToDecimal used on restore both follow the
                // current culture. A file saved under one decimal separator can therefore read
                // differently under another.
                propertyValue = ((NumericUpDown)ctl).Value.ToString();
            }
            else if (ctl is CheckBox)
            {
                propertyName = "Checked";
                // Boolean ToString writes True or False. Restore compares without regard to case
                // against TrueString.
                propertyValue = ((CheckBox)ctl).Checked.ToString();
            }
            else if (ctl is RadioButton)
            {
                propertyName = "Checked";
                propertyValue = ((RadioButton)ctl).Checked.ToString();
            }
            else if (ctl is ComboBox)
            {
                propertyName = "SelectedItem";
                // A ComboBox with no selection saves an empty string, which convertToCSVString
                // writes as a quoted empty field.
                if (((ComboBox)ctl).SelectedItem == null)
                {
                    propertyValue = "";
                }
                else
                {
                    propertyValue = ((ComboBox)ctl).SelectedItem.ToString();
                }
            }
            if (propertyValue != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(controlName);
                sb.Append("," + propertyType);
                sb.Append("," + propertyName);
                // Only the value is escaped, so control names must not contain commas or quotes.
                sb.Append("," + CSVUtil.convertToCSVString(propertyValue));
                sb.Append("\r\n");
                return sb.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Looks first for the last saved values under AppData\dir\form.Text, then falls back to a
        /// 規定値 defaults file directly under AppData.
        /// </summary>
        public static void setControlValues(Form form, string dir)
        {
            // A settings file path given with a Form is read by the file-path overload.
            if (File.Exists(dir))
            {
                setControlValues((Control)form, dir);
                return;
            }
            // The base folder is the roaming AppData folder. dir, when given, is a subfolder of
            // it, and the form's Text (its caption, not its Name) is the next level down.
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string basePath = folderPath;
            if (dir != null)
            {
                basePath = Path.Combine(basePath, dir);//ショップデータ
            }
            basePath = Path.Combine(basePath, form.Text);//出力ツール
            string filename = form.Name + "_値.csv";
            if (File.Exists(Path.Combine(basePath, filename)))
            {
                // A null labelStatus means the reader shows no progress. A file that holds only a
                // header gives an empty list, so no control is changed.
                List<Dictionary<string, string>> dicList = CSVUtil.getDictionaryListFromCsvFile(null, Path.Combine(basePath, filename));
                setControlValuesByCSV(form, dicList);
            }
            else
            {
                //最後の設定値がない場合、規定値を使用
                filename = form.Name + "_規定値.csv";
                if (File.Exists(Path.Combine(folderPath, filename)))
                {
                    List<Dictionary<string, string>> dicList = CSVUtil.getDictionaryListFromCsvFile(null, Path.Combine(folderPath, filename));
                    setControlValuesByCSV(form, dicList);
                }
            }
        }

        public static void setControlValues(Form form)
        {
            // With null, the dir level is skipped and the file is looked for at
            // AppData\form.Text\form.Name_値.csv.
            setControlValues(form, null);
        }

        /// <summary>
        /// Pairs with saveToFileOfSettingCSV(form, shopName, path) and reads the same file name.
        /// </summary>
        public static void setControlValues(Form form, string shopName, string path)
        {
            string fileName = shopName + "_" + form.Name + "_値.csv";
            List<Dictionary<string, string>> dicList = CSVUtil.getDictionaryListFromCsvFile(null, Path.Combine(path, fileName));
            // A missing file gives null from the reader and is skipped here.
            if (dicList != null)
            {
                setControlValuesByCSV(form, dicList);
            }
        }

        public static void setControlValuesByCSV(Form form, List<Dictionary<string, string>> values)
        {
            // Each row must have all four header keys, or the indexer throws.
            foreach (Dictionary<string, string> dic in values)
            {
                // The reader keeps only rows as wide as the header, and the converter keys each
                // row by header name, so a file written by the savers above supplies all four
                // keys.
                string controlName = dic["ControlName"];
                string type = dic["Type"];
                string propertyName = dic["PropertyName"];
                string propertyValue = dic["PropertyValue"];
                setControlValuesByCSV(form, controlName, type, propertyName, propertyValue);
            }
        }
        public static void setControlValuesByCSV(Form form, string controlName, string type, string propertyName, string propertyValue)
        {
            // Searches all nested children; a name saved earlier but now missing is ignored.
            Control[] ctls = form.Controls.Find(controlName, true);
            if (ctls.Length == 0) return;
            // Find can return several controls with the same name from different containers. Only
            // the first one found is set.
            Control ctl = ctls[0];
            // The value is applied by the saved type name; the cast throws if a control of that
            // name now has another type.
            switch (type)
            {
                case "TextBox":
                    if (propertyName == "Text")
                    {
                        ((TextBox)ctl).Text = propertyValue;
                    }
                    break;
                case "NumericUpDown":
                    if (propertyName == "Value")
                    {
                        try
                        {
                            ((NumericUpDown)ctl).Value = Convert.ToDecimal(propertyValue);
                        }
                        catch (ArgumentOutOfRangeException e)
                        {
                            // A value outside the control's range shows this message and leaves
                            // the value as it was. A non-numeric string raises FormatException
                            // instead, which this catch does not handle.
                            MessageBox.Show("NumericUpDown（" + controlName + "） の値が範囲外です。");
                            e.ToString();
                        }
                    }
                    break;
                case "CheckBox":
                    if (propertyName == "Checked")
                    {
                        ((CheckBox)ctl).Checked = propertyValue.ToLower().Equals(Boolean.TrueString.ToLower());
                    }
                    break;
                case "RadioButton":
                    if (propertyName == "Checked")
                    {
                        ((RadioButton)ctl).Checked = propertyValue.ToLower().Equals(Boolean.TrueString.ToLower());
                    }
                    break;
                case "ComboBox":
                    if (propertyName == "SelectedItem")
                    {
                        ((ComboBox)ctl).SelectedItem = propertyValue;
                    }
                    break;
                // Only this Form overload restores TabControl lines. The Control overload below
                // has no such case, so tabs keep their current page when a file is restored
                // through it.
                case "TabControl":
                    if (propertyName == "SelectedTab")
                    {
                        ((TabControl)ctl).SelectTab(propertyValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// Restore from an explicit file path; nothing happens when the file is missing.
        /// </summary>
        public static void setControlValues(Control form, string settingsFilePath)
        {
            if (File.Exists(settingsFilePath))
            {
                List<Dictionary<string, string>> dicList = CSVUtil.getDictionaryListFromCsvFile(null, settingsFilePath);
                setControlValuesByCSV(form, dicList);
            }
        }

        public static void setControlValuesByCSV(Control form, List<Dictionary<string, string>> values)
        {
            foreach (Dictionary<string, string> dic in values)
            {
                string controlName = dic["ControlName"];
                string type = dic["Type"];
                string propertyName = dic["PropertyName"];
                string propertyValue = dic["PropertyValue"];
                setControlValuesByCSV(form, controlName, type, propertyName, propertyValue);
            }
        }
        /// <summary>
        /// Works like the Form overload, except that TextBox text has its line breaks normalised
        /// first and there is no TabControl case.
        /// </summary>
        public static void setControlValuesByCSV(Control form, string controlName, string type, string propertyName, string propertyValue)
        {
            Control[] ctls = form.Controls.Find(controlName, true);
            if (ctls.Length == 0) return;
            Control ctl = ctls[0];
            switch (type)
            {
                case "TextBox":
                    if (propertyName == "Text")
                    {
                        // Turns LF line breaks back into CRLF for the TextBox; CRLF stays as it is.
                        if (propertyValue.Contains("\n"))
                        {
                            propertyValue = propertyValue.Replace("\r\n", "\n").Replace("\n", "\r\n");
                        }
                        ((TextBox)ctl).Text = propertyValue;
                    }
                    break;
                case "NumericUpDown":
                    if (propertyName == "Value")
                    {
                        try
                        {
                            ((NumericUpDown)ctl).Value = Convert.ToDecimal(propertyValue);
                        }
                        catch (ArgumentOutOfRangeException e)
                        {
                            MessageBox.Show("NumericUpDown（" + controlName + "） の値が範囲外です。");
                            e.ToString();
                        }
                    }
                    break;
                case "CheckBox":
                    if (propertyName == "Checked")
                    {
                        ((CheckBox)ctl).Checked = propertyValue.ToLower().Equals(Boolean.TrueString.ToLower());
                    }
                    break;
                case "RadioButton":
                    if (propertyName == "Checked")
                    {
                        ((RadioButton)ctl).Checked = propertyValue.ToLower().Equals(Boolean.TrueString.ToLower());
                    }
                    break;
                case "ComboBox":
                    if (propertyName == "SelectedItem")
                    {
                        ((ComboBox)ctl).SelectedItem = propertyValue;
                    }
                    break;
            }
        }

        /// <summary>
        /// すべてのコントロールの選択可否を切り替える
        /// </summary>
        /// <param name="form"></param>
        public static void enableAllControls(Control form, bool enabled)
        {
            // Recurses into children before setting the parent, so every descendant gets the same
            // state.
            foreach (Control ctl in form.Controls)
            {
                // Control.Controls is never null, so the recursion also runs for leaf controls,
                // whose collections are simply empty.
                if (ctl.Controls != null)
                {
                    FormControlUtil.enableAllControls(ctl, enabled);
                }
                Console.Write(ctl.Name + "\r\n");
                // Only descendants are changed. The control passed in at the top keeps its own
                // Enabled value.
                ctl.Enabled = enabled;
            }
        }
        /// <summary>
        /// すべてのコントロールの選択可否と背景色を切り替える
        /// </summary>
        /// <param name="form"></param>
        public static void enableAllControls背景色つき(Control form, bool enabled, Color colorTrue, Color colorFalse)
        {
            // Also sets the background colour of each control and of the container itself.
            foreach (Control ctl in form.Controls)
            {
                if (ctl.Controls != null)
                {
                    FormControlUtil.enableAllControls背景色つき(ctl, enabled, colorTrue, colorFalse);
                }
                Console.Write(ctl.Name + "\r\n");
                ctl.Enabled = enabled;
                ctl.BackColor = enabled ? colorTrue : colorFalse;
            }
            form.BackColor = enabled ? colorTrue : colorFalse;
        }
    }
}
