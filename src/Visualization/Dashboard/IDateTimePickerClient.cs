namespace PrireNex.Visualization.Dashboard
{
	#region Using directives

	using System;
	using System.Windows.Forms;
	using PrireNex.AddIns.Sankey;
	#endregion

	/// <summary>
	/// Interface for implementing sankey objects connected to datetimepicker
	/// 
	/// </summary>
	public interface IDateTimePickerClient
	{		
        /// <summary>
        /// get is a datetimepicker active or not
        /// </summary>
        /// <returns></returns>
        bool IsDateTimePickerActive();

        /// <summary>
        /// Getting the unique  GUID of the configured picker
        /// </summary>
        /// <returns></returns>
        System.Guid GetDateTimePickerGUID();
   
    
    }
}
