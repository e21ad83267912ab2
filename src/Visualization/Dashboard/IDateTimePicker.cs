namespace PrireNex.Visualization.Dashboard
{
    #region Using directives

    using System;
    using System.Windows.Forms;
    using PrireNex.AddIns.Sankey;
    #endregion

    /// <summary>
    /// Interface for implementing a Datetime picker dialog
    /// </summary>
    public interface IDateTimePicker
    {

        /// <summary>
        /// Returned as object so callers are not tied to one picker control type.
        /// </summary>
        object  GetPicker();
        /// <summary>
        /// Getting the unique  GUID of the current datetimepicker
        /// </summary>
        /// <returns></returns>
        System.Guid GetDateTimePickerGUID();


        /// <summary>
        /// Currently selected time, boxed; callers must cast it.
        /// </summary>
        object GetActualDateTime();
        /// <summary>
        /// Activation of step option when activating layout mode
        /// 0 = layout mode
        /// -1 runtime mode
        /// </summary>
        /// <param name="newNumber"></param>
        void ActivateLayoutMode( int newNumber = 0);
        /// <summary>
        /// Get Picker number because a client should have only a connection to the actual picker (one client two pickers)
        /// </summary>
        /// <returns></returns>
        int GetPickerNumber();

    }
}
