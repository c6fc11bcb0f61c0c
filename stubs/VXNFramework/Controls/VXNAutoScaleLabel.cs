// Stand-in for the maker's framework label (VXNFramework.Controls.FormBasis.TextBox.VXNAutoScaleLabel),
// written from the program's callers: a plain Label.
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.TextBox
{
    public class VXNAutoScaleLabel : Label
    {
    }
}
