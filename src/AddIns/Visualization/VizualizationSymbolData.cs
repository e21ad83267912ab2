
/*
 * A serializable subclass of VizualizationSymbol that adds no fields and passes default, copy and
 * deserialization construction straight to the base class.
 */
namespace PrireNex.AddIns.Visualization
{
	[System.Serializable()]
	public class VizualizationSymbolData : VizualizationSymbol
	{	public VizualizationSymbolData() : base() {}
		#region Cloning
		public VizualizationSymbolData(VizualizationSymbol src) : base(src) {}
		#endregion Cloning
		#region Serializatio, construction
		/// <summary>
		/// Deserialization constructor: every restored value is read by the base constructor.
		/// </summary>
		protected VizualizationSymbolData(System.Runtime.Serialization.SerializationInfo info,
				System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion Serializatio, construction
	}
}
