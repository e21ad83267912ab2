/*
 * Hosts a connection-type panel and saves the edits made through it. When the panel raises
 * SymbolToProp, a ManipulateTypesForm edits the given ConnectionTypeProp. If the dialog reports a
 * change, the type is inserted or updated in the database and the panel's flows are reloaded.
 */
using PrireNex.Visualization.Common;

namespace PrireNex.AddIns.Sankey
{
    public partial class ConnectionTypePanelForm : Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.Form
    {
        public IConfigurationSupply _supply;

        public ConnectionTypePanelForm(IConfigurationSupply supply)
        {
            InitializeComponent();
            _supply = supply;
            // Must come after InitializeComponent, because that call creates the panel.
            pnlConnetionTypes.InitPanel(_supply);
            pnlConnetionTypes.SymbolToProp += new ConnectionTypePanel.SymbolToProp_EventHandler(pnlConnetionTypes_SymbolToProp);
        }

        private void pnlConnetionTypes_SymbolToProp(ConnectionTypeProp connType)
        {
            ManipulateTypesForm dialog = new ManipulateTypesForm(connType);
            // Modal; the values saved below are read back from connType after it closes.
            dialog.ShowDialog(null);
            if (dialog.Changed)
            {
                string colorName = CFCN.TranslateColorToName(connType.MyColor);
                // New types are inserted. Existing ones are updated by SCONN_ID and also changed
                // in the panel before the reload.
                if (connType.IsNew)
                {
                    DataBaseHelper.InsertNewFlow(connType.Name, connType.Description, colorName, connType.UnitID);
                }
                else
                {
                    DataBaseHelper.UpdateFlow(connType.SCONN_ID, connType.Name, connType.Description, colorName, connType.UnitID);
                    pnlConnetionTypes.AlterFlow(connType);
                }
                pnlConnetionTypes.ReloadFlows();
            }
            // The dialog is disposed whether or not anything changed.
            dialog.Dispose();
        }

        private void ConnectionTypePanelForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
    }
}
