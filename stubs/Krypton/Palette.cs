// Stand-in for ComponentFactory.Krypton.Toolkit.KryptonPalette, written from the program's callers. The real
// palette is a renderer; here it only holds the values the program sets, in the same property chains.
using System.ComponentModel;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Colours of one part (back, border, text) of a state.</summary>
    public class PaletteColors
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public InheritBool Draw { get; set; }
    }

    public class PaletteContent
    {
        public PaletteColors ShortText { get; } = new PaletteColors();
    }

    public class PaletteState
    {
        public PaletteColors Back { get; } = new PaletteColors();
        public PaletteColors Border { get; } = new PaletteColors();
        public PaletteContent Content { get; } = new PaletteContent();
    }

    /// <summary>One style with a state per situation.</summary>
    public class PaletteStyle
    {
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateActive { get; } = new PaletteState();
        public PaletteState StatePressed { get; } = new PaletteState();
        public PaletteState StateTracking { get; } = new PaletteState();
        public PaletteState StateSelected { get; } = new PaletteState();
    }

    public class PaletteButtonStyles
    {
        public PaletteStyle ButtonCommon { get; } = new PaletteStyle();
        public PaletteStyle ButtonButtonSpec { get; } = new PaletteStyle();
        public PaletteStyle ButtonForm { get; } = new PaletteStyle();
        public PaletteStyle ButtonFormClose { get; } = new PaletteStyle();
        public PaletteStyle ButtonInputControl { get; } = new PaletteStyle();
    }

    public class PaletteTabStyles
    {
        public PaletteStyle TabCommon { get; } = new PaletteStyle();
    }

    public class PaletteFormStyles
    {
        public PaletteStyle FormCommon { get; } = new PaletteStyle();
        public PaletteStyle FormMain { get; } = new PaletteStyle();
    }

    public class KryptonPalette : Component
    {
        public PaletteButtonStyles ButtonStyles { get; } = new PaletteButtonStyles();
        public PaletteTabStyles TabStyles { get; } = new PaletteTabStyles();
        public PaletteFormStyles FormStyles { get; } = new PaletteFormStyles();
    }
}
