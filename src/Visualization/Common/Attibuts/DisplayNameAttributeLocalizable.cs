namespace PrireNex.Visualization.Common.Attibuts
{
	#region Using directives

	using System.ComponentModel;

	#endregion //Using directives

    #region Class DisplayNameAttributeLocalizable

	/// <summary>
	/// Represents a localizable display name of a PropertyDescriptor or an EventDescriptor.
	/// </summary>
	public class DisplayNameAttributeLocalizable : DisplayNameAttribute
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the DisplayNameAttributeLocalizable class
		/// </summary>
		/// <param name="Description_in">Identifier as key for localizable string.</param>
		public DisplayNameAttributeLocalizable(string Description_in)
		{            
            // get identifier from global string table
            string IdentifierString;
            // Resolved once at construction, so the language in effect when the attribute is first
            // read is the one kept.
            string displayNameValue;
            // Resource names cannot contain spaces, so "Refresh cycle" is looked up as
            // "Refresh_cycle".
            string resourceKey = Description_in.Replace(" ", "_");
            IdentifierString = PrireNexBaseResource.ResourceManager.GetString(resourceKey);

            // A missing or empty resource falls back to the untranslated text, so a property never
            // shows a blank name.
            if ((IdentifierString == "") || (IdentifierString == null))
            {
                displayNameValue = Description_in;
            }
            else
            {
                displayNameValue = IdentifierString;
            }

            //Set string to base class
            this.DisplayNameValue = displayNameValue;
		}

		#endregion //Constructor

		#region DisplayName
        
		/// <summary>
		/// Gets the value stored in this attribute.
		/// </summary>
		public override string DisplayName
		{
			// Returns the value resolved in the constructor; later culture changes do not
			// re-resolve it.
			get { return this.DisplayNameValue; }
		}
		#endregion //DisplayName
	}

    #endregion //Class

}
