using System.Windows.Forms;
using EVVIRIA;
using Xunit;

namespace EVVIRIA.Tests
{
    public class FrmMainTests
    {
        private static FrmMain NewMain()
        {
            var frm = new FrmMain();
            frm.mobile1.mobiles.AddRange(new ulong[] { 13800138000, 18612345678, 19912345678, 13812348888 });
            return frm;
        }

        [Fact]
        public void MoveData3MovesByCarrierBothWays()
        {
            using (var frm = NewMain())
            {
                frm.MoveData3(1, 1);
                Assert.Equal(new ulong[] { 18612345678, 19912345678 }, frm.mobile1.mobiles);
                Assert.Equal(new ulong[] { 13800138000, 13812348888 }, frm.mobile2.mobiles);
                frm.MoveData3(2, 1);
                frm.MoveData3(3, 1);
                Assert.Empty(frm.mobile1.mobiles);
                frm.MoveData3(2, 2);
                Assert.Equal(new ulong[] { 18612345678 }, frm.mobile1.mobiles);
                Assert.Equal(3, frm.mobile2.mobiles.Count);
            }
        }

        [Fact]
        public void MoveData3MovesByRangeBothWays()
        {
            using (var frm = NewMain())
            {
                frm.MoveData3(13800000000, 18612345678, 1);
                Assert.Equal(new ulong[] { 19912345678 }, frm.mobile1.mobiles);
                frm.MoveData3(13812348888, 13900000000, 2);
                Assert.Equal(new ulong[] { 19912345678, 13812348888 }, frm.mobile1.mobiles);
                Assert.Equal(new ulong[] { 13800138000, 18612345678 }, frm.mobile2.mobiles);
                using (var move = new FrmMove3())
                {
                    move.Show(frm);
                    ((RadioButton)move.Controls.Find("radioOther", true)[0]).Checked = true;
                    move.Controls.Find("txtBegin", true)[0].Text = "138";
                    move.Controls.Find("txtEnd", true)[0].Text = "138";
                    ((Button)move.Controls.Find("btnEnter", true)[0]).PerformClick();
                }
                Assert.Equal(new ulong[] { 19912345678 }, frm.mobile1.mobiles);
            }
        }

        [Fact]
        public void PrettyNumbersMoveToTheOtherList()
        {
            using (var frm = NewMain())
            {
                frm.Show();
                var pattern = (ComboBox)frm.Controls.Find("cboPretty", true)[0];
                var find = (Button)frm.Controls.Find("btnPretty", true)[0];
                pattern.SelectedIndex = 1;
                find.PerformClick();
                Assert.Equal(new ulong[] { 13812348888 }, frm.mobile2.mobiles);
                pattern.SelectedIndex = pattern.Items.Count - 1;
                frm.Controls.Find("txtComprise", true)[0].Text = "2345";
                find.PerformClick();
                Assert.Equal(new ulong[] { 13800138000 }, frm.mobile1.mobiles);
            }
        }
    }
}
