using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MCEBuddyConfig
{
    /// <summary>
    /// An owner drawn ComboBox that draws a line between two items at each position given to
    /// SetSeparator, SeparatorMargin pixels in from either side.
    /// </summary>
    public class SeparatorComboBox : ComboBox
    {
        private List<int> _Separators = new List<int>(); // The positions of the items that a line is drawn above

        public bool AutoAdjustItemHeight { get; set; }
        public Color SeparatorColor { get; set; }
        public int SeparatorMargin { get; set; }
        public DashStyle SeparatorStyle { get; set; }
        public int SeparatorWidth { get; set; }

        /// <summary>
        /// Puts a line between the item before this position and the item at it.
        /// </summary>
        public void SetSeparator(int position)
        {
            _Separators.Add(position);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            if (AutoAdjustItemHeight && _Separators.Contains(e.Index + 1)) // Make room for the line below this item
                e.ItemHeight += SeparatorWidth + SeparatorMargin;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if ((e.Index >= 0) && (e.Index < Items.Count))
            {
                using (Brush textBrush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, textBrush, e.Bounds.Left, e.Bounds.Top);
                // The line goes at the bottom of the item above the separator, in the list only, not in the edit box
                if (_Separators.Contains(e.Index + 1) && ((e.State & DrawItemState.ComboBoxEdit) == 0))
                {
                    int y = e.Bounds.Bottom - (SeparatorWidth + 1) / 2;
                    using (Pen separatorPen = new Pen(SeparatorColor, SeparatorWidth))
                    {
                        separatorPen.DashStyle = SeparatorStyle;
                        e.Graphics.DrawLine(separatorPen, e.Bounds.Left + SeparatorMargin, y, e.Bounds.Right - SeparatorMargin, y);
                    }
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
