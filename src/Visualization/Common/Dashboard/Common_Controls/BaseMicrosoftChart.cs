/*
 * A chart control that lets whatever lies behind it show through: its back color is transparent,
 * it never paints its own background, and its window is created with a transparent extended style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PrireNex.Visualization.Common.Dashboard.Common_Controls
{
    public class BaseMicrosoftChart : Chart
    {
        private System.ComponentModel.IContainer components;


        public BaseMicrosoftChart()
        {
            InitializeComponent();
            BackColor = Color.Transparent;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is the Win32 WS_EX_TRANSPARENT extended style. It is OR-ed in so the styles
                // set by the base class are kept.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        protected override void OnMove(EventArgs e)
        {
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
