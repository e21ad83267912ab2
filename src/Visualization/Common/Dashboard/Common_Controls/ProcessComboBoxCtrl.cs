/*
 * A non-editable drop-down for picking one value supplier from ValueInterfaceList, which the
 * caller must set. The items are rebuilt as fresh ConnectorItem wrappers each time the list opens
 * and each time SelectProcess runs, and they are shown by their NameExt. When the selection
 * changes, SelectedConnector is updated and RaiseSelectedValueChanged is raised, so listeners read
 * the choice from SelectedConnector.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using PrireNex.Visualization.DataCollector;

namespace PrireNex.Visualization.Common.Dashboard.Common_Controls
{
    public class ProcessComboBoxCtrl : PrireNex.Gui.UserObjects.StandardComboBox
    { 
        public delegate void RaiseSelectedValueChangedDelegate();
        public event RaiseSelectedValueChangedDelegate RaiseSelectedValueChanged;

        public List<ISupplyValue> ValueInterfaceList;
        public ConnectorItem SelectedConnector;


        private System.ComponentModel.IContainer components;

        public ProcessComboBoxCtrl()
        {
            InitializeComponent();
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayMember = "NameExt";
        }

        /// <summary>
        /// The match is by NameExt rather than by reference, because the rebuild creates new
        /// wrappers. The first match wins: if the second entry matches, SelectedIndex becomes 1. A
        /// null item does nothing at all.
        /// </summary>
        public void SelectProcess(ConnectorItem item)
        {
            if(item != null)
            {
                RebuildItemList();
                for(int i = 0; i < Items.Count; i++)
                {
                    if(((ConnectorItem)Items[i]).NameExt == item.NameExt)
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        void RebuildItemList()
        {
            // With no supplier list set, the current items are left untouched.
            if (ValueInterfaceList == null)
                return;
            if(Items.Count > 0)
                Items.Clear();
            foreach(ISupplyValue item in ValueInterfaceList)
            {
                Items.Add(new ConnectorItem(item));
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            RebuildItemList();
            base.OnDropDown(e);
        }

        private void ProcessComboBoxCtrl_SelectedValueChanged(object sender, EventArgs e)
        {
           SelectedConnector = (ConnectorItem)SelectedItem;
           // The event is copied to a local before the null check, so a handler removed in between
           // cannot cause a call on null.
           RaiseSelectedValueChangedDelegate handler = RaiseSelectedValueChanged;
           if (handler != null)
               handler.Invoke();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ProcessComboBoxCtrl));
            this.SuspendLayout();
            // 
            // FlowListBoxCtrl
            // 
            this.Name = "FlowListBoxCtrl";
            resources.ApplyResources(this, "$this");
            this.SelectedValueChanged += new System.EventHandler(this.ProcessComboBoxCtrl_SelectedValueChanged);
            this.ResumeLayout(false);


        }
    }
}
