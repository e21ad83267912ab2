using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Visualization.Common.Attibuts;

namespace PrireNex.Visualization.Common.PropertyEditors
{
    /// <summary>
    /// Property-grid editor that chooses its dialog from the SymbolInternalNameAttribute on the
    /// edited property.
    /// </summary>
    public class DatapointEditor : UITypeEditor
    {
      

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal style makes the grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The result is never read.
            bool falseFlag = context.PropertyDescriptor.Attributes.Matches(new SymbolInternalNameAttribute(""));

            if (context.PropertyDescriptor.Attributes[typeof(SymbolInternalNameAttribute)] != null)
            {
                SymbolInternalNameAttribute nameAttribute = (SymbolInternalNameAttribute)context.PropertyDescriptor.Attributes[typeof(SymbolInternalNameAttribute)];

                string SelectFormType = nameAttribute.PositionalString;

                // "PrireNexDatapoint" opens nothing here; only "NameToID" shows a dialog.
                if (SelectFormType != "PrireNexDatapoint")
                {

                    if (SelectFormType == "NameToID")
                    {

                        base.EditValue(context, provider, value);

                        // The cast throws if the edited object is not a NameToID instance.
                        NameToID nameToIDdialog = (NameToID)context.Instance;
                        nameToIDdialog.ShowTable();
                        // The grid writes the returned value back (Mono does even when unchanged), so it is the chosen name.
                        value = nameToIDdialog.DatapointName;

                    }
                }

            }

            // Edits happen inside the table dialog; the name is returned as it stands after it.
            return value;
        }
    }



}
