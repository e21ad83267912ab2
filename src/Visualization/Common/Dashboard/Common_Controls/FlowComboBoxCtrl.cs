/*
 * A non-editable drop-down list that draws each item itself as a small filled color swatch
 * followed by the item's text. Every entry in Items must be a GListBoxItems, because its GetColor
 * supplies the swatch color. If reading that color or drawing the item fails, the item is drawn as
 * plain text instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Controls
{
    public class FlowComboBoxCtrl : PrireNex.Gui.UserObjects.StandardComboBox
    {
        private System.ComponentModel.IContainer components;

        public FlowComboBoxCtrl()
        {
            InitializeComponent();
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // In the designer nothing is drawn for an item, not even its background.
            if(DesignMode)
                return;
            e.DrawBackground();
            e.DrawFocusRectangle();
            Rectangle bounds = e.Bounds;
            if (e.Index < 0)
                return;
            // The cast is outside the try, so an item of any other type throws here rather than
            // falling back to plain text.
            GListBoxItems Item = (GListBoxItems)Items[e.Index];  // Get the item from the items collection
            try
            {
                Color c = Item.GetColor();
                Pen p = new Pen(c);
                Brush b = new SolidBrush(c);
                p.Brush = b;
                // The swatch is 20 by 15 pixels and starts one pixel below the item's top. The
                // text starts at Left + 22, which leaves a 2-pixel gap after the swatch.
                e.Graphics.FillRectangle(b, bounds.Left, bounds.Top + 1, 20, 15);
                using (Brush text = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(Item.ToString(), e.Font, text, bounds.Left + 22, bounds.Top);
                p.Dispose();
                b.Dispose();
            }
            catch
            {
                if (e.Index != -1)
                {
                    e.Graphics.DrawString(Item.ToString(), e.Font, new SolidBrush(e.ForeColor), bounds.Left, bounds.Top);
                }
                else
                {
                    e.Graphics.DrawString("not defined", e.Font, new SolidBrush(e.ForeColor), bounds.Left, bounds.Top);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FlowListBoxCtrl
            // 
            this.Name = "FlowListBoxCtrl";
            this.Size = new System.Drawing.Size(676, 404);
            this.ResumeLayout(false);


        }
    }
}
