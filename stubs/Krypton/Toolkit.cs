// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton's styled WinForms controls), written from the
// program's callers: each control is its plain WinForms base; state text colours and fonts go to the control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum InheritBool
    {
        Inherit,
        True,
        False
    }

    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel
    {
    }

    public class KryptonButton : Button
    {
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonDataGridView : DataGridView
    {
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }

    public class KryptonManager : Component
    {
    }

    public class KryptonContextMenuItem : Component
    {
    }

    public class KryptonContextMenuItems : Component
    {
    }

    /// <summary>Text look of a control's state: sets the control's ForeColor and Font.</summary>
    public class PaletteShortText
    {
        private readonly Control owner;

        internal PaletteShortText(Control owner)
        {
            this.owner = owner;
        }

        public Color Color1
        {
            get => owner.ForeColor;
            set => owner.ForeColor = value;
        }

        public Font Font
        {
            get => owner.Font;
            set => owner.Font = value;
        }
    }

    public class PaletteControlState
    {
        internal PaletteControlState(Control owner)
        {
            ShortText = new PaletteShortText(owner);
        }

        public PaletteShortText ShortText { get; }
    }

    public class LabelValues
    {
        private readonly Control owner;

        internal LabelValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get => owner.Text;
            set => owner.Text = value;
        }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            StateCommon = new PaletteControlState(this);
            Values = new LabelValues(this);
        }

        public PaletteControlState StateCommon { get; }

        public LabelValues Values { get; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            StateCommon = new PaletteControlState(this);
        }

        public PaletteControlState StateCommon { get; }
    }
}
