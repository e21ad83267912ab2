/*
 * Shows a dialog listing the ISupplyValue items passed to its constructor, each wrapped in a
 * ConnectorItem, and records the user's pick in the public ActiveItem field. The constructor only
 * stores the list, and the list box is filled when the form's Load event runs. ActiveItem stays
 * null until an entry is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PrireNex.Gui.Basis;
using PrireNex.Gui.UserObjects;
using System.Runtime.Remoting;
using PrireNex.Visualization.DataCollector;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Common
{
	[Serializable]
	public class SelectConnector : ClientForm
	{
		public ConnectorItem ActiveItem ;
		public int m_nCurrentCondition  ;
		private List<ISupplyValue> m_pValueCollector    ;

		private IContainer components;
		private StandardGroupPanel groupPanel1;
		public bt_OK_Cancel bt_OK_Cancel;
		private TableLayoutPanel tableLayoutPanel1;
		private StandardListBox lbox_AllConnectors;
		private SeparatorAreaUserControl separatorAreaUserControl1;
		private TableLayoutPanel tableLayoutPanel3;
		private StandardButton standardButton1;
		private StandardButton standardButton2;
		private TableLayoutPanel tableLayoutPanel4;
		private StandardButton standardButton3;
		private StandardButton standardButton4;


		public SelectConnector(List<ISupplyValue> coll)
		{
			InitializeComponent();
			m_pValueCollector = coll;
			m_nCurrentCondition = -1;
		}



		public SelectConnector(ICore Core, List<ISupplyValue> coll)
			: base(Core, null)
		{
			InitializeComponent();
			m_pValueCollector = coll;
			m_nCurrentCondition = -1;

		}


		protected override void ClientFormEvent_OkSave(object sender, CancelEventArgs cea)
		{
		}


		private void SelectConnector_Load(object sender, EventArgs e)
		{
			FillInitialValues();


		}


		/// <summary>
		/// DisplayMember makes the list box show each ConnectorItem's NameExt value; a null
		/// collection passed to the constructor throws at the foreach.
		/// </summary>
		private void FillInitialValues()
		{
			lbox_AllConnectors.DisplayMember = "NameExt";

			foreach (ISupplyValue ivalue in m_pValueCollector)
			{
				lbox_AllConnectors.Items.Add(new ConnectorItem(ivalue));

			}


		}




		private void lbox_AllConnectors_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The as-cast yields null when the selection is cleared, and in that case ActiveItem
			// keeps the last chosen entry.
			ConnectorItem connectoritem = lbox_AllConnectors.SelectedItem as ConnectorItem;
			if (connectoritem != null)
			{   
				ActiveItem = connectoritem;

			}



		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			PrireNexResourceManager resources = new PrireNexResourceManager(typeof(SelectConnector), null);
			bt_OK_Cancel = new bt_OK_Cancel();
			groupPanel1 = new StandardGroupPanel();
			tableLayoutPanel1 = new TableLayoutPanel();
			lbox_AllConnectors = new StandardListBox();
			separatorAreaUserControl1 = new SeparatorAreaUserControl();
			tableLayoutPanel3 = new TableLayoutPanel();
			standardButton1 = new StandardButton();
			standardButton2 = new StandardButton();
			tableLayoutPanel4 = new TableLayoutPanel();
			standardButton3 = new StandardButton();
			standardButton4 = new StandardButton();
			groupPanel1.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			SuspendLayout();

			resources.ApplyResources(bt_OK_Cancel, "bt_OK_Cancel");
			bt_OK_Cancel.Name = "bt_OK_Cancel";

			resources.ApplyResources(groupPanel1, "groupPanel1");
			groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupPanel1.Controls.Add(tableLayoutPanel1);
			groupPanel1.DrawTitleBox = false;
			groupPanel1.Name = "groupPanel1";
			groupPanel1.ShowSandclockOnFocus = false;

			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(lbox_AllConnectors, 0, 1);
			tableLayoutPanel1.Name = "tableLayoutPanel1";

			resources.ApplyResources(lbox_AllConnectors, "lbox_AllConnectors");
			lbox_AllConnectors.FormattingEnabled = true;
			lbox_AllConnectors.Name = "lbox_AllConnectors";
			lbox_AllConnectors.SelectedIndexChanged += new EventHandler(lbox_AllConnectors_SelectedIndexChanged);

			resources.ApplyResources(separatorAreaUserControl1, "separatorAreaUserControl1");
			separatorAreaUserControl1.Name = "separatorAreaUserControl1";
			separatorAreaUserControl1.TabStop = false;

			resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
			tableLayoutPanel3.Controls.Add(standardButton1, 0, 1);
			tableLayoutPanel3.Name = "tableLayoutPanel3";

			standardButton1.AccessibleRole = AccessibleRole.PushButton;
			resources.ApplyResources(standardButton1, "standardButton1");
			standardButton1.ColorTable = eButtonColor.BlueWithBackground;
			standardButton1.MinimumSize = new Size(30, 30);
			standardButton1.Name = "standardButton1";

			standardButton2.AccessibleRole = AccessibleRole.PushButton;
			resources.ApplyResources(standardButton2, "standardButton2");
			standardButton2.ColorTable = eButtonColor.BlueWithBackground;
			standardButton2.MinimumSize = new Size(30, 30);
			standardButton2.Name = "standardButton2";

			resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
			tableLayoutPanel4.Controls.Add(standardButton3, 0, 1);
			tableLayoutPanel4.Name = "tableLayoutPanel4";

			standardButton3.AccessibleRole = AccessibleRole.PushButton;
			resources.ApplyResources(standardButton3, "standardButton3");
			standardButton3.ColorTable = eButtonColor.BlueWithBackground;
			standardButton3.MinimumSize = new Size(30, 30);
			standardButton3.Name = "standardButton3";

			standardButton4.AccessibleRole = AccessibleRole.PushButton;
			resources.ApplyResources(standardButton4, "standardButton4");
			standardButton4.ColorTable = eButtonColor.BlueWithBackground;
			standardButton4.MinimumSize = new Size(30, 30);
			standardButton4.Name = "standardButton4";

			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(groupPanel1);
			Controls.Add(separatorAreaUserControl1);
			Controls.Add(bt_OK_Cancel);
			Name = "SelectConnector";
			OK_Cancel_Control = bt_OK_Cancel;
			SizeGripStyle = SizeGripStyle.Show;
			Load += new EventHandler(SelectConnector_Load);
			groupPanel1.ResumeLayout(false);
			groupPanel1.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel4.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

	}
}
