namespace PrireNex.Visualization.Common.Attibuts
{
	#region Using directives

	using System;

	#endregion //Using directives

	/// <summary>
	/// Marks a property with an internal symbol name that selects the editor dialog.
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
	public class SymbolInternalNameAttribute : Attribute
	{
		private readonly string positionalString;

		public SymbolInternalNameAttribute(string positionalString)
		{
			this.positionalString = positionalString;
			// The value is kept in two places; the editor reads only PositionalString.
			this.PositionalString = positionalString;
		}

		public string PositionalString { get; private set; }

		/// <summary>
		/// Optional named argument; nothing shown reads it.
		/// </summary>
		public int NamedInt { get; set; }
	}
}
