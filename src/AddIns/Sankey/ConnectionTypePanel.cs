/*
 * Shows Sankey connection types in two tabs: one grid lists the flows in use, and another lists
 * every connection type with a toolbar for adding, editing and deleting. InitPanel stores the
 * IConfigurationSupply and calls ReloadFlows, which fetches units and connection types and rebinds
 * both grids, so _supply must be set before any reload or AlterFlow call. Add and Edit raise
 * SymbolToProp with a ConnectionTypeProp built from the chosen row and the units table. Delete
 * removes the row through DataBaseHelper and reloads. Painting each used row colours its swatch,
 * fills in the unit text and clamps its pixel value.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Visualization.Common;

#endregion

namespace PrireNex.AddIns.Sankey
{
    public class ConnectionTypePanel : global::PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public IConfigurationSupply _supply;
        /// <summary>
        /// Null until ReloadFlows runs, so the constructor hands grid_AllTypes a null table and the
        /// grid only gets real units once InitPanel has run.
        /// </summary>
        public Data.TB_EINHEITDataTable AllUnitsTable;
        public DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable AllSankeyConnTypes;

        private IContainer components;
        private Panel TEstPanel;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlAdv1;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tb_ConnectionTypeUsed;
        private GridWithManipulation grid_AllTypes;
        public Syncfusion.Windows.Forms.Tools.TabPageAdv tb_ConnectionTypeAll;
        public StandardDataGrid usedTypesGrid;
        private DataGridViewTextBoxColumn UsedName;
        private DataGridViewTextBoxColumn ColorPaint;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Description;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn ValueForPixel;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn ColorName;

        /// <summary>
        /// GetProperties ignores its value and attributes arguments and always describes one string
        /// property, "Name", carrying StringEditorAtribute.
        /// </summary>
        public class ConnectionTypeConverter : TypeConverter
        {
            public Attribute[] StringEditorAtribute ={
                                                   new EditorAttribute("Hallo", "string"),
                                                   new CategoryAttribute("Data")
                                               };

            #region Overrides of TypeConverter

            public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
            {
                return new PropertyDescriptorCollection(
                    new[]{
                        TypeDescriptor.CreateProperty(
                        typeof(string),
                        "Name", // Property name
                        typeof(string),
                        StringEditorAtribute)});
            }

            #endregion
        }

        #region PROPS

        #region EVENTS

        /// <summary>
        /// Raised from the All Types toolbar: with an empty prop on Add, and with the selected
        /// row's prop on Edit.
        /// </summary>
        public delegate void SymbolToProp_EventHandler(ConnectionTypeProp connType);

        public event SymbolToProp_EventHandler SymbolToProp;

        #endregion

        #endregion

        #region METHODS

        #region PUBLIC

        /// <summary>
        /// Walks every user flow from the supply and, for each whose ID matches connType.SCONN_ID,
        /// stores the prop's colour as a name and hands the flow back through SetAlteredFlow.
        /// </summary>
        public void AlterFlow(ConnectionTypeProp connType)
        {
            foreach (var item in _supply.GetAllUserFlows())
            {
                if (item.ID == (long)connType.SCONN_ID)
                {
                    item.SetColor(CFCN.TranslateColorToName(connType.MyColor));
                    _supply.SetAlteredFlow(item);
                }
            }
        }

        public void ReloadNewUsedFlows()
        {
            // Rebinds to a fresh list rather than changing rows, then Refresh and Update force a
            // repaint so RowPrePaint runs again.
            usedTypesGrid.DataSource = _supply.GetAllUserFlows();

            usedTypesGrid.Refresh();
            usedTypesGrid.Update();
        }

        public ConnectionTypePanel()
        {
            InitializeComponent();
            grid_AllTypes.AllUnits = AllUnitsTable;
            grid_AllTypes.ToolBarPressed += grid_AllTypes_ToolBarPressed;
        }

        /// <summary>
        /// Units are loaded before the used grid is rebound, because RowPrePaint looks up unit
        /// names in AllUnitsTable as soon as rows paint.
        /// </summary>
        public void ReloadFlows()
        {
            AllUnitsTable = _supply.GetAllUnits();
            // The cast requires GetAllFlows to return this typed table; any other table throws
            // InvalidCastException.
            AllSankeyConnTypes = (DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)_supply.GetAllFlows();
            grid_AllTypes.AllUnits = AllUnitsTable;
            ReloadNewUsedFlows();
            SetAllTypesTable(AllSankeyConnTypes);
        }

        public void InitPanel(IConfigurationSupply core)
        {
            _supply = core;
            ReloadFlows();
        }

        private void SetAllTypesTable(DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable tbl)
        {
            grid_AllTypes.dataGridView1.DataSource = tbl;
        }

        private void grid_AllTypes_ToolBarPressed(GridWithManipulation.GridMenuitem mitem)
        {
            switch (mitem)
            {
                case GridWithManipulation.GridMenuitem.Add:
                    {
                        SymbolToProp(new ConnectionTypeProp(AllUnitsTable));
                        break;
                    }
                case GridWithManipulation.GridMenuitem.Edit:
                    {
                        // Prefers the first fully selected row and looks it up by SCONN_ID in the
                        // bound table. The cell value is unboxed as decimal, so it must hold a
                        // decimal. When no whole row is selected, it falls back to
                        // SelectedDataRow.
                        var rows = grid_AllTypes.dataGridView1.SelectedRows;
                        if (rows.Count > 0)
                        {
                            var entry = ((DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)grid_AllTypes.dataGridView1.DataSource).FindBySCONN_ID((decimal) rows[0].Cells["SCONN_ID"].Value);

                            if (entry != null)
                            {
                                SymbolToProp(new ConnectionTypeProp(entry, AllUnitsTable));
                            }
                        }
                        else if (grid_AllTypes.dataGridView1.SelectedDataRow != null)
                        {
                            var entry = (DashboardData.TB_SANKEY_CONNECTION_TYPESRow)grid_AllTypes.dataGridView1.SelectedDataRow;
                            if (entry != null)
                            {
                                SymbolToProp(new ConnectionTypeProp(entry, AllUnitsTable));
                            }
                        }

                        break;
                    }
                
                // Uses the same selection logic as Edit. ReloadFlows runs whenever a selection
                // existed, even if no row was found; with no selection nothing happens.
                case GridWithManipulation.GridMenuitem.Delete:
                    {
                        var rows = grid_AllTypes.dataGridView1.SelectedRows;
                        if (rows.Count > 0)
                        {
                            var entry = ((DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)grid_AllTypes.dataGridView1.DataSource).FindBySCONN_ID((decimal) rows[0].Cells["SCONN_ID"].Value);
                            if (entry != null)
                            {
                                DataBaseHelper.DeleteFlow(entry.SCONN_ID);
                            }
                            ReloadFlows();
                        }
                        else if (grid_AllTypes.dataGridView1.SelectedDataRow != null)
                        {
                            var entry = (DashboardData.TB_SANKEY_CONNECTION_TYPESRow) grid_AllTypes.dataGridView1.SelectedDataRow;
                            if (entry != null)
                            {
                                DataBaseHelper.DeleteFlow(entry.SCONN_ID);
                            }
                            ReloadFlows();
                        }
                    }break;
            }
        }

        public void SetUsedConnectionType(DashboardData.TB_SANKEY_CONNTYPE_SIZERow row)
        {
        }

        public void SetUsedConnectionType(Connectiontype_Size_Information sizeInfo)
        {
            
        }
        #endregion

        #region PRIVATE

        private void grid_UsedTypes_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        /// <summary>
        /// Runs before each row of the used grid paints and fills the unbound Unit and ColorPaint
        /// cells from the bound UnitID and ColorName values.
        /// </summary>
        private void usedTypesGrid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // ColorName is bound to ColorString. A null name leaves the swatch cell at its default
            // background.
            var colorString = (string)(usedTypesGrid)["ColorName", e.RowIndex].Value;
            if (colorString != null)
                usedTypesGrid["ColorPaint", e.RowIndex].Style.BackColor = CFCN.TranslateNameToColor(colorString);

            if (usedTypesGrid["UnitID", e.RowIndex].Value != null)
            {
                // UnitID is unboxed as decimal. If no unit matches, the Unit cell keeps whatever
                // text it had.
                decimal id = (decimal)usedTypesGrid["UnitID", e.RowIndex].Value;
                var row = AllUnitsTable.FindByEINH_ID(id);
                if (row != null)
                    usedTypesGrid["Unit", e.RowIndex].Value = row.EINH_KTEXT;
            }

            // Unboxed as double, so the bound ValueForPixel must be a double. The value is kept
            // within [1E-40, 1E40]: 0 becomes 1E-40, 1E50 becomes 1E40, and 5 stays 5.
            var value = (double)usedTypesGrid["ValueForPixel", e.RowIndex].Value;

            double convVeryLow = double.Parse("1E-40");
            if (value < convVeryLow)
                value = convVeryLow;

            double convVeryMuch = double.Parse("10000000000000000000000000000000000000000");
            if (value > convVeryMuch)
                value = convVeryMuch;

            // Written only when clamped: each write repaints the row (under Mono even an equal value).
            if (value != (double)usedTypesGrid["ValueForPixel", e.RowIndex].Value)
                usedTypesGrid["ValueForPixel", e.RowIndex].Value = value;
        }

        private void usedTypesGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void ConnectionTypePanel_Load(object sender, EventArgs e)
        {

        }

        private void usedTypesGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        public enum Units
        {
            GrowAndShrink,
            GrowOnly
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container along with the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a panel holding a tab control with two closable tabs: the used-types grid and the
        /// GridWithManipulation of all types. Text and layout come through the
        /// PrireNexResourceManager. Unit and ColorPaint have no DataPropertyName and are filled
        /// only in RowPrePaint. The ISupportInitialize and Suspend/ResumeLayout calls bracket all
        /// setup so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new global::PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ConnectionTypePanel), null);
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            TEstPanel = new Panel();
            tabControlAdv1 = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            tb_ConnectionTypeUsed = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            usedTypesGrid = new StandardDataGrid();
            UsedName = new DataGridViewTextBoxColumn();
            ColorPaint = new DataGridViewTextBoxColumn();
            Description = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            Unit = new DataGridViewTextBoxColumn();
            ValueForPixel = new DataGridViewTextBoxColumn();
            UnitID = new DataGridViewTextBoxColumn();
            ColorName = new DataGridViewTextBoxColumn();
            tb_ConnectionTypeAll = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            grid_AllTypes = new GridWithManipulation();
            TEstPanel.SuspendLayout();
            ((ISupportInitialize)tabControlAdv1).BeginInit();
            tabControlAdv1.SuspendLayout();
            tb_ConnectionTypeUsed.SuspendLayout();
            ((ISupportInitialize)usedTypesGrid).BeginInit();
            tb_ConnectionTypeAll.SuspendLayout();
            SuspendLayout();
            // 
            // TEstPanel
            // 
            TEstPanel.Controls.Add(tabControlAdv1);
            resources.ApplyResources(TEstPanel, "TEstPanel");
            TEstPanel.Name = "TEstPanel";
            // 
            // tabControlAdv1
            // 
            tabControlAdv1.Controls.Add(tb_ConnectionTypeUsed);
            tabControlAdv1.Controls.Add(tb_ConnectionTypeAll);
            resources.ApplyResources(tabControlAdv1, "tabControlAdv1");
            tabControlAdv1.Name = "tabControlAdv1";
            // 
            // tb_ConnectionTypeUsed
            // 
            tb_ConnectionTypeUsed.Controls.Add(usedTypesGrid);
            tb_ConnectionTypeUsed.Image = null;
            tb_ConnectionTypeUsed.ImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(tb_ConnectionTypeUsed, "tb_ConnectionTypeUsed");
            tb_ConnectionTypeUsed.Name = "tb_ConnectionTypeUsed";
            tb_ConnectionTypeUsed.ShowCloseButton = true;
            tb_ConnectionTypeUsed.ThemesEnabled = false;
            // 
            // usedTypesGrid
            // 
            usedTypesGrid.AllowUserToAddRows = false;
            usedTypesGrid.AllowUserToResizeRows = false;
            usedTypesGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            usedTypesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            usedTypesGrid.Columns.AddRange(new DataGridViewColumn[] {
                UsedName,
                ColorPaint,
                Description,
                Unit,
                ValueForPixel,
                UnitID,
                ColorName});
            resources.ApplyResources(usedTypesGrid, "usedTypesGrid");
            usedTypesGrid.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            usedTypesGrid.HighlightSelectedColumnHeaders = false;
            usedTypesGrid.MultiSelect = false;
            usedTypesGrid.Name = "usedTypesGrid";
            usedTypesGrid.RowHeadersVisible = false;
            usedTypesGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            usedTypesGrid.UseCustomBackgroundColor = true;
            usedTypesGrid.CellContentClick += usedTypesGrid_CellContentClick;
            usedTypesGrid.CellValueChanged += usedTypesGrid_CellValueChanged;
            usedTypesGrid.RowPrePaint += usedTypesGrid_RowPrePaint;
            // 
            // UsedName
            // 
            UsedName.DataPropertyName = "Name";
            resources.ApplyResources(UsedName, "UsedName");
            UsedName.Name = "UsedName";
            // 
            // ColorPaint
            // 
            resources.ApplyResources(ColorPaint, "ColorPaint");
            ColorPaint.Name = "ColorPaint";
            ColorPaint.ReadOnly = true;
            // 
            // Description
            // 
            Description.DataPropertyName = "Description";
            resources.ApplyResources(Description, "Description");
            Description.Name = "Description";
            Description.ReadOnly = true;
            // 
            // Unit
            // 
            resources.ApplyResources(Unit, "Unit");
            Unit.Name = "Unit";
            Unit.ReadOnly = true;
            // 
            // ValueForPixel
            // 
            ValueForPixel.DataPropertyName = "ValueForPixel";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopRight;
            ValueForPixel.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(ValueForPixel, "ValueForPixel");
            ValueForPixel.MaxInputLength = 40;
            ValueForPixel.Name = "ValueForPixel";
            ValueForPixel.Resizable = DataGridViewTriState.True;
            // 
            // UnitID
            // 
            UnitID.DataPropertyName = "UnitID";
            resources.ApplyResources(UnitID, "UnitID");
            UnitID.Name = "UnitID";
            // 
            // ColorName
            // 
            ColorName.DataPropertyName = "ColorString";
            resources.ApplyResources(ColorName, "ColorName");
            ColorName.Name = "ColorName";
            // 
            // tb_ConnectionTypeAll
            // 
            tb_ConnectionTypeAll.Controls.Add(grid_AllTypes);
            tb_ConnectionTypeAll.Image = null;
            tb_ConnectionTypeAll.ImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(tb_ConnectionTypeAll, "tb_ConnectionTypeAll");
            tb_ConnectionTypeAll.Name = "tb_ConnectionTypeAll";
            tb_ConnectionTypeAll.ShowCloseButton = true;
            tb_ConnectionTypeAll.ThemesEnabled = false;
            // 
            // grid_AllTypes
            // 
            grid_AllTypes.AllUnits = null;
            resources.ApplyResources(grid_AllTypes, "grid_AllTypes");
            grid_AllTypes.Name = "grid_AllTypes";
            // 
            // ConnectionTypePanel
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(TEstPanel);
            Name = "ConnectionTypePanel";
            Load += ConnectionTypePanel_Load;
            TEstPanel.ResumeLayout(false);
            ((ISupportInitialize)tabControlAdv1).EndInit();
            tabControlAdv1.ResumeLayout(false);
            tb_ConnectionTypeUsed.ResumeLayout(false);
            ((ISupportInitialize)usedTypesGrid).EndInit();
            tb_ConnectionTypeAll.ResumeLayout(false);
            tb_ConnectionTypeAll.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
