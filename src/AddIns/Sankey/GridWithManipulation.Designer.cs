using PrireNex.Gui.UserObjects;

namespace PrireNex.AddIns.Sankey
{
    partial class GridWithManipulation
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new Translations.DotNetResources.PrireNexResourceManager(typeof(GridWithManipulation));
            this.dataGridView1 = new StandardDataGrid();
            this.SCONN_NAME = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.PaintedColor = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.SCONN_DESCR = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.UNIT = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.SCONN_COLOR = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.EINH_ID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.SCONN_ID = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.standardTablePanel1 = new StandardTablePanel();
            this.bt_New_Edit_Delete1 = new bt_New_Edit_Delete();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SCONN_NAME,
            this.PaintedColor,
            this.SCONN_DESCR,
            this.UNIT,
            this.SCONN_COLOR,
            this.EINH_ID,
            this.SCONN_ID});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridView1.HighlightSelectedColumnHeaders = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView1_RowPrePaint);
            // 
            // SCONN_NAME
            // 
            this.SCONN_NAME.DataPropertyName = "SCONN_NAME";
            resources.ApplyResources(this.SCONN_NAME, "SCONN_NAME");
            this.SCONN_NAME.Name = "SCONN_NAME";
            this.SCONN_NAME.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PaintedColor
            // 
            resources.ApplyResources(this.PaintedColor, "PaintedColor");
            this.PaintedColor.Name = "PaintedColor";
            this.PaintedColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PaintedColor.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // SCONN_DESCR
            // 
            this.SCONN_DESCR.DataPropertyName = "SCONN_DESCR";
            resources.ApplyResources(this.SCONN_DESCR, "SCONN_DESCR");
            this.SCONN_DESCR.Name = "SCONN_DESCR";
            this.SCONN_DESCR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SCONN_DESCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SCONN_DESCR.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // UNIT
            // 
            resources.ApplyResources(this.UNIT, "UNIT");
            this.UNIT.Name = "UNIT";
            this.UNIT.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // SCONN_COLOR
            // 
            this.SCONN_COLOR.DataPropertyName = "SCONN_COLOR";
            resources.ApplyResources(this.SCONN_COLOR, "SCONN_COLOR");
            this.SCONN_COLOR.Name = "SCONN_COLOR";
            this.SCONN_COLOR.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // EINH_ID
            // 
            this.EINH_ID.DataPropertyName = "EINH_ID";
            resources.ApplyResources(this.EINH_ID, "EINH_ID");
            this.EINH_ID.Name = "EINH_ID";
            this.EINH_ID.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // SCONN_ID
            // 
            // 
            // 
            // 
            this.SCONN_ID.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.SCONN_ID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SCONN_ID.DataPropertyName = "SCONN_ID";
            resources.ApplyResources(this.SCONN_ID, "SCONN_ID");
            this.SCONN_ID.Name = "SCONN_ID";
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.bt_New_Edit_Delete1, 1, 0);
            this.standardTablePanel1.Controls.Add(this.dataGridView1, 0, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // bt_New_Edit_Delete1
            // 
            resources.ApplyResources(this.bt_New_Edit_Delete1, "bt_New_Edit_Delete1");
            this.bt_New_Edit_Delete1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.bt_New_Edit_Delete1.InvisibleUnusedButtons = false;
            this.bt_New_Edit_Delete1.Name = "bt_New_Edit_Delete1";
            this.bt_New_Edit_Delete1.NEW_button_clicked += new System.EventHandler(this.bt_New_Edit_Delete1_NEW_button_clicked);
            this.bt_New_Edit_Delete1.EDIT_button_clicked += new System.EventHandler(this.bt_New_Edit_Delete1_EDIT_button_clicked);
            this.bt_New_Edit_Delete1.DELETE_button_clicked += new System.EventHandler(this.bt_New_Edit_Delete1_DELETE_button_clicked);
            // 
            // GridWithManipulation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "GridWithManipulation";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public StandardDataGrid dataGridView1;
        private StandardTablePanel standardTablePanel1;
        private bt_New_Edit_Delete bt_New_Edit_Delete1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn SCONN_NAME;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn PaintedColor;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn SCONN_DESCR;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn UNIT;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn SCONN_COLOR;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EINH_ID;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn SCONN_ID;
    }
}
