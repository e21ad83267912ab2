/*
 * Wraps one Sankey flow type so it can be edited in a DotNetBar property grid. Each constructor
 * ends in SetPropertys, which fills the visible properties and then builds a PropertySettings
 * entry for UnitList. That entry's three handlers use _AllUnitsTable to offer unit short texts
 * (EINH_KTEXT) as choices and to translate between a unit ID and its text. Choosing a text also
 * rewrites UnitID. The editor form pulls these entries through GetSettings before handing the
 * object to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using PrireNex.Translations.DotNetResources;

using BDC = PrireNex.Visualization.Common;

namespace PrireNex.AddIns.Sankey
{
    public class ConnectionTypeProp
    {
        [Category("Flow types")]
        string _Name;
        Color _MyColor;
        /// <summary>
        /// Units table whose EINH_ID and EINH_KTEXT columns feed all three UnitList handlers; only
        /// the first two constructors assign it.
        /// </summary>
        public Data.TB_EINHEITDataTable _AllUnitsTable;

        [Browsable(true), ReadOnly(false)]
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Description { get; set; }
        /// <summary>
        /// Setting a color also refreshes ColorName from Color.Name, so grid edits keep both in
        /// step.
        /// </summary>
        public Color MyColor { get { return _MyColor; } set { _MyColor = value; ColorName = _MyColor.Name; } }
        [Browsable(false)]
        public string ColorName { get; set; }
        [Browsable(false)]
        public decimal UnitID { get; set; }
        [Browsable(false)]
        public decimal SCONN_ID { get; set; }
        [Browsable(false)]
        public bool IsNew { get; set; }
        public string UnitList { get; set; }

        /// <summary>
        /// Created in SetPropertys and holds just the UnitList setting.
        /// </summary>
        private List<PropertySettings> AdditionalSettings { get; set; }

        /// <summary>
        /// ToArray returns a new array, so callers adding to it leave the stored list unchanged.
        /// </summary>
        public PropertySettings[] GetSettings()
        {
            return AdditionalSettings.ToArray();
        }

        /// <summary>
        /// To change Flow types
        /// </summary>
        /// <param name="row"></param>
        /// <param name="AllUnitsTable"></param>
        public ConnectionTypeProp(DashboardData.TB_SANKEY_CONNECTION_TYPESRow row, Data.TB_EINHEITDataTable AllUnitsTable)
        {
            string description = "";
            _AllUnitsTable = AllUnitsTable;
            // Reading the typed column while it is DBNull would throw, so the null check keeps the
            // empty default instead.
            if (!row.IsSCONN_DESCRNull()) description = row.SCONN_DESCR;
            SetPropertys(row.SCONN_ID, row.SCONN_NAME, description, row.SCONN_COLOR, row.EINH_ID);
        }

        /// <summary>
        /// To add new flow types
        /// </summary>
        /// <param name="AllUnitsTable"></param>
        public ConnectionTypeProp(Data.TB_EINHEITDataTable AllUnitsTable)
        {
            // IsNew is set only here; the other constructors leave it false.
            IsNew = true;
            int newID = 1001;
            _AllUnitsTable = AllUnitsTable;
            SetPropertys(newID, "newFlow", "", "Gray", 1608);
        }

        /// <summary>
        /// Unlike the other constructors, this one assigns neither _AllUnitsTable nor IsNew.
        /// </summary>
        public ConnectionTypeProp(decimal id, string Name, string description, string colorname, decimal UnitID)
        {
            SetPropertys(id, Name, description, colorname, UnitID);
        }

        private void SetPropertys(decimal id, string name, string description, string colorname, decimal unitID)
        {
            SCONN_ID = id;
            Name = name;
            Description = description;
            MyColor = PrireNex.Visualization.Common.CFCN.TranslateNameToColor(colorname);
            UnitID = unitID;
            // Overwrites the Color.Name that the MyColor setter just stored, so ColorName keeps
            // exactly the string passed in, e.g. "Gray" for a new flow type.
            ColorName = colorname;
            // UnitList starts as the numeric ID text, e.g. 1608 becomes "1608"; the grid shows it
            // through the conversion handlers.
            UnitList = unitID.ToString();
            // The list has to exist before BuildAdditionalSettings adds to it.
            AdditionalSettings = new List<PropertySettings>();
            BuildTestTable();
            BuildAdditionalSettings();
        }
        PropertySettings _UnitListPropertySetting;
        DataTable UnitTable;

        void BuildAdditionalSettings()
        {
            // The name ties this setting to the UnitList property of the grid's selected object.
            _UnitListPropertySetting = new PropertySettings("UnitList");
            _UnitListPropertySetting.ConvertFromStringToPropertyValue += new ConvertValueEventHandler(_UnitListPropertySetting_ConvertFromStringToPropertyValue);
            _UnitListPropertySetting.ConvertPropertyValueToString += new ConvertValueEventHandler(_UnitListPropertySetting_ConvertPropertyValueToString);
            _UnitListPropertySetting.ProvidePropertyValueList += new PropertyValueListEventHandler(_UnitListPropertySetting_ProvidePropertyValueList);          
            _UnitListPropertySetting.Style = new ElementStyle();
            _UnitListPropertySetting.Style.TextColor = Color.DarkRed;
            AdditionalSettings.Add(_UnitListPropertySetting);
        }
        void BuildTestTable()
        {
            // Two-row table with UnitID as its primary key and UnitName as a second column.
            UnitTable = new DataTable();
            DataColumn column = UnitTable.Columns.Add("UnitID");
            UnitTable.PrimaryKey = new DataColumn[] { column };
            UnitTable.Columns.Add("UnitName");

            UnitTable.Rows.Add(new object[] { "1033", "Ampere" });
            UnitTable.Rows.Add(new object[] { "1034", "Volt" });
        }
        void _UnitListPropertySetting_ProvidePropertyValueList(object sender, PropertyValueListEventArgs e)
        {
            // Every unit short text becomes a drop-down choice, in the units table's row order.
            List<string> unitTexts = new List<string>();

            //---- Copy EinheitTable rows to Autopopulation
            foreach (var Einheitrow in _AllUnitsTable.Rows)
            {
                
                unitTexts.Add(((DataRow)Einheitrow)["EINH_KTEXT"].ToString());
                
            }
            e.ValueList = unitTexts;
            e.IsListValid = true;
        }
    
        void _UnitListPropertySetting_ConvertPropertyValueToString(object sender, ConvertValueEventArgs e)
        {
            // Null shows as empty text; otherwise the value is looked up by the units table's
            // primary key and shown as its EINH_KTEXT.
            if (e.TypedValue == null)
            {
                e.StringValue = "";
            }
            else
            {
                e.StringValue = _AllUnitsTable.Rows.Find(e.TypedValue)["EINH_KTEXT"].ToString();
            }
            e.IsConverted = true;
        }
        void _UnitListPropertySetting_ConvertFromStringToPropertyValue(object sender, ConvertValueEventArgs e)
        {
            // Both sides are lowered, so the match ignores case ("ampere" matches "Ampere"); null
            // input is compared as an empty string.
            var val = (e.StringValue ?? "").ToLower();
            // If no row matches, the loop ends without setting IsConverted, TypedValue or UnitID.
            foreach (var Einheitrow in _AllUnitsTable.Rows)
            {
                if (((System.Data.DataRow)Einheitrow)["EINH_KTEXT"].ToString().ToLower() == val)
                {
                    // On the first match the grid value becomes the ID as text, while UnitID gets
                    // the same ID as decimal; the unboxing cast expects EINH_ID to be stored as
                    // decimal.
                    e.TypedValue = ((DataRow)Einheitrow)["EINH_ID"].ToString();
                    UnitID = (decimal)((DataRow)Einheitrow)["EINH_ID"];
                    e.IsConverted = true;
                    return;
                }
            }
        }
    }
}
