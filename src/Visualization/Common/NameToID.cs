/*
 * Holds the data point picked for a symbol property (its name, ID and cycle time) and shows it in
 * a property grid as an expandable object edited through DatapointEditor. ShowTable opens a
 * selection dialog, writes the chosen point back and raises evRefreshValues so that listeners
 * reload their values. Serialization keeps only the ID and the name. SymbolColorEditor in the same
 * file is a modal grid editor type.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.IO.Compression;



using PrireNex.Gui;
using PrireNex.Gui.UserObjects;

using PrireNex;
using System.ComponentModel.Design;

using PrireNex.Visualization.Common.Attibuts;
using PrireNex.Visualization.Common.PropertyEditors;


namespace PrireNex.Visualization.Common
{
    [Serializable()]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[DefaultProperty("DatapointName")]
	public class NameToID : ISerializable
	{
		[Browsable(false)]
		public DataTable InfoTable;

        public delegate void Refresh();
        public event Refresh evRefreshValues;

		/// <summary>
		/// RefreshProperties.All makes a property grid re-read every property after the name
		/// changes, so the read-only ID and cycle time shown beside it update too.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[Browsable(true)]
		[ReadOnly(false)]
		[DisplayNameAttributeLocalizable("PrireNexMeasName")]
        [SymbolInternalName("NameToID")]
        [Editor(typeof(DatapointEditor), typeof(UITypeEditor))]
		public string DatapointName
		{get;set;}

		[DisplayNameAttributeLocalizable("PrireNexID")]
        [ReadOnly(true)]
		public long DatapointID
		{get;set;}


		[DisplayNameAttributeLocalizable("PrireNexCycleTime")]
		[Browsable(true)]
		[ReadOnly(true)]
		public Int32 CycleTime
		{get;set;}


		public void RefreshNow()
		{
			if(evRefreshValues != null)
				evRefreshValues();
		}

		public override string ToString()
		{
			// Only the empty string gives (none); a null name is returned as null.
			if (DatapointName == "")
				return "(none)";
			else
				return DatapointName;
		}

        public NameToID(IConfigurationSupply par)
        {
            iConfSupply = par;
            DatapointName = "";
            // -1 is the ID held before any data point has been chosen.
            DatapointID = -1;
        }

		/// <summary>
		/// Copies name, ID and cycle time from src, but binds to the supply par instead of the
		/// source's supply.
		/// </summary>
		public NameToID(IConfigurationSupply par, NameToID src)
		{
            iConfSupply = par;
			DatapointName = src.DatapointName;
			DatapointID = src.DatapointID;
			CycleTime = src.CycleTime;
		}


		/// <summary>
		/// Restores only the ID and the name: CycleTime stays 0 and iConfSupply stays null, so
		/// ShowTable then uses the form's static supply.
		/// </summary>
		protected NameToID(SerializationInfo info, StreamingContext context) 
		{
			DatapointID = (long)info.GetValue("DatapointID", typeof(long));
            DatapointName = (string)info.GetValue("DatapointName", typeof(string));
		}

        IConfigurationSupply iConfSupply;
		public void ShowTable()
		{
			// Takes its data points from its own supply, or from the form's static supply when it
			// has none.
			DPSelectForm selectForm = new DPSelectForm((iConfSupply ?? DPSelectForm.statConfSupply).GetAllDatapoints());
			if( selectForm.ShowDialog(null) == System.Windows.Forms.DialogResult.OK)
			{
				// Both ID and name are set before RefreshNow, so listeners see the complete new
				// selection.
				this.DatapointID   = (long)selectForm.DPid;
				this.DatapointName = selectForm.DPname;
                                                  
				this.RefreshNow();
			}
			selectForm.Dispose();
		}


		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("DatapointID", this.DatapointID);
			info.AddValue("DatapointName", this.DatapointName);
		}

	}



	public class SymbolColorEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the property grid show a button that opens an editor for the value.
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			return value;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return base.GetPaintValueSupported (context);
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
		}
	}

}
