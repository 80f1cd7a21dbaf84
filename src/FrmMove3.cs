/*
 * Dialog that lets the user pick one of three fixed number groups or a typed begin/end range, then
 * hands that choice and the direction field to the owning FrmMain through MoveData3. The range
 * boxes can be edited only while radioOther is checked, and key presses in them are limited to
 * digits and Backspace.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EVVIRIA
{
    public partial class FrmMove3 : Form
    {
        /// <summary>
        /// Public so it can be set before the dialog is shown; if nothing sets it, every MoveData3
        /// call receives 1.
        /// </summary>
        public int direction = 1;

        public FrmMove3()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmMove3_Load(object sender, EventArgs e)
        {

        }

        private void radioOther_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts both boxes read-only, so typed bounds are possible only while
            // range mode is checked.
            if (this.radioOther.Checked)
            {
                this.txtBegin.ReadOnly = false;
                this.txtEnd.ReadOnly = false;
            }
            else
            {
                this.txtBegin.ReadOnly = true;
                this.txtEnd.ReadOnly = true;
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // The cast needs a FrmMain as Owner; a null Owner gives a null pFrmMain, so the later
            // MoveData3 call throws.
            FrmMain pFrmMain = (FrmMain)this.Owner;

            if (this.radioOther.Checked)
            {
                if (string.IsNullOrEmpty(this.txtBegin.Text) || string.IsNullOrEmpty(this.txtEnd.Text))
                {
                    MessageBox.Show("开始值及结束值不能为空!");
                    return;
                }
                // A paste skips txt_KeyPress, so the boxes may still hold other characters.
                if (!Util.IsNum(this.txtBegin.Text) || !Util.IsNum(this.txtEnd.Text))
                {
                    MessageBox.Show("开始值及结束值只能是数字!");
                    return;
                }
            }

            // Hidden before the move runs so the dialog is off screen while FrmMain works; Close
            // afterwards releases it.
            this.Hide();

            if (this.radioYd.Checked)
            {
                // The int overload takes a group code, 1, 2 or 3, matching radioYd, radioLt and
                // radioDx; the range branch uses the ulong overload with bounds.
                pFrmMain.MoveData3(1, this.direction);
            }
            else if (this.radioLt.Checked)
            {
                pFrmMain.MoveData3(2, this.direction);
            }
            else if (this.radioDx.Checked)
            {
                pFrmMain.MoveData3(3, this.direction);
            }
            else if (this.radioOther.Checked)
            {
                // PadRight turns a typed prefix into an 11-digit value: "138" becomes 13800000000.
                // The end box is padded with nines, so "139" stops at 13999999999.
                ulong begin = ulong.Parse(this.txtBegin.Text.PadRight(11, '0'));
                ulong end = ulong.Parse(this.txtEnd.Text.PadRight(11, '9'));
                pFrmMain.MoveData3(begin, end, this.direction);
            }

            this.Close();
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace passes; every other non-digit key is swallowed.
            if (e.KeyChar != (char)Keys.Back && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
