// Replaces DevComponents DotNetBar: a stand-in written from this tree's callers (grid columns, tab
// control, property grid with per-property settings, Office2007Form).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
        StringAlignment textAlignment;

        public DataGridViewLabelXColumn()
        {
            ReadOnly = true;
        }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                DefaultCellStyle.Alignment = value == StringAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A text column whose cells take numbers of ValueType; BackgroundStyle.BackColor colours the cells.</summary>
    public class DataGridViewNumericInputColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewNumericInputColumn(Type valueType)
        {
            ValueType = valueType;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            BackgroundStyle.StyleChanged += (s, e) => DefaultCellStyle.BackColor = BackgroundStyle.BackColor;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class DataGridViewIntegerInputColumn : DataGridViewNumericInputColumn
    {
        public DataGridViewIntegerInputColumn() : base(typeof(int)) { }
    }

    public class DataGridViewDoubleInputColumn : DataGridViewNumericInputColumn
    {
        Editors.eHorizontalAlignment alignment;

        public DataGridViewDoubleInputColumn() : base(typeof(double)) { }

        /// <summary>
        /// Increment is kept here, but no editor in this stub reads it, so cell values never step
        /// by it. The library's double input column steps the value by this amount from its up/down
        /// controls.
        /// </summary>
        public double Increment { get; set; } = 1;

        public Editors.eHorizontalAlignment InputHorizontalAlignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                DefaultCellStyle.Alignment = value == Editors.eHorizontalAlignment.Left ? DataGridViewContentAlignment.MiddleLeft
                    : value == Editors.eHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
            }
        }
    }
}

namespace DevComponents.DotNetBar
{
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
    }

    /// <summary>Gradient background and border of a tab panel.</summary>
    public class TabPanelStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
        public int GradientAngle { get; set; }
    }

    /// <summary>The page shown for its TabItem.</summary>
    public class TabControlPanel : Panel
    {
        public TabControlPanel()
        {
            Dock = DockStyle.Fill;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public TabPanelStyle Style { get; } = new TabPanelStyle();
        public TabItem TabItem { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle r = ClientRectangle;
            if (r.Width > 0 && r.Height > 0 && !Style.BackColor1.Color.IsEmpty)
                using (Brush b = Style.BackColor2.Color.IsEmpty ? (Brush)new SolidBrush(Style.BackColor1.Color)
                    : new LinearGradientBrush(r, Style.BackColor1.Color, Style.BackColor2.Color, Style.GradientAngle))
                    e.Graphics.FillRectangle(b, r);
            if (Style.Border != eBorderType.SingleLine)
                return;
            using (var p = new Pen(Style.BorderColor.Color.IsEmpty ? SystemColors.ControlDark : Style.BorderColor.Color))
            {
                if ((Style.BorderSide & eBorderSide.Left) != 0) e.Graphics.DrawLine(p, 0, 0, 0, r.Bottom - 1);
                if ((Style.BorderSide & eBorderSide.Right) != 0) e.Graphics.DrawLine(p, r.Right - 1, 0, r.Right - 1, r.Bottom - 1);
                if ((Style.BorderSide & eBorderSide.Top) != 0) e.Graphics.DrawLine(p, 0, 0, r.Right - 1, 0);
                if ((Style.BorderSide & eBorderSide.Bottom) != 0) e.Graphics.DrawLine(p, 0, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
        }
    }

    public class TabItem : Component
    {
        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public Control AttachedControl { get; set; }
        public string Name { get; set; }
        public string Text { get; set; } = "";
    }

    /// <summary>Tabs as a row of header buttons; the selected tab's AttachedControl is shown, the others hidden.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false };
        readonly TabItemCollection tabs;
        int selectedIndex = -1;
        bool initializing;

        public TabControl()
        {
            tabs = new TabItemCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(header);
        }

        public TabItemCollection Tabs { get { return tabs; } }
        /// <summary>
        /// CanReorderTabs and TabLayoutType are only stored in this stub, and nothing reads them.
        /// The header stays one fixed row of buttons in list order. The library's tab control
        /// instead lets the user drag tabs to a new order and lays the tabs out according to the
        /// layout type.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; ShowSelected(); }
        }

        void ShowSelected()
        {
            if (initializing)
                return;
            header.Controls.Clear();
            for (int i = 0; i < tabs.Count; i++)
            {
                int index = i;
                var button = new RadioButton { Appearance = Appearance.Button, AutoSize = true, Text = tabs[i].Text, Checked = i == selectedIndex };
                button.Click += (s, e) => SelectedTabIndex = index;
                header.Controls.Add(button);
                if (tabs[i].AttachedControl != null)
                    tabs[i].AttachedControl.Visible = i == selectedIndex;
            }
            header.SendToBack();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ShowSelected();
        }

        /// <summary>
        /// Only insertion refreshes the header in this stub. Removing or replacing a tab leaves the
        /// buttons, the attached controls' visibility and SelectedTabIndex as they were. In the
        /// library, a removed tab also disappears from the tab strip.
        /// </summary>
        public class TabItemCollection : Collection<TabItem>
        {
            readonly TabControl owner;

            public TabItemCollection(TabControl owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, TabItem item)
            {
                base.InsertItem(index, item);
                if (owner.selectedIndex < 0)
                    owner.selectedIndex = 0;
                owner.ShowSelected();
            }
        }
    }

    public class Office2007Form : Form
    {
        /// <summary>
        /// The colour scheme is only stored, and this stub's form paints as a plain Form. The
        /// library's form draws its frame and caption in the chosen scheme.
        /// </summary>
        public eOffice2007ColorScheme Office2007ColorTable { get; set; }
    }

    public class ConvertValueEventArgs : EventArgs
    {
        public ConvertValueEventArgs(object typedValue, string stringValue)
        {
            TypedValue = typedValue;
            StringValue = stringValue;
        }

        public object TypedValue { get; set; }
        public string StringValue { get; set; }
        public bool IsConverted { get; set; }
    }

    public delegate void ConvertValueEventHandler(object sender, ConvertValueEventArgs e);

    public class PropertyValueListEventArgs : EventArgs
    {
        public IList ValueList { get; set; }
        public bool IsListValid { get; set; }
    }

    public delegate void PropertyValueListEventHandler(object sender, PropertyValueListEventArgs e);

    /// <summary>Per-property conversion, value list and style for AdvPropertyGrid.</summary>
    public class PropertySettings
    {
        public PropertySettings(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
        /// <summary>
        /// Style is only stored here, and nothing in this grid applies it to the property's row.
        /// The library uses it to style the row of the property these settings name.
        /// </summary>
        public ElementStyle Style { get; set; }
        public event ConvertValueEventHandler ConvertFromStringToPropertyValue;
        public event ConvertValueEventHandler ConvertPropertyValueToString;
        public event PropertyValueListEventHandler ProvidePropertyValueList;

        internal bool ToString(object value, out string text)
        {
            var e = new ConvertValueEventArgs(value, null);
            ConvertPropertyValueToString?.Invoke(this, e);
            text = e.StringValue;
            return e.IsConverted;
        }

        internal bool FromString(string text, out object value)
        {
            var e = new ConvertValueEventArgs(null, text);
            ConvertFromStringToPropertyValue?.Invoke(this, e);
            value = e.TypedValue;
            return e.IsConverted;
        }

        internal IList ValueList()
        {
            var e = new PropertyValueListEventArgs();
            ProvidePropertyValueList?.Invoke(this, e);
            return e.IsListValid ? e.ValueList : null;
        }
    }

    /// <summary>A PropertyGrid whose PropertySettings convert and list the values of the properties they name.</summary>
    public class AdvPropertyGrid : PropertyGrid, ISupportInitialize
    {
        object selected;

        public AdvPropertyGrid()
        {
            base.PropertyValueChanged += (s, e) => PropertyValueChanged?.Invoke(this, new PropertyChangedEventArgs(e.ChangedItem.PropertyDescriptor?.Name));
        }

        public new event PropertyChangedEventHandler PropertyValueChanged;
        public List<PropertySettings> PropertySettings { get; } = new List<PropertySettings>();

        public Color GridLinesColor
        {
            get { return LineColor; }
            set { LineColor = value; }
        }

        public new object SelectedObject
        {
            get { return selected; }
            set { selected = value; base.SelectedObject = value == null ? null : new SettingsView(value, PropertySettings); }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        class SettingsView : CustomTypeDescriptor
        {
            readonly object target;
            readonly List<PropertySettings> settings;

            public SettingsView(object target, List<PropertySettings> settings) : base(TypeDescriptor.GetProvider(target).GetTypeDescriptor(target))
            {
                this.target = target;
                this.settings = settings;
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                var list = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(target, attributes))
                {
                    var s = settings.Find(x => x.PropertyName == pd.Name);
                    list.Add(s == null ? pd : new SettingsDescriptor(pd, s));
                }
                return new PropertyDescriptorCollection(list.ToArray());
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties(null);
            }

            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                return target;
            }
        }

        class SettingsDescriptor : PropertyDescriptor
        {
            readonly PropertyDescriptor inner;

            public SettingsDescriptor(PropertyDescriptor inner, PropertySettings settings) : base(inner)
            {
                this.inner = inner;
                Converter = new SettingsConverter(settings, inner.Converter);
            }

            public override TypeConverter Converter { get; }
            public override Type ComponentType { get { return inner.ComponentType; } }
            public override bool IsReadOnly { get { return inner.IsReadOnly; } }
            public override Type PropertyType { get { return inner.PropertyType; } }
            public override bool CanResetValue(object component) { return inner.CanResetValue(component); }
            public override object GetValue(object component) { return inner.GetValue(component); }
            public override void ResetValue(object component) { inner.ResetValue(component); }
            public override void SetValue(object component, object value) { inner.SetValue(component, value); }
            public override bool ShouldSerializeValue(object component) { return inner.ShouldSerializeValue(component); }
        }

        class SettingsConverter : TypeConverter
        {
            readonly PropertySettings settings;
            readonly TypeConverter inner;

            public SettingsConverter(PropertySettings settings, TypeConverter inner)
            {
                this.settings = settings;
                this.inner = inner;
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || inner.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                object typed;
                if (value is string && settings.FromString((string)value, out typed))
                    return typed;
                return inner.ConvertFrom(context, culture, value);
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                string text;
                if (destinationType == typeof(string) && settings.ToString(value, out text))
                    return text;
                return inner.ConvertTo(context, culture, value, destinationType);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return settings.ValueList() != null || inner.GetStandardValuesSupported(context);
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                IList list = settings.ValueList();
                return list != null ? new StandardValuesCollection(list) : inner.GetStandardValues(context);
            }
        }
    }
}
