/*
 * Lets the user edit a diagram node's ports in a grid and undo those edits on cancel. The
 * constructor binds the node's own ConnectionPoint objects to the grid, so offset edits change the
 * ports in place. Adding and deleting change both the node's Ports and the bound list at once, and
 * each is also logged in mAddCollection or mDeleteCollection. Cancel uses those two logs to
 * reverse the additions and deletions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Visualization.Dashboard.Common;
using Syncfusion.Windows.Forms.Diagram;
using ComponentResourceManager = System.ComponentModel.ComponentResourceManager;

namespace PrireNex.Visualization.Common
{
    public partial class PortConfiguration : ClientForm
    {
        #region Attributes

        /// <summary>
        /// The node whose Ports collection is edited; it is set once in the constructor.
        /// </summary>
        private Node _MyNode;
        private BindingList<ConnectionPoint> mBindList;
        /// <summary>
        /// Ports added since the form opened, removed again from the node on cancel.
        /// </summary>
        private List<ConnectionPoint> mAddCollection;
        /// <summary>
        /// Ports deleted since the form opened, put back on the node on cancel.
        /// </summary>
        private List<ConnectionPoint> mDeleteCollection;

        #endregion

        #region Constructor

        public PortConfiguration(Node nd)
        {
            _MyNode = nd;

            mAddCollection = new List<ConnectionPoint>();
            mDeleteCollection = new List<ConnectionPoint>();

            InitializeComponent();
            toolBox.Visible = true;
            toolBox.OfficeColorScheme = VisuColorScheme.GetOfficeColorScheme();
            // The tags tell the toolbar click handler which action an item stands for.
            toolStripAdd.Tag = GridMenuitem.Add;
            toolStripDelete.Tag = GridMenuitem.Delete;

            mBindList = new BindingList<ConnectionPoint>();
            foreach (ConnectionPoint cp in _MyNode.Ports)
            {
                // Truncates each offset to a whole number toward zero, so 12.7 becomes 12.
                cp.OffsetX = (int)cp.OffsetX;
                cp.OffsetY = (int)cp.OffsetY;
                mBindList.Add(cp);
            }

            PortGrid.DataSource = mBindList;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Refresh the DataBinding.
        /// </summary>
        public void Refresh()
        {
        }

        /// <summary>
        /// Add a ConectionPoint.
        /// </summary>
        /// <param name="OffX">X length from the leftside.</param>
        /// <param name="OffY">Y length from the topside.</param>
        public void AddConnectionPoint(float OffX, float OffY)
        {
            float offSet = OffX;
            // With (20, 20) the checks try X = 20, 20, 25, 30 and so on. The first two checks test
            // the same X because the offset for i = 0 equals OffX. If all 50 checks find a port,
            // the last assigned X is 20 + 49 * 5 = 265, and it is used as it stands.
            for (int i = 0; i < 50; i++)
            {
                bool found = CommonConfigurationFunctions.PointExists(_MyNode.Ports, offSet, OffY);
                if (found == false)
                {
                    break;
                }
                offSet = OffX + i * 5;
            }
            ConnectionPoint connectionpoint = CommonConfigurationFunctions.GetWellDesignedConnectionPoint(offSet, OffY);
            _MyNode.Ports.Add(connectionpoint);
            mBindList.Add(connectionpoint);
            // Logged so that cancel can take this port off the node again.
            mAddCollection.Add(connectionpoint);
            this.Refresh();
        }

        #endregion

        protected override void ClientFormEvent_OkSave(object sender, CancelEventArgs cea)
        {

        }

        #region Overrided Methods

        /// <summary>
        /// Handles the click on the cancel button.
        /// </summary>
        /// <param name="sender"></param>
        protected override void ClientFormEvent_Cancel(object sender)
        {
            foreach (ConnectionPoint cp in mAddCollection)
            {
                _MyNode.Ports.Remove(cp);
            }
            foreach (ConnectionPoint cp in mDeleteCollection)
            {
                // A port both added and deleted here was not on the node before either.
                if (!mAddCollection.Contains(cp))
                    _MyNode.Ports.Add(cp);
            }
            this.Close();
        }

        #endregion

        #region Eventhandler

        private void toolBox_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The cast relies on the GridMenuitem tags set in the constructor.
            ToolBarPressed((GridMenuitem)e.ClickedItem.Tag);
        }

        #endregion

        #region Private Methods

        private void ToolBarPressed(GridMenuitem mitem)
        {
            switch (mitem)
            {
                case GridMenuitem.Add:
                    AddConnectionPoint(20, 20);
                    break;
                case GridMenuitem.Delete:
                    foreach (DataGridViewRow dgr in PortGrid.SelectedRows)
                    {
                        if (dgr.DataBoundItem != null)
                        {
                            ConnectionPoint conpoint = (ConnectionPoint)dgr.DataBoundItem;
                            // Recorded before removal so that cancel can restore this port to the
                            // node.
                            mDeleteCollection.Add(conpoint);
                            mBindList.Remove(conpoint);
                            _MyNode.Ports.Remove(conpoint);
                            this.Refresh();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        private void PortGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Only whether parsing succeeds matters here; the parsed value is discarded.
                double zw = Double.Parse(e.FormattedValue.ToString());
            }
            catch (Exception)
            {
                // Rejects text that is not a number, so the edit stays in the cell and is not
                // committed.
                e.Cancel = true;
            }
        }
    }
}
