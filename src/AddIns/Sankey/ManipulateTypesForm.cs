/*
 * Dialog for editing one connection type object. The constructor casts the passed object to
 * ConnectionTypeProp and loads it, together with its units table, into the configuration control.
 * When OK/save fires, the control writes its edits back through that reference and Changed is set.
 * This lets a caller tell a confirmed edit from a cancelled one.
 */
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources;
using Syncfusion.Windows.Forms.Diagram.Samples.DiagramTool.Sankey.ConnectionTypes;
using System.ComponentModel;
using System.Windows.Forms;

namespace PrireNex.AddIns.Sankey
{
    /// <summary>
    /// Client-Form 
    /// </summary>
    public class ManipulateTypesForm : ClientForm
    {
        /// <summary>
        /// Held as object but must be a ConnectionTypeProp. Both the constructor and the OK handler
        /// cast it, and any other type throws InvalidCastException.
        /// </summary>
        private object ObjToSel;
        #region component designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ConnectionTypeConfigurationControl ctrl_connectiontype;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private bt_OK_Cancel bt_OK_Cancel1;
        private SeparatorAreaUserControl separatorAreaUserControl1;

        private StandardGroupPanel standardGroupPanel1;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ManipulateTypesForm), null);
            this.bt_OK_Cancel1 = new PrireNex.Gui.UserObjects.bt_OK_Cancel();
            this.separatorAreaUserControl1 = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.standardGroupPanel1 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.ctrl_connectiontype = new Syncfusion.Windows.Forms.Diagram.Samples.DiagramTool.Sankey.ConnectionTypes.ConnectionTypeConfigurationControl();
            this.standardGroupPanel1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.bt_OK_Cancel1, "bt_OK_Cancel1");
            this.bt_OK_Cancel1.Name = "bt_OK_Cancel1";
            resources.ApplyResources(this.separatorAreaUserControl1, "separatorAreaUserControl1");
            this.separatorAreaUserControl1.Name = "separatorAreaUserControl1";
            this.separatorAreaUserControl1.TabStop = false;
            resources.ApplyResources(this.standardGroupPanel1, "standardGroupPanel1");
            this.standardGroupPanel1.Controls.Add(this.ctrl_connectiontype);
            this.standardGroupPanel1.DrawTitleBox = false;
            this.standardGroupPanel1.Name = "standardGroupPanel1";
            this.standardGroupPanel1.ShowSandclockOnFocus = false;
            resources.ApplyResources(this.ctrl_connectiontype, "ctrl_connectiontype");
            this.ctrl_connectiontype.Name = "ctrl_connectiontype";
            resources.ApplyResources(this, "$this");
            base.Controls.Add(this.standardGroupPanel1);
            base.Controls.Add(this.separatorAreaUserControl1);
            base.Controls.Add(this.bt_OK_Cancel1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ManipulateTypesForm";
            this.OK_Cancel_Control = this.bt_OK_Cancel1;
            base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.standardGroupPanel1.ResumeLayout(false);
            this.standardGroupPanel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Starts false, and only the OK handler sets it to true. A closed form with Changed still
        /// false means the edits were not written back.
        /// </summary>
        public bool Changed
        {
            get;
            set;
        }

        public ManipulateTypesForm(object ObjToSelect)
        {
            InitializeComponent();
            ObjToSel = ObjToSelect;
            ConnectionTypeProp _connType = (ConnectionTypeProp)ObjToSel;
            // InitializeComponent must run first so that ctrl_connectiontype exists before Init is
            // called on it.
            ctrl_connectiontype.Init(_connType._AllUnitsTable, _connType);
        }

        protected override void ClientFormEvent_OkSave(object sender, CancelEventArgs cea)
        {
            ConnectionTypeProp _connType = (ConnectionTypeProp)ObjToSel;
            // Copies the control's current settings into the object passed to the constructor.
            ctrl_connectiontype.SetToObjectRef(ref _connType);
            Changed = true;
        }
    }
}
