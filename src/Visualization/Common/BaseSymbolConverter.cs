/*
 * Supplies attribute sets that let a property grid show data point fields with the DatapointEditor
 * picker, and builds a string property descriptor named Datapoint from them. Callers use either
 * the ready-made public arrays or the Get methods, which take a category and a description.
 * GetDatapointProperty alone reads the static CategoryName, which the constructor sets, so a
 * converter instance must exist before its first call yields category Data.
 */
using System;

using System.ComponentModel;
using System.Collections;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Common.PropertyEditors;
using System.Drawing.Design;
using System.Windows.Forms;
using PrireNex.Visualization.DataCollector;
using PrireNex.Visualization.Common.Attibuts;


namespace PrireNex.Visualization.Common
{
    public class BaseSymbolConverter : TypeConverter
    {
        /// <summary>
        /// Each instance builds its own three arrays; only the editor type in SymbolColorAtribute
        /// differs from the others.
        /// </summary>
        public Attribute[] NormalEditorAtribute = new Attribute[] 
        { 
            new EditorAttribute(typeof(DatapointEditor), typeof(UITypeEditor)),
            new CategoryAttribute("Data")
        };

        public Attribute[] SymbolEditorAtribute = new Attribute[] 
        { 
            new EditorAttribute(typeof(DatapointEditor), typeof(UITypeEditor)),
            new CategoryAttribute("Data")
        };

        public Attribute[] SymbolColorAtribute = new Attribute[] 
        { 
            new EditorAttribute(typeof(SymbolColorEditor), typeof(UITypeEditor)),
            new CategoryAttribute("Data")
        };

        /// <summary>
        /// Static, so every converter shares it; each constructor writes Data into it.
        /// </summary>
        private static string CategoryName { get; set; }
        public BaseSymbolConverter()
        {
            CategoryName = "Data";
        }
                
        public Attribute[] GetBasicAttribute(string CategoryName, string Description)
        {
            return new Attribute[] 
            { 
                new TypeConverterAttribute("AcquisitionTypeConverter"),
                new CategoryAttribute(CategoryName),
                new DescriptionAttribute(Description)
            };
        }

        public Attribute[] GetNormalEditorAttribute(string CategoryName, string Description)
        {
            return new Attribute[] 
            {
                new EditorAttribute(typeof(DatapointEditor), typeof(UITypeEditor)),
                new CategoryAttribute(CategoryName),
                new DescriptionAttribute(Description)                
            };
        }
        
        private Attribute[] GetDatapointEditorAttributs()
        {
            ArrayList al = new ArrayList(){ 
                new EditorAttribute(typeof(DatapointEditor), typeof(UITypeEditor)),
                new CategoryAttribute(CategoryName),
                new SymbolInternalNameAttribute("PrireNexDatapoint")
            };
            // ToArray with an element type returns an Array whose runtime type is Attribute[],
            // which is why this cast succeeds.
            return (Attribute[]) al.ToArray(typeof(Attribute));            
        }        

        public PropertyDescriptor GetDatapointProperty(Type propTypefor)
        {
            // Describes a string property named Datapoint on propTypefor that carries the picker
            // editor, the shared category and the internal symbol name.
            return TypeDescriptor.CreateProperty(propTypefor, "Datapoint", typeof(string), GetDatapointEditorAttributs());
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // Returning true lets a property grid expand the converted value into its child
            // properties.
            return true;
        }
    }
}
