namespace PrireNex.Visualization.Common
{
    partial class DPSelectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DPSelectForm), null);
            this.bt_OK_Cancel1 = new PrireNex.Gui.UserObjects.bt_OK_Cancel();
            this.separatorAreaUserControl1 = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.standardGroupPanel1 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgv = new PrireNex.Gui.UserObjects.StandardDataGrid();
            this.mESSIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mESSKTEXTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data1 = new Data();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFilter = new PrireNex.Gui.UserObjects.StandardLabel();
            this.txtFilter = new PrireNex.Gui.UserObjects.StandardTextBox();
            this.standardGroupPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_OK_Cancel1
            // 
            resources.ApplyResources(this.bt_OK_Cancel1, "bt_OK_Cancel1");
            this.bt_OK_Cancel1.Name = "bt_OK_Cancel1";
            // 
            // separatorAreaUserControl1
            // 
            resources.ApplyResources(this.separatorAreaUserControl1, "separatorAreaUserControl1");
            this.separatorAreaUserControl1.Name = "separatorAreaUserControl1";
            this.separatorAreaUserControl1.TabStop = false;
            // 
            // standardGroupPanel1
            // 
            this.standardGroupPanel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.standardGroupPanel1, "standardGroupPanel1");
            this.standardGroupPanel1.DrawTitleBox = false;
            this.standardGroupPanel1.Name = "standardGroupPanel1";
            this.standardGroupPanel1.ShowSandclockOnFocus = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dgv, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mESSIDDataGridViewTextBoxColumn,
            this.mESSKTEXTDataGridViewTextBoxColumn});
            this.dgv.DataMember = "TB_MESSUNG";
            this.dgv.DataSource = this.data1;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv.HighlightSelectedColumnHeaders = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowCellToolTips = true;
            this.dgv.TabStop = false;
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // mESSIDDataGridViewTextBoxColumn
            // 
            this.mESSIDDataGridViewTextBoxColumn.DataPropertyName = "MESS_ID";
            resources.ApplyResources(this.mESSIDDataGridViewTextBoxColumn, "mESSIDDataGridViewTextBoxColumn");
            this.mESSIDDataGridViewTextBoxColumn.Name = "mESSIDDataGridViewTextBoxColumn";
            this.mESSIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mESSKTEXTDataGridViewTextBoxColumn
            // 
            this.mESSKTEXTDataGridViewTextBoxColumn.DataPropertyName = "MESS_KTEXT";
            resources.ApplyResources(this.mESSKTEXTDataGridViewTextBoxColumn, "mESSKTEXTDataGridViewTextBoxColumn");
            this.mESSKTEXTDataGridViewTextBoxColumn.Name = "mESSKTEXTDataGridViewTextBoxColumn";
            this.mESSKTEXTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // data1
            // 
            this.data1.DataSetName = "Data";
            this.data1.Locale = new System.Globalization.CultureInfo("uk");
            this.data1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lblFilter, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtFilter, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblFilter
            // 
            this.lblFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblFilter, "lblFilter");
            this.lblFilter.Name = "lblFilter";
            // 
            // txtFilter
            // 
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.Border.Class = "TextBoxBorder";
            this.txtFilter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.KeyPressExtended += new PrireNex.Gui.UserObjects.KeyPressExtendedEvent(this.txtFilter_KeyPressExtended);
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // DPSelectForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardGroupPanel1);
            this.Controls.Add(this.separatorAreaUserControl1);
            this.Controls.Add(this.bt_OK_Cancel1);
            this.Name = "DPSelectForm";
            this.OK_Cancel_Control = this.bt_OK_Cancel1;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.DPSelectForm_Load);
            this.Shown += new System.EventHandler(this.DPSelectForm_Shown);
            this.standardGroupPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PrireNex.Gui.UserObjects.bt_OK_Cancel bt_OK_Cancel1;
        private PrireNex.Gui.UserObjects.SeparatorAreaUserControl separatorAreaUserControl1;
        private PrireNex.Gui.UserObjects.StandardGroupPanel standardGroupPanel1;
        private PrireNex.Gui.UserObjects.StandardDataGrid dgv;
        private Data data1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private PrireNex.Gui.UserObjects.StandardLabel lblFilter;
        private PrireNex.Gui.UserObjects.StandardTextBox txtFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn mESSIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mESSKTEXTDataGridViewTextBoxColumn;
    }
}
