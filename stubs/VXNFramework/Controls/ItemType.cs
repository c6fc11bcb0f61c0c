// Stand-in for the maker's framework enum (VXNFramework.Controls.FormBasis.Panel.ItemType), written from the program's callers.
namespace VXNFramework.Controls.FormBasis.Panel
{
    /// <summary>ActionButton: a clickable row; Custom: the item's own control.</summary>
    public enum ItemType
    {
        ActionButton,
        Custom,
    }
}
