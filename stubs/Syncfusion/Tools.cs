// Stand-in for Syncfusion Essential Tools and Forms: TabControlAdv, TabPageAdv, TrackBarEx, ToolStripEx,
// ButtonAdv, MessageBoxAdv and Office2007Theme as small replacements on WinForms controls, written from this
// tree's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public enum Office2007Theme { Blue, Silver, Black }

    public class ButtonAdv : Button
    {
    }

    public static class MessageBoxAdv
    {
        /// <summary>The colour theme asked for; the message boxes are the system's own.</summary>
        public static Office2007Theme Office2007Theme { get; set; }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public class TabControlAdv : TabControl, ISupportInitialize
    {
        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }

    public class TabPageAdv : TabPage
    {
        public Image Image { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public bool ShowCloseButton { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public class TrackBarEx : TrackBar
    {
        public enum Theme { Default }

        public TrackBarEx(int minimum, int maximum)
        {
            SetRange(minimum, maximum);
            TickFrequency = Math.Max(1, (maximum - minimum) / 10);
        }

        public Theme Style { get; set; }
        /// <summary>Milliseconds between steps while a key or button is held.</summary>
        public int TimerInterval { get; set; } = 100;
        public bool Transparent { get; set; }
    }

    /// <summary>
    /// A tool strip drawn in the background colour of its Office colour scheme.
    /// </summary>
    public class ToolStripEx : ToolStrip
    {
        public enum ColorScheme { Office2010Blue, Office2010Silver, Office2010Black }

        private ColorScheme officeColorScheme;

        public ToolStripEx()
        {
            RenderMode = ToolStripRenderMode.System;
            OfficeColorScheme = ColorScheme.Office2010Blue;
        }

        public ColorScheme OfficeColorScheme
        {
            get { return officeColorScheme; }
            set
            {
                officeColorScheme = value;
                BackColor = value == ColorScheme.Office2010Blue ? Color.FromArgb(207, 221, 238)
                    : value == ColorScheme.Office2010Silver ? Color.FromArgb(233, 237, 241) : Color.FromArgb(160, 160, 160);
            }
        }

        public Image Image { get; set; }
    }
}
