/*
 * Lets a user define, for each connector of a ConnectorValueCollector, a value built by adding and
 * subtracting the last values of other connectors of the same flow type. Selecting a connector in
 * the left list creates its ConnectorValueCalculation in the collector's table if it is missing.
 * It then fills the candidate list with same-flow connectors and moves those already assigned into
 * the add or subtract list. The four move buttons shift one candidate between lists and update the
 * selected connector's calculation to match. On OK the table is pruned of calculations with
 * neither additions nor subtractions, and the collector recomputes its interface list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PrireNex.Gui.UserObjects;
using PrireNex.Gui.Basis;
using System.Linq;

using PrireNex.Visualization.DataCollector;

namespace PrireNex.Visualization.Common
{
    /// <summary>
    /// Dialog Class for a Condition.
    /// </summary>
    [Serializable]
    public class ConnectorMatchConfig : ClientForm
    {
        public int m_nCurrentCondition;

        //Filter for a Condition
        private ConnectorValueCollector m_pValueCollector;

        /// <summary>The collector the dialog edits, for the caller to hand to its node.</summary>
        public ConnectorValueCollector ValueCollector { get { return m_pValueCollector; } }

        private ArrayList staticDataTypeList = new ArrayList();
        private ArrayList dynamicValueTypeList = new ArrayList();
        private ArrayList dynamicPropTypeList = new ArrayList();

        ///<summary>
        /// Public constructor.
        ///</summary>
        /// <param name="coll">The collector with the connectors to be matched.</param>
        public ConnectorMatchConfig(ConnectorValueCollector coll)
            : base()
        {
            InitializeComponent();

            m_pValueCollector = coll;

            m_nCurrentCondition = -1;

            // Routes the OK/Cancel control's buttons to the base form's handlers; the save step of
            // this dialog lives in the ClientFormEvent_OkSave override below.
            bt_OK_Cancel.OK_button_clicked += new ButtonEventHander(base.OnOKClicked);
            bt_OK_Cancel.CANCEL_button_clicked += new ButtonEventHander(base.OnCancelClicked);
        }

        /// <summary>
        /// Same setup as the other constructor, but also passes the core object to the base form.
        /// </summary>
        public ConnectorMatchConfig(PrireNex.Gui.Basis.ICore Core, ConnectorValueCollector coll)
            : base(Core, null)
        {
            InitializeComponent();

            // This constructor edits the result of Clone, handed out by ValueCollector, while the
            // other constructor edits the passed collector itself.
            m_pValueCollector = (ConnectorValueCollector)coll.Clone();
            m_nCurrentCondition = -1;

            bt_OK_Cancel.OK_button_clicked += new ButtonEventHander(base.OnOKClicked);
            bt_OK_Cancel.CANCEL_button_clicked += new ButtonEventHander(base.OnCancelClicked);
        }



        #region Control-Event-Methods
        /// <summary>
        /// Prunes calculations that have neither additions nor subtractions, including the empty
        /// ones created just by clicking a connector. It then lets the collector rebuild its
        /// interface list from what remains.
        /// </summary>
        protected override void ClientFormEvent_OkSave(object sender, System.ComponentModel.CancelEventArgs cea)
        {
            // remove all ConnectorValueCalculation in Hash which we don't need
            var ListToRemove = new List<ISupplyValue>();
            // Keys are gathered first and removed in a second loop, because removing entries from
            // the table while enumerating its Keys would break the enumeration.
            foreach (ISupplyValue item in m_pValueCollector.ConnectorValueCalculationTable.Keys)
            {
                var calculation = m_pValueCollector.ConnectorValueCalculationTable[item] as ConnectorValueCalculation;
                // A calculation with 0 additions and 2 subtractions is kept; one with 0 and 0 is
                // removed.
                if (calculation.ConnectorValuesToAdd.Count <= 0 && calculation.ConnectorValuesToSubtract.Count <= 0)
                {
                    ListToRemove.Add(item);
                }
            }
            foreach (var item in ListToRemove)
            {
                m_pValueCollector.ConnectorValueCalculationTable.Remove(item);
            }

            // Runs after pruning, so it only sees calculations that still contribute something.
            m_pValueCollector.CalculateInterfaceList();

        }
        #endregion


        /// <summary>
        /// Moves the selected candidate into the add list and records its interface in the selected
        /// connector's ConnectorValuesToAdd; with no candidate selected nothing happens.
        /// </summary>
        private void bt_AddtoAdd_Click(object sender, EventArgs e)
        {
            var selectedFlow = lbox_AllEqualFlows.SelectedItem as InsertItem;
            if (selectedFlow != null)
            {
                // Flows löschen
                lbox_AllEqualFlows.Items.Remove(selectedFlow);

                // Flows hinzufügen
                lbox_AllAddConnectors.Items.Add(selectedFlow);

                // The list-box move above happens even when no connector is selected or no
                // calculation is found for it; in that case the table is left as it was.
                var connectorToCalculate = lbox_AllConnectors.SelectedItem as InsertItem;

                if (connectorToCalculate != null)
                {
                    // The lookup uses the ISupplyValue reference held by the InsertItem, the same
                    // object used as key when the entry was created.
                    var connectorValueToCalc = m_pValueCollector.ConnectorValueCalculationTable[connectorToCalculate.Interface] as ConnectorValueCalculation;
                    if (connectorValueToCalc != null)
                    {
                        connectorValueToCalc.ConnectorValuesToAdd.Add(selectedFlow.Interface);
                    }
                }
            }
        }

        /// <summary>
        /// Reverse of bt_AddtoAdd: returns the selected added item to the candidates and removes
        /// its interface from ConnectorValuesToAdd.
        /// </summary>
        private void bt_DeltoAdd_Click(object sender, EventArgs e)
        {
            var selectedFlow = lbox_AllAddConnectors.SelectedItem as InsertItem;
            if (selectedFlow != null)
            {
                // Flows hinzufügen
                lbox_AllEqualFlows.Items.Add(selectedFlow);

                // Flows löschen
                lbox_AllAddConnectors.Items.Remove(selectedFlow);

                var connectorToCalculate = lbox_AllConnectors.SelectedItem as InsertItem;

                if (connectorToCalculate != null)
                {
                    var connectorValueToCalc = m_pValueCollector.ConnectorValueCalculationTable[connectorToCalculate.Interface] as ConnectorValueCalculation;
                    if (connectorValueToCalc != null)
                    {
                        // List.Remove drops only the first matching reference, which pairs with
                        // the single Add made per move.
                        connectorValueToCalc.ConnectorValuesToAdd.Remove(selectedFlow.Interface);
                    }
                }

            }
        }


        /// <summary>
        /// Same as bt_AddtoAdd, but targets the subtract list and ConnectorValuesToSubtract.
        /// </summary>
        private void bt_AddtoSub_Click(object sender, EventArgs e)
        {
            var selectedFlow = lbox_AllEqualFlows.SelectedItem as InsertItem;
            if (selectedFlow != null)
            {
                // Flows löschen
                lbox_AllEqualFlows.Items.Remove(selectedFlow);

                // Flows hinzufügen
                lbox_AllSubConnectors.Items.Add(selectedFlow);

                var connectorToCalculate = lbox_AllConnectors.SelectedItem as InsertItem;

                if (connectorToCalculate != null)
                {
                    var connectorValueToCalc = m_pValueCollector.ConnectorValueCalculationTable[connectorToCalculate.Interface] as ConnectorValueCalculation;
                    if (connectorValueToCalc != null)
                    {
                        connectorValueToCalc.ConnectorValuesToSubtract.Add(selectedFlow.Interface);
                    }
                }

            }
        }

        /// <summary>
        /// Reverse of bt_AddtoSub: returns the item to the candidates and removes its interface
        /// from ConnectorValuesToSubtract.
        /// </summary>
        private void bt_DeltoSub_Click(object sender, EventArgs e)
        {
            var selectedFlow = lbox_AllSubConnectors.SelectedItem as InsertItem;
            if (selectedFlow != null)
            {
                // Flows hinzufügen
                lbox_AllEqualFlows.Items.Add(selectedFlow);

                // Flows löschen
                lbox_AllSubConnectors.Items.Remove(selectedFlow);

                var connectorToCalculate = lbox_AllConnectors.SelectedItem as InsertItem;

                if (connectorToCalculate != null)
                {
                    var connectorValueToCalc = m_pValueCollector.ConnectorValueCalculationTable[connectorToCalculate.Interface] as ConnectorValueCalculation;
                    if (connectorValueToCalc != null)
                    {
                        connectorValueToCalc.ConnectorValuesToSubtract.Remove(selectedFlow.Interface);
                    }
                }

            }
        }


        /// <summary>
        /// Removes the first candidate whose GUID matches, so a connector shown in the add or
        /// subtract list does not also appear as a candidate.
        /// </summary>
        private void DeletedFlowOverGUID(Guid GUID)
        {
            foreach (InsertItem item in lbox_AllEqualFlows.Items)
            {
                if (item.IntfGuid == GUID)
                {
                    lbox_AllEqualFlows.Items.Remove(item);
                    // Returning right after the removal is required, since continuing the foreach
                    // over Items after changing the collection would throw.
                    return;
                }
            }
        }


        /// <summary>
        /// FillInterfacesToAddorSub must run after FillSameFlowItems, because it removes already
        /// assigned connectors from the candidate list that the earlier call filled.
        /// </summary>
        private void ConnectorMatchConfig_Load(object sender, EventArgs e)
        {
            FillInitialValues();

            FillSelectedInterface();

            FillInterfacesToAddorSub();
        }

        private void FillInitialValues()
        {
            // Fill in Controls...
            lbox_AllConnectors.DisplayMember = "NameExt";
            // Only the connector list uses NameExt, which shows flow name and unit; the other
            // three lists show the bare name.
            lbox_AllAddConnectors.DisplayMember = "Name";
            lbox_AllEqualFlows.DisplayMember = "Name";
            lbox_AllSubConnectors.DisplayMember = "Name";


            // One InsertItem per connector, in collector order. Adding items selects none, so the
            // next two Load steps find no selection unless one is set elsewhere.
            foreach (var item in m_pValueCollector.AllConnectorList)
            {
                lbox_AllConnectors.Items.Add(new InsertItem(item));
            }
        }

        private void FillSelectedInterface()
        {
            // Does nothing when no connector is selected.
            var interfaceToInsert = lbox_AllConnectors.SelectedItem as InsertItem;
            if (interfaceToInsert != null)
            {
                FillSameFlowItems(interfaceToInsert);
            }

        }

        /// <summary>
        /// Rebuilds the candidate list from scratch: every connector whose flow type equals the
        /// selected one's, except the selected interface itself.
        /// </summary>
        private void FillSameFlowItems(InsertItem item)
        {
            if (lbox_AllEqualFlows.Items.Count > 0)
            {
                lbox_AllEqualFlows.Items.Clear();
            }

            foreach (var item2 in m_pValueCollector.AllConnectorList)
            {
                // The != on ISupplyValue compares references, so a different object with the same
                // GUID would still be listed.
                if(item.Interface.GetFlowType() == item2.GetFlowType() && item2 != item.Interface)
                {
                    lbox_AllEqualFlows.Items.Add(new InsertItem(item2));
                }

            }
        }

        /// <summary>
        /// Loads the stored add and subtract entries of the selected connector into their list
        /// boxes and takes each one out of the candidates.
        /// </summary>
        private void FillInterfacesToAddorSub()
        {
            var connectorToCalculate = lbox_AllConnectors.SelectedItem as InsertItem;

            if (connectorToCalculate != null)
            {
                if(m_pValueCollector.ConnectorValueCalculationTable.ContainsKey(connectorToCalculate.Interface))
                {
                    var connectorValueToCalc = (ConnectorValueCalculation)m_pValueCollector.ConnectorValueCalculationTable[connectorToCalculate.Interface];

                    if (connectorValueToCalc != null)
                    {
                        // ToList takes a snapshot so entries can be removed from
                        // ConnectorValuesToAdd inside the loop. Example: with [A, B] stored and B
                        // no longer in AllConnectorList, A is shown and B is dropped, leaving [A].
                        foreach (var item in connectorValueToCalc.ConnectorValuesToAdd.ToList())
                        {
                            if(m_pValueCollector.AllConnectorList.Contains(item))
                            {
                                var InterfaceToAdd = new InsertItem(item);

                                DeletedFlowOverGUID(InterfaceToAdd.IntfGuid);
                                lbox_AllAddConnectors.Items.Add(InterfaceToAdd);
                            }
                            else
                            {
                                connectorValueToCalc.ConnectorValuesToAdd.Remove(item);
                            }
                            
                        }

                        // Same handling for the subtract entries: connectors still present are
                        // shown, others are removed from the calculation.
                        foreach (var item in connectorValueToCalc.ConnectorValuesToSubtract.ToList())
                        {
                            if (m_pValueCollector.AllConnectorList.Contains(item))
                            {
                                var InterfaceToSub = new InsertItem(item);

                                DeletedFlowOverGUID(InterfaceToSub.IntfGuid);
                                lbox_AllSubConnectors.Items.Add(InterfaceToSub);
                            }
                            else
                            {
                                connectorValueToCalc.ConnectorValuesToSubtract.Remove(item);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to a new selection: empties the add and subtract lists, gives a connector seen
        /// for the first time an empty calculation whose DestinationNode is itself, then refills
        /// the candidates and assignments.
        /// </summary>
        private void lbox_AllConnectors_SelectedIndexChanged(object sender,
                                                                EventArgs e)
        {
            if (lbox_AllAddConnectors.Items.Count > 0)
                lbox_AllAddConnectors.Items.Clear();
            if (lbox_AllSubConnectors.Items.Count > 0)
                lbox_AllSubConnectors.Items.Clear();

            var connectorToCalculate = lbox_AllConnectors.SelectedItem as InsertItem;

            if (connectorToCalculate != null)
            {
                // This entry is created for every connector clicked, even if nothing is ever
                // assigned; ClientFormEvent_OkSave removes those that stay empty.
                if (!m_pValueCollector.ConnectorValueCalculationTable.ContainsKey(connectorToCalculate.Interface))
                {
                    var newCalculation = new ConnectorValueCalculation();
                    newCalculation.DestinationNode = connectorToCalculate.Interface;
                    m_pValueCollector.ConnectorValueCalculationTable.Add(connectorToCalculate.Interface, newCalculation);
                }
                FillSelectedInterface();
                FillInterfacesToAddorSub();
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container if it exists, then hands off to the base
            // form.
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
            PrireNex.Translations.DotNetResources.PrireNexResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ConnectorMatchConfig));
            this.lbox_AllEqualFlows = new PrireNex.Gui.UserObjects.StandardListBox();
            this.lbox_AllSubConnectors = new PrireNex.Gui.UserObjects.StandardListBox();
            this.bt_OK_Cancel = new PrireNex.Gui.UserObjects.bt_OK_Cancel();
            this.groupPanel1 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.standardLabel4 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel2 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbox_AllAddConnectors = new PrireNex.Gui.UserObjects.StandardListBox();
            this.lbox_AllConnectors = new PrireNex.Gui.UserObjects.StandardListBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.bt_DeltoAdd = new PrireNex.Gui.UserObjects.StandardButton();
            this.bt_AddtoAdd = new PrireNex.Gui.UserObjects.StandardButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.bt_DeltoSub = new PrireNex.Gui.UserObjects.StandardButton();
            this.bt_AddtoSub = new PrireNex.Gui.UserObjects.StandardButton();
            this.standardLabel3 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.separatorAreaUserControl1 = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.standardButton1 = new PrireNex.Gui.UserObjects.StandardButton();
            this.standardButton2 = new PrireNex.Gui.UserObjects.StandardButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.standardButton3 = new PrireNex.Gui.UserObjects.StandardButton();
            this.standardButton4 = new PrireNex.Gui.UserObjects.StandardButton();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbox_AllEqualFlows
            // 
            this.lbox_AllEqualFlows.FormattingEnabled = true;
            resources.ApplyResources(this.lbox_AllEqualFlows, "lbox_AllEqualFlows");
            this.lbox_AllEqualFlows.Name = "lbox_AllEqualFlows";
            // 
            // lbox_AllSubConnectors
            // 
            this.lbox_AllSubConnectors.FormattingEnabled = true;
            resources.ApplyResources(this.lbox_AllSubConnectors, "lbox_AllSubConnectors");
            this.lbox_AllSubConnectors.Name = "lbox_AllSubConnectors";
            // 
            // bt_OK_Cancel
            // 
            resources.ApplyResources(this.bt_OK_Cancel, "bt_OK_Cancel");
            this.bt_OK_Cancel.Name = "bt_OK_Cancel";
            // 
            // groupPanel1
            // 
            resources.ApplyResources(this.groupPanel1, "groupPanel1");
            this.groupPanel1.Controls.Add(this.tableLayoutPanel1);
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.ShowSandclockOnFocus = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.standardLabel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.standardLabel2, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.standardLabel1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbox_AllSubConnectors, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbox_AllEqualFlows, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbox_AllAddConnectors, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbox_AllConnectors, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.standardLabel3, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // standardLabel4
            // 
            this.standardLabel4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel4.BackgroundStyle.Class = "";
            this.standardLabel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel4, "standardLabel4");
            this.standardLabel4.Name = "standardLabel4";
            // 
            // standardLabel2
            // 
            this.standardLabel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel2.BackgroundStyle.Class = "";
            this.standardLabel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel2, "standardLabel2");
            this.standardLabel2.Name = "standardLabel2";
            // 
            // standardLabel1
            // 
            this.standardLabel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel1.BackgroundStyle.Class = "";
            this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel1, "standardLabel1");
            this.standardLabel1.Name = "standardLabel1";
            // 
            // lbox_AllAddConnectors
            // 
            this.lbox_AllAddConnectors.FormattingEnabled = true;
            resources.ApplyResources(this.lbox_AllAddConnectors, "lbox_AllAddConnectors");
            this.lbox_AllAddConnectors.Name = "lbox_AllAddConnectors";
            // 
            // lbox_AllConnectors
            // 
            this.lbox_AllConnectors.FormattingEnabled = true;
            resources.ApplyResources(this.lbox_AllConnectors, "lbox_AllConnectors");
            this.lbox_AllConnectors.Name = "lbox_AllConnectors";
            this.lbox_AllConnectors.SelectedIndexChanged += new System.EventHandler(this.lbox_AllConnectors_SelectedIndexChanged);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.bt_DeltoAdd, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.bt_AddtoAdd, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // bt_DeltoAdd
            // 
            this.bt_DeltoAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.bt_DeltoAdd, "bt_DeltoAdd");
            this.bt_DeltoAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bt_DeltoAdd.MinimumSize = new System.Drawing.Size(30, 30);
            this.bt_DeltoAdd.Name = "bt_DeltoAdd";
            this.bt_DeltoAdd.Click += new System.EventHandler(this.bt_DeltoAdd_Click);
            // 
            // bt_AddtoAdd
            // 
            this.bt_AddtoAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.bt_AddtoAdd, "bt_AddtoAdd");
            this.bt_AddtoAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bt_AddtoAdd.MinimumSize = new System.Drawing.Size(30, 30);
            this.bt_AddtoAdd.Name = "bt_AddtoAdd";
            this.bt_AddtoAdd.Click += new System.EventHandler(this.bt_AddtoAdd_Click);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.bt_DeltoSub, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.bt_AddtoSub, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // bt_DeltoSub
            // 
            this.bt_DeltoSub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.bt_DeltoSub, "bt_DeltoSub");
            this.bt_DeltoSub.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bt_DeltoSub.MinimumSize = new System.Drawing.Size(30, 30);
            this.bt_DeltoSub.Name = "bt_DeltoSub";
            this.bt_DeltoSub.Click += new System.EventHandler(this.bt_DeltoSub_Click);
            // 
            // bt_AddtoSub
            // 
            this.bt_AddtoSub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.bt_AddtoSub, "bt_AddtoSub");
            this.bt_AddtoSub.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bt_AddtoSub.MinimumSize = new System.Drawing.Size(30, 30);
            this.bt_AddtoSub.Name = "bt_AddtoSub";
            this.bt_AddtoSub.Click += new System.EventHandler(this.bt_AddtoSub_Click);
            // 
            // standardLabel3
            // 
            this.standardLabel3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel3.BackgroundStyle.Class = "";
            this.standardLabel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel3, "standardLabel3");
            this.standardLabel3.Name = "standardLabel3";
            // 
            // separatorAreaUserControl1
            // 
            resources.ApplyResources(this.separatorAreaUserControl1, "separatorAreaUserControl1");
            this.separatorAreaUserControl1.Name = "separatorAreaUserControl1";
            this.separatorAreaUserControl1.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.standardButton1, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // standardButton1
            // 
            this.standardButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.standardButton1, "standardButton1");
            this.standardButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.standardButton1.MinimumSize = new System.Drawing.Size(30, 30);
            this.standardButton1.Name = "standardButton1";
            // 
            // standardButton2
            // 
            this.standardButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.standardButton2, "standardButton2");
            this.standardButton2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.standardButton2.MinimumSize = new System.Drawing.Size(30, 30);
            this.standardButton2.Name = "standardButton2";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.standardButton3, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // standardButton3
            // 
            this.standardButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.standardButton3, "standardButton3");
            this.standardButton3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.standardButton3.MinimumSize = new System.Drawing.Size(30, 30);
            this.standardButton3.Name = "standardButton3";
            // 
            // standardButton4
            // 
            this.standardButton4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.standardButton4, "standardButton4");
            this.standardButton4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.standardButton4.MinimumSize = new System.Drawing.Size(30, 30);
            this.standardButton4.Name = "standardButton4";
            // 
            // ConnectorMatchConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.separatorAreaUserControl1);
            this.Controls.Add(this.bt_OK_Cancel);
            this.Name = "ConnectorMatchConfig";
            this.OK_Cancel_Control = this.bt_OK_Cancel;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.ConnectorMatchConfig_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Candidates: same-flow connectors of the selected one that are in neither the add nor the
        /// subtract list.
        /// </summary>
        private PrireNex.Gui.UserObjects.StandardListBox lbox_AllEqualFlows;
        /// <summary>
        /// Connectors whose last value is subtracted for the selected connector.
        /// </summary>
        private PrireNex.Gui.UserObjects.StandardListBox lbox_AllSubConnectors;
        private PrireNex.Gui.UserObjects.StandardGroupPanel groupPanel1;
        public PrireNex.Gui.UserObjects.bt_OK_Cancel bt_OK_Cancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel1;
        /// <summary>
        /// Connectors whose last value is added for the selected connector.
        /// </summary>
        private PrireNex.Gui.UserObjects.StandardListBox lbox_AllAddConnectors;
        /// <summary>
        /// Every connector of the collector; its selection drives the contents of the other three
        /// lists.
        /// </summary>
        private PrireNex.Gui.UserObjects.StandardListBox lbox_AllConnectors;
        private PrireNex.Gui.UserObjects.SeparatorAreaUserControl separatorAreaUserControl1;
        private System.ComponentModel.IContainer components;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private PrireNex.Gui.UserObjects.StandardButton bt_AddtoAdd;
        private PrireNex.Gui.UserObjects.StandardButton bt_DeltoAdd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private PrireNex.Gui.UserObjects.StandardButton bt_DeltoSub;
        private PrireNex.Gui.UserObjects.StandardButton bt_AddtoSub;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private PrireNex.Gui.UserObjects.StandardButton standardButton1;
        private PrireNex.Gui.UserObjects.StandardButton standardButton2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private PrireNex.Gui.UserObjects.StandardButton standardButton3;
        private PrireNex.Gui.UserObjects.StandardButton standardButton4;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel4;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel3;
    }

    /// <summary>
    /// Wraps one ISupplyValue for the list boxes, reading its GUID and name once at construction.
    /// </summary>
    public class InsertItem
    {
       public string Name { get; set; }

        public string NameExt {
            get
            {
                // Built on each read from the current flow name and unit; a connector named P1
                // with flow name Water and unit m3 gives "P1 [Water-m3]".
                return Name + " [" + Interface.GetFlowName() + "-" + Interface.GetFlowUnit() + "]";
            }  
        }
        /// <summary>
        /// The same reference serves as key into ConnectorValueCalculationTable and is what the
        /// move buttons store in the add and subtract lists.
        /// </summary>
        public ISupplyValue Interface;
        public Guid IntfGuid { get; set; }

        /// <summary>
        /// Constructor required by the contidion config
        /// </summary>
        public InsertItem(ISupplyValue intf)
        {
            Interface = intf;

            IntfGuid = Interface.GetGUID();
            Name = Interface.GetName();
        }
    }

    /// <summary>
    /// Describes how one destination connector's value is derived: the last values of the add list
    /// summed, minus those of the subtract list.
    /// </summary>
    [Serializable]
    public class ConnectorValueCalculation : ICloneable
    {
        public List<ISupplyValue> ConnectorValuesToAdd = new List<ISupplyValue>();
        public List<ISupplyValue> ConnectorValuesToSubtract = new List<ISupplyValue>();
        public ISupplyValue DestinationNode { get; set; }



        /// <summary>
        /// Works on the caller's running total rather than starting at zero, skips connectors whose
        /// last value is null, and returns true in every case. Example: calValue 10, add values 5
        /// and null, subtract value 3 gives 10 + 5 - 3 = 12.
        /// </summary>
        public bool CalculateNodeValue(ref decimal calValue)
        {
            foreach (var item in ConnectorValuesToAdd)
            {
                if (!item.IsLastValueNull())
                {
                    calValue = calValue + item.GetLastValue();
                }
            }

            foreach (var item in ConnectorValuesToSubtract)
            {
                if (!item.IsLastValueNull())
                {
                    calValue = calValue - item.GetLastValue();
                }
            }

            return true;
        }
        /// <summary>
        /// Copies both lists into new lists, so adding to or removing from the clone's lists leaves
        /// the original's unchanged. The ISupplyValue objects and DestinationNode are shared by
        /// both.
        /// </summary>
        public object Clone()
        {
            var newCalc = new ConnectorValueCalculation();
            newCalc.ConnectorValuesToAdd.AddRange(this.ConnectorValuesToAdd);
            newCalc.ConnectorValuesToSubtract.AddRange(this.ConnectorValuesToSubtract);
            newCalc.DestinationNode = this.DestinationNode;
            return newCalc;
        }
    }
}
