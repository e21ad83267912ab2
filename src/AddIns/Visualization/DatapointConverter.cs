/*
 * Supplies designer metadata for a string property named "PrireNexDatapoint". GetDatapointProperty
 * creates that descriptor on a given component type and attaches the editor, category and
 * symbol-name attributes built by GetDatapointEditorAttributs. The converter itself reports that
 * it supports properties, but GetProperties hands back a collection that holds one empty slot, and
 * CreateInstance returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrireNex.AddIns.Visualization
{
    public class DatapointConverter : System.ComponentModel.TypeConverter
    {
        public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            return null;
        }
        public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Collects three attributes in an ArrayList and converts it to a typed Attribute[]: the
        /// datapoint editor (registered as a UITypeEditor), the "Sankey" category, and the symbol
        /// internal name.
        /// </summary>
        private Attribute[] GetDatapointEditorAttributs()
        {
            return new System.Collections.ArrayList()
            { 
                        new System.ComponentModel.EditorAttribute(typeof(PrireNex.Visualization.Common.PropertyEditors.DatapointEditor), 
                                typeof(System.Drawing.Design.UITypeEditor))
                    ,  new System.ComponentModel.CategoryAttribute("Sankey")
                    , new PrireNex.Visualization.Common.Attibuts.SymbolInternalNameAttribute("PrireNexDatapoint")
            }.ToArray(typeof(Attribute)) as Attribute[];
        }

        /// <summary>
        /// propTypefor is the component type that receives the descriptor, and the property's value
        /// type is always string.
        /// </summary>
        public System.ComponentModel.PropertyDescriptor GetDatapointProperty(Type propTypefor)
        {
            return System.ComponentModel.TypeDescriptor.CreateProperty(
                propTypefor, "PrireNexDatapoint", typeof(string), GetDatapointEditorAttributs());
        }

        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(System.ComponentModel.ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            return new System.ComponentModel.PropertyDescriptorCollection(new System.ComponentModel.PropertyDescriptor[1]);
        }
    }
}
