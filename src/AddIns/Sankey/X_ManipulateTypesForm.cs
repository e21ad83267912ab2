/*
 * Dialog that shows one ConnectionTypeProp in an AdvPropertyGrid and reports through Changed
 * whether edits should be kept. On load it copies the object's PropertySettings into the grid and
 * then selects the object. Every close asks Yes/No/Cancel: Cancel keeps the form open, No clears
 * Changed, Yes leaves it as it is.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Syncfusion.Windows.Forms;
using PrireNex.Translations.DotNetResources;




namespace PrireNex.AddIns.Sankey
{
    public partial class X_ManipulateTypesForm : Office2007Form
    {
        object ObjToSel;

        public bool Changed { get; set; }

        public X_ManipulateTypesForm(object ObjToSelect)
        {
            InitializeComponent();
            ObjToSel = ObjToSelect;
        }

        private void ManipulateTypesForm_Load(object sender, EventArgs e)
        {
            // Changed starts true, so closing with Yes reports a change even if no value was
            // edited.
            Changed = true;
            ConnectionTypeProp connType = (ConnectionTypeProp)ObjToSel;
            // The cast requires a ConnectionTypeProp; its settings are added before SelectedObject
            // is set.
            foreach (PropertySettings p in  connType.GetSettings()) advPropertyGrid1.PropertySettings.Add(p);

            advPropertyGrid1.SelectedObject = ObjToSel;
            // This handler is attached here in addition to the one wired in InitializeComponent,
            // and it sets Changed on every edit.
            advPropertyGrid1.PropertyValueChanged += new PropertyChangedEventHandler(advPropertyGrid1_PropertyValueChanged);
        }

        void advPropertyGrid1_PropertyValueChanged(object sender, PropertyChangedEventArgs e)
        {
            Changed = true;
        }

        private void ManipulateTypesForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }

        private void ManipulateTypesForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
        }

        private void ManipulateTypesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            MessageBoxAdv.Office2007Theme = PrireNex.Visualization.Common.VisuColorScheme.GetOffice2007ThemeColorScheme(Office2007ColorTable);
            DialogResult res=MessageBoxAdv.Show(this, "The properts have been modified. Save changes?", "Save changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (res)
            {
                case DialogResult.Cancel:
                    // Cancelling the closing event keeps the dialog open.
                    e.Cancel = true;
                    return;
                case DialogResult.No:
                    // No is the only answer that clears Changed.
                    Changed = false;
                    return;
                case DialogResult.Yes:
                    break;
                default:
                    break;

            }
        }

        private void advPropertyGrid1_PropertyValueChanged_1(object sender, PropertyChangedEventArgs e)
        {
        }

    }
}
