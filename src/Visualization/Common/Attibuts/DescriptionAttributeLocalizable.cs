namespace PrireNex.Visualization.Common.Attibuts
{
	#region Using directives

	using System.ComponentModel;

	#endregion //Using directives

	#region Class DescriptionAttributeLocalizable
	/// <summary>
	/// Represents a localizable description of a PropertyDescriptor or an EventDescriptor.
	/// </summary>
	public class DescriptionAttributeLocalizable : DescriptionAttribute
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the DescriptionAttributeLocalizable class
		/// </summary>
		/// <param name="Description_in">Identifier as key for localizable string.</param>
		public DescriptionAttributeLocalizable(string Description_in)
		{			
			// The key is stored unchanged and never looked up in the resource table, so the grid
			// shows the raw identifier as the description.
			this.DescriptionValue = Description_in; 
		}	

		#endregion //Constructor

		#region Description

		/// <summary>
		/// Gets the description stored in this attribute.
		/// </summary>
		public override string Description
		{
			get
			{
				// Returns the raw key passed to the constructor.
				return DescriptionValue;
			}
		}
		#endregion //Description
	}
    #endregion //Class DescriptionAttributeLocalizable
}
