/*
 * Shows a colour-picker form whose picker gains two custom groups when the form loads: a named
 * group of seven fixed hex colours and a group holding one transparent white. Hex strings become
 * colours through TransformHexToColor. Callers set the group captions and the starting
 * SelectedColor through the properties, then show the form. Once a pick closes it with
 * DialogResult.OK, they read SelectedColor. The custom group's caption is copied during Load, so
 * it must be set before the form is shown.
 */
using System;
using Syncfusion.Windows.Forms.Tools;
using PrireNex.Gui.UserObjects;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
    public partial class ColorPickerDialog : ClientForm
    {
        /// <summary>
        /// Caption for the seven-colour custom group; it is read through its property only in the
        /// Load handler.
        /// </summary>
        private string _siemensColors;

        public ColorPickerDialog()
        {
            InitializeComponent();
        }

        private void ColorPickerDialog_Load(object sender, EventArgs e)
        {
            var siemensGroup = new ColorUIAdvGroup(this.colorPickerUIAdv1, ColorUIAdvGroups.CustomGroup, true);
            var transparentGroup = new ColorUIAdvGroup(this.colorPickerUIAdv1, ColorUIAdvGroups.CustomGroup, true);

            // The caption is copied here at load time; setting the property afterwards changes
            // only the backing field, not the name of the group already added.
            siemensGroup.Name = this.SiemensColors;
            this.colorPickerUIAdv1.CustomGroups.Add(siemensGroup);

            transparentGroup.Name = "Transparent";
            this.colorPickerUIAdv1.CustomGroups.Add(transparentGroup);

            this.colorPickerUIAdv1.RecentGroup.Visible = false;

            // Each item is created against its group here but only appears once the Items.Add
            // calls below list it; the transparent item has alpha 0.
            var transItem = new GroupColorItem(transparentGroup, this.TransformHexToColor("transparent"));
            var item1 = new GroupColorItem(siemensGroup, this.TransformHexToColor("#cbd9e1"));
            var item2 = new GroupColorItem(siemensGroup, this.TransformHexToColor("#647988"));
            var item3 = new GroupColorItem(siemensGroup, this.TransformHexToColor("#EBF0F4"));
            var item4 = new GroupColorItem(siemensGroup, this.TransformHexToColor("#505a64"));
            var item5 = new GroupColorItem(siemensGroup, this.TransformHexToColor("#116586"));
            var item6 = new GroupColorItem(siemensGroup, this.TransformHexToColor("#e8761f"));
            var item7 = new GroupColorItem(siemensGroup, this.TransformHexToColor("#9e0f1e"));

            siemensGroup.Items.Add(item1);
            siemensGroup.Items.Add(item2);
            siemensGroup.Items.Add(item3);
            siemensGroup.Items.Add(item4);
            siemensGroup.Items.Add(item5);
            siemensGroup.Items.Add(item6);
            siemensGroup.Items.Add(item7);

            transparentGroup.Items.Add(transItem);

            // Keeps the current width and fixes the height at 356 pixels once the custom groups
            // are in place.
            this.Size = new System.Drawing.Size(this.Size.Width, 356);
        }

        /// <summary>
        /// Accepts only '#' followed by six characters, or the exact lowercase word "transparent";
        /// anything else, such as "#FFF" or "Transparent", yields opaque white. Example: "#1A2B3C"
        /// gives red 26, green 43 and blue 60 at full alpha. Non-hex characters after '#' make
        /// Convert.ToInt32 throw a FormatException.
        /// </summary>
        public System.Drawing.Color TransformHexToColor(string hexString)
        {
            System.Drawing.Color color;
            int g = 0;
            int b = 0;

            if (hexString.StartsWith("#") && hexString.Length == 7)
            {
                // Each two-character slice is parsed in base 16, so every channel falls in 0 to
                // 255.
                int r = System.Convert.ToInt32(hexString.Substring(1, 2), 16);

                g = System.Convert.ToInt32(hexString.Substring(3, 2), 16);
                b = System.Convert.ToInt32(hexString.Substring(5, 2), 16);
                color = System.Drawing.Color.FromArgb(r, g, b);
            }
            else if (hexString == "transparent")
            {
                // Alpha 0 makes this colour fully see-through; its white RGB matters only if the
                // alpha is later changed.
                color = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            }
            else
            {
                color = System.Drawing.Color.White;
            }
            return color;
        }

        #region Property / Method
        /// <summary>
        /// Selected color in the color picker
        /// </summary>
        public System.Drawing.Color SelectedColor
        {
            // Reads straight through to the picker, so after a pick it holds the chosen colour.
            get { return colorPickerUIAdv1.SelectedColor; }
            set { colorPickerUIAdv1.SelectedColor = value; }
        }

        /// <summary>
        /// Theme colors
        /// </summary>
        public string Themes
        {
            get { return colorPickerUIAdv1.ThemeGroup.Name; }
            set { colorPickerUIAdv1.ThemeGroup.Name = value; }
        }

        /// <summary>
        /// Standart colors
        /// </summary>
        public string Standard
        {
            get { return colorPickerUIAdv1.StandardGroup.Name; }
            set { colorPickerUIAdv1.StandardGroup.Name = value; }
        }

        /// <summary>
        /// Recent colors
        /// </summary>
        public string Recent
        {
            get { return colorPickerUIAdv1.RecentGroup.Name; }
            set { colorPickerUIAdv1.RecentGroup.Name = value; }
        }

        public string SiemensColors
        {
            get
            {
                return this._siemensColors;
            }
            set
            {
                this._siemensColors = value;
            }
        }
        /// <summary>
        /// MoreColor Button Text
        /// </summary>
        public string MoreColors
        {
            get
            {
                return colorPickerUIAdv1.MoreColorsButton.Text;
            }
            set
            {
                colorPickerUIAdv1.MoreColorsButton.Text = value;

            }
        }
        #endregion

        /// <summary>
        /// Any pick ends the dialog; DialogResult is set to OK before Close so that ShowDialog
        /// returns OK.
        /// </summary>
        private void colorPickerUIAdv1_Picked(object sender,
                        ColorPickerUIAdv.ColorPickedEventArgs args)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
