using PrireNex.Visualization.Common;

namespace PrireNex.AddIns.Sankey
{
    public partial class ConnectionTypePanelForm : Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.Form
    {
        public IConfigurationSupply _supply;

        public ConnectionTypePanelForm(IConfigurationSupply intf)
        {
            InitializeComponent();
            _supply = intf;
            pnlConnetionTypes.InitPanel(_supply);
            pnlConnetionTypes.SymbolToProp += new ConnectionTypePanel.SymbolToProp_EventHandler(pnlConnetionTypes_SymbolToProp);
        }

        private void pnlConnetionTypes_SymbolToProp(ConnectionTypeProp mitem)
        {
            ManipulateTypesForm dialog = new ManipulateTypesForm(mitem);
            // Modal; the values saved below are read back from mitem after it closes.
            dialog.ShowDialog(null);
            // The database is touched only when the dialog reports a change.
            if (dialog.Changed)
            {
                // Colours are stored by name.
                string colorName = CFCN.TranslateColorToName(mitem.MyColor);
                if (mitem.IsNew)
                {
                    DataBaseHelper.InsertNewFlow(mitem.Name, mitem.Description, colorName, mitem.UnitID);
                }
                else
                {
                    DataBaseHelper.UpdateFlow(mitem.SCONN_ID, mitem.Name, mitem.Description, colorName, mitem.UnitID);
                    pnlConnetionTypes.AlterFlow(mitem);
                }
                // Reloads after insert and update alike so the list matches the database.
                pnlConnetionTypes.ReloadFlows();
            }
            dialog.Dispose();
        }

        private void ConnectionTypePanelForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
    }
}
