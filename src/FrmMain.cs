using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EVVIRIA
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// mobile1 is the working list and mobile2 the numbers moved out of it; direction 1 moves
        /// from mobile1 to mobile2 and 2 moves back. Both live as long as the window, since every
        /// new Mobile appends to the static listHD3.
        /// </summary>
        public Mobile mobile1 = new Mobile();
        public Mobile mobile2 = new Mobile();

        private Func<char[], bool>[] patterns;

        public FrmMain()
        {
            InitializeComponent();
            // In the order of cboPretty's items; its last item, 包含数字, uses txtComprise.
            patterns = new Func<char[], bool>[] { mobile1.CompriseAAA, mobile1.CompriseAAAA,
                mobile1.CompriseAAAAA, mobile1.CompriseAAAAAA, mobile1.CompriseABAB, mobile1.CompriseAABB,
                mobile1.CompriseABCD, mobile1.CompriseABCDE, mobile1.CompriseABCDEF, mobile1.CompriseABCDEFG };
            this.cboPretty.SelectedIndex = 0;
        }

        public void MoveData3(int type, int direction)
        {
            if (type == 1)
            {
                MoveData(mobile1.IsYd, direction);
            }
            else if (type == 2)
            {
                MoveData(mobile1.IsLt, direction);
            }
            else if (type == 3)
            {
                MoveData(mobile1.IsDx, direction);
            }
        }

        public void MoveData3(ulong begin, ulong end, int direction)
        {
            MoveData(a => mobile1.IsFw(a, begin, end), direction);
        }

        private void MoveData(Predicate<ulong> match, int direction)
        {
            Mobile from = direction == 1 ? mobile1 : mobile2;
            Mobile to = direction == 1 ? mobile2 : mobile1;
            // One pass, so that each number is tested once.
            List<ulong> keep = new List<ulong>();
            foreach (ulong number in from.mobiles)
            {
                (match(number) ? to.mobiles : keep).Add(number);
            }
            from.mobiles = keep;
            ShowMobiles();
        }

        private void ShowMobiles()
        {
            this.lvMobiles1.VirtualListSize = mobile1.mobiles.Count;
            this.lvMobiles2.VirtualListSize = mobile2.mobiles.Count;
            this.lvMobiles1.Invalidate();
            this.lvMobiles2.Invalidate();
            this.groupBox1.Text = "号码列表（" + mobile1.mobiles.Count + "条）";
            this.groupBox2.Text = "移出的号码（" + mobile2.mobiles.Count + "条）";
        }

        private void lvMobiles_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            Mobile mobile = sender == this.lvMobiles1 ? mobile1 : mobile2;
            e.Item = new ListViewItem(mobile.mobiles[e.ItemIndex].ToString());
        }

        private string[] OpenFiles(string filter)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = filter;
            dialog.Multiselect = true;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileNames : new string[0];
        }

        /// <summary>
        /// Imports one file into the working list; returns false once the free-user cap was hit.
        /// </summary>
        private bool Import(string filename)
        {
            mobile1.Import(filename);
            if (!string.IsNullOrEmpty(mobile1.msg))
            {
                MessageBox.Show(mobile1.msg);
                return false;
            }
            return true;
        }

        private void menuImport_Click(object sender, EventArgs e)
        {
            foreach (string filename in OpenFiles("文本文件|*.txt|全部文件|*.*"))
            {
                if (!Import(filename))
                {
                    break;
                }
            }
            ShowMobiles();
        }

        private void menuImportByHd_Click(object sender, EventArgs e)
        {
            foreach (string filename in OpenFiles("号段文件|*.txt|全部文件|*.*"))
            {
                mobile1.ImportByHd(filename);
            }
            ShowMobiles();
        }

        private void menuGetMobile_Click(object sender, EventArgs e)
        {
            foreach (string filename in OpenFiles("网页或文本文件|*.htm;*.html;*.txt|全部文件|*.*"))
            {
                mobile1.GetMobile(filename);
            }
            ShowMobiles();
        }

        private void menuGetClipboard_Click(object sender, EventArgs e)
        {
            mobile1.GetMobile(null);
            ShowMobiles();
        }

        private void menuImportExcel_Click(object sender, EventArgs e)
        {
            foreach (string filename in OpenFiles("Excel文件|*.xls;*.xlsx"))
            {
                // The workbook's text holds one cell a line, so it imports like a text file.
                string text = ExcelHelper.QueryExcelToText(filename);
                string temp = Path.GetTempFileName();
                File.WriteAllText(temp, text);
                bool more = Import(temp);
                File.Delete(temp);
                if (text.EndsWith(ExcelHelper.NoDriverNotice))
                {
                    MessageBox.Show(ExcelHelper.NoDriverNotice);
                }
                if (!more)
                {
                    break;
                }
            }
            ShowMobiles();
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "文本文件|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                (sender == this.menuSave1 ? mobile1 : mobile2).ExportAll(dialog.FileName);
                MessageBox.Show("保存文件成功");
            }
        }

        private void menuFiles_Click(object sender, EventArgs e)
        {
            new FrmFiles().ShowDialog(this);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuDistinct_Click(object sender, EventArgs e)
        {
            mobile1.Distinct();
            ShowMobiles();
        }

        private void menuSort_Click(object sender, EventArgs e)
        {
            mobile1.Sort();
            ShowMobiles();
        }

        private void menuDisorder_Click(object sender, EventArgs e)
        {
            mobile1.Disorder();
            ShowMobiles();
        }

        private void menuRemoveErr_Click(object sender, EventArgs e)
        {
            mobile1.RemoveErrNub();
            ShowMobiles();
        }

        private void menuFilter_Click(object sender, EventArgs e)
        {
            mobile1.Filter3(OpenFiles("文本文件|*.txt|全部文件|*.*"));
            ShowMobiles();
        }

        private void menuMove_Click(object sender, EventArgs e)
        {
            FrmMove3 frm = new FrmMove3();
            frm.direction = sender == this.menuMoveRight ? 1 : 2;
            frm.ShowDialog(this);
        }

        private void btnPretty_Click(object sender, EventArgs e)
        {
            int index = this.cboPretty.SelectedIndex;
            string sub = this.txtComprise.Text;
            if (index < patterns.Length)
            {
                Func<char[], bool> pattern = patterns[index];
                MoveData(a => pattern(a.ToString().ToCharArray()), 1);
            }
            else if (string.IsNullOrEmpty(sub) || !Util.IsNum(sub))
            {
                MessageBox.Show("请输入要包含的数字");
            }
            else
            {
                MoveData(a => mobile1.Comprise(a, sub), 1);
            }
        }

        private void menuArea_Click(object sender, EventArgs e)
        {
            SqlHelper sqlHelper = new SqlHelper();
            sqlHelper.FillListArea();
            if (!string.IsNullOrEmpty(sqlHelper.Err))
            {
                MessageBox.Show(sqlHelper.Err);
                return;
            }

            StringBuilder sb = new StringBuilder();
            foreach (var item in mobile1.ExportArea(sqlHelper.ListArea))
            {
                sb.AppendLine(item.Key + "：" + item.Value + "条");
            }
            MessageBox.Show(sb.ToString(), "按归属地统计");
        }
    }
}
