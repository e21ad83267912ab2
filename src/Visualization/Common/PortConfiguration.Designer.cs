using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources;
using PrireNex.Visualization.Common.Properties;
using ComponentResourceManager = System.ComponentModel.ComponentResourceManager;

namespace PrireNex.Visualization.Common
{
    partial class PortConfiguration
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        private StandardDataGrid PortGrid;
        public Syncfusion.Windows.Forms.Tools.ToolStripEx toolBox;
        private ToolStripButton toolStripAdd;
        private ToolStripButton toolStripDelete;
        private DataGridViewTextBoxColumn OffsetX;
        private DataGridViewTextBoxColumn OffsetY;
        private SeparatorAreaUserControl separatorAreaUserControl1;
        public bt_OK_Cancel bt_OK_Cancel;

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

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ComponentResourceManager resources = new PrireNexResourceManager(typeof(PortConfiguration));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PortGrid = new PrireNex.Gui.UserObjects.StandardDataGrid();
            this.OffsetX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OffsetY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolBox = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.separatorAreaUserControl1 = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.bt_OK_Cancel = new PrireNex.Gui.UserObjects.bt_OK_Cancel();
            ((System.ComponentModel.ISupportInitialize)(this.PortGrid)).BeginInit();
            this.toolBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PortGrid
            // 
            this.PortGrid.AllowUserToAddRows = false;
            this.PortGrid.AllowUserToResizeRows = false;
            this.PortGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PortGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PortGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OffsetX,
            this.OffsetY});
            resources.ApplyResources(this.PortGrid, "PortGrid");
            this.PortGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.PortGrid.HighlightSelectedColumnHeaders = false;
            this.PortGrid.Name = "PortGrid";
            this.PortGrid.RowHeadersVisible = false;
            this.PortGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PortGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.PortGrid_CellValidating);
            // 
            // OffsetX
            // 
            this.OffsetX.DataPropertyName = "OffsetX";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "0";
            this.OffsetX.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.OffsetX, "OffsetX");
            this.OffsetX.Name = "OffsetX";
            this.OffsetX.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OffsetX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OffsetY
            // 
            this.OffsetY.DataPropertyName = "OffsetY";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "0";
            this.OffsetY.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.OffsetY, "OffsetY");
            this.OffsetY.Name = "OffsetY";
            this.OffsetY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OffsetY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // toolBox
            // 
            resources.ApplyResources(this.toolBox, "toolBox");
            this.toolBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolBox.Image = null;
            this.toolBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAdd,
            this.toolStripDelete});
            this.toolBox.Name = "toolBox";
            this.toolBox.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolBox_ItemClicked);
            // 
            // toolStripAdd
            // 
            this.toolStripAdd.Image = global::PrireNex.Visualization.Common.Properties.Resources.edit_add;
            resources.ApplyResources(this.toolStripAdd, "toolStripAdd");
            this.toolStripAdd.Name = "toolStripAdd";
            this.toolStripAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.Image = global::PrireNex.Visualization.Common.Properties.Resources.edit_remove;
            resources.ApplyResources(this.toolStripDelete, "toolStripDelete");
            this.toolStripDelete.Name = "toolStripDelete";
            // 
            // separatorAreaUserControl1
            // 
            resources.ApplyResources(this.separatorAreaUserControl1, "separatorAreaUserControl1");
            this.separatorAreaUserControl1.Name = "separatorAreaUserControl1";
            this.separatorAreaUserControl1.TabStop = false;
            // 
            // bt_OK_Cancel
            // 
            resources.ApplyResources(this.bt_OK_Cancel, "bt_OK_Cancel");
            this.bt_OK_Cancel.Name = "bt_OK_Cancel";
            // 
            // PortConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PortGrid);
            this.Controls.Add(this.toolBox);
            this.Controls.Add(this.separatorAreaUserControl1);
            this.Controls.Add(this.bt_OK_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortConfiguration";
            this.OK_Cancel_Control = this.bt_OK_Cancel;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this.PortGrid)).EndInit();
            this.toolBox.ResumeLayout(false);
            this.toolBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
