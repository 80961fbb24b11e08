/*
 * Changes DataGridView keyboard handling so Enter commits the current cell without leaving its
 * row, and Tab is swallowed; the dialog-key and grid-key paths apply the same rule because Enter
 * can arrive through either.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye
{
    public class Mon_DataGridView : DataGridView
    {

        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = (keyData & Keys.KeyCode);
            if (key == Keys.Enter)
            {
                // When a visible row follows, the base handling moves down one row and the current
                // cell is then set back to the row above in the same column, so the selection ends
                // where it started.
                if (this.CurrentRow != null && this.CurrentRow.Index < (this.Rows.Count - 1) && this.Rows[this.CurrentRow.Index + 1].Visible)
                {

                    base.ProcessDialogKey(keyData);
                    if (this.CurrentRow.Index < this.RowCount)
                    {
                        this.CurrentCell = this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index - 1];
                    }
                    return true;
                }
                else
                    return base.ProcessDialogKey(keyData);

            }
            else if (key == Keys.Tab)
            {
                // Reporting Tab as handled keeps focus from moving to another cell or control.
                return true;
            }
            return base.ProcessDialogKey(keyData);

        }

        //evite le saut de ligne après entrée et le bip
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter && this != null && this.RowCount > 0)
            {
                // Unlike ProcessDialogKey, Enter is consumed here even on the last row or before a
                // hidden row; only the move-and-return is skipped.
                if (this.CurrentRow.Index < (this.Rows.Count - 1) && this.Rows[this.CurrentRow.Index + 1].Visible)
                {

                    base.ProcessDataGridViewKey(e);

                    if (this.CurrentRow.Index < this.RowCount)
                    {
                        this.CurrentCell = this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index - 1];
                    }

                }
                return true;
            }


            if (e.KeyCode == Keys.Tab)
                return true;

            return base.ProcessDataGridViewKey(e);

        }

    }
}
