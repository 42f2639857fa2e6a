// Stand-in for the third-party custom tab control (CustomTabControl, TabStyle, its
// DisplayStyleProvider). It is the real WinForms TabControl; the style settings are kept, and
// only the members that Tab.cs and UninstallerGui.cs set exist.
using System.Drawing;

namespace System.Windows.Forms
{
    public enum TabStyle
    {
        Chrome
    }

    public class TabStyleProvider
    {
        public Color BorderColor { get; set; }
        public Color BorderColorHot { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color CloserColor { get; set; }
        public Color CloserColorActive { get; set; }
        public bool FocusTrack { get; set; }
        public bool HotTrack { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public float Opacity { get; set; }
        public int Overlap { get; set; }
        public Point Padding { get; set; }
        public int Radius { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color TextColor { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorSelected { get; set; }
    }

    public class CustomTabControl : TabControl
    {
        public TabStyle DisplayStyle { get; set; }
        public TabStyleProvider DisplayStyleProvider { get; } = new TabStyleProvider();
    }
}
