/*
 * A Windows Forms dialog keeps a list of input file paths and an output folder. It then writes one
 * text file into that folder, holding either all numbers read from the listed files or only the
 * numbers common to every file. Each save action reads the files through a new Mobile instance and
 * collects its mobiles list, and the output file name includes the resulting count. The folder box
 * is set to the desktop on load and can be changed with a folder picker. File paths are added
 * through a multi-select open dialog and removed one selection at a time.
 */
namespace EVVIRIA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class FrmFiles : Form
    {
        private Button btnAdd;
        private Button btnIntersect;
        private Button btnChaji;
        private Button btnDel;
        private Button btnMerge;
        private Button btnSetPath;
        private IContainer components = null;
        private GroupBox groupBox1;
        private ListBox listBoxFile;
        private Label label1;
        /// <summary>
        /// Both save actions build their output path from this text, then a separator, then a
        /// generated file name.
        /// </summary>
        private TextBox txtPath;

        public FrmFiles()
        {
            this.InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = "d:\\";
            dialog.DefaultExt = "*.txt";
            dialog.Filter = "全部文件|*.*|文本文件|*.txt";
            // FilterIndex is 1-based, so 2 selects the second filter pair and the dialog opens
            // showing only .txt files.
            dialog.FilterIndex = 2;
            dialog.Multiselect = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Paths are added in the order selected, and none are checked against entries
                // already in the list.
                foreach (string str in dialog.FileNames)
                {
                    this.listBoxFile.Items.Add(str);
                }
            }
        }

        private void btnIntersect_Click(object sender, EventArgs e)
        {
            string item = "";
            List<ulong> allNumbers = new List<ulong>();
            Mobile mobile = new Mobile();
            // With an empty list, nothing is read or written and no message appears.
            if (this.listBoxFile.Items.Count > 0)
            {
                foreach (string filePath in this.listBoxFile.Items)
                {
                    mobile.Import(filePath);
                    mobile.Distinct();
                    allNumbers.AddRange(mobile.mobiles);
                    // Clearing the shared list before the next file means earlier files' entries
                    // are not copied into allNumbers again.
                    mobile.mobiles.Clear();
                }
                try
                {
                    // A number is kept when its group size equals the number of listed files. For
                    // example, with 3 files, a number that occurs 3 times in allNumbers is kept
                    // and one that occurs twice is dropped.
                    List<ulong> commonNumbers = (from a in allNumbers
                                                 group a by a into g
                                                 where g.Count() == this.listBoxFile.Items.Count
                                                 select g.Key).ToList();
                    // For example, 120 matches give a file named 共有号码-120条.txt in the chosen
                    // folder.
                    item = this.txtPath.Text + "//共有号码-" + commonNumbers.Count + "条.txt";
                    FileInfo info = new FileInfo(item);
                    if (info.Exists)
                    {
                        info.Delete();
                    }

                    using (StreamWriter writer = info.CreateText())
                    {
                        for (int i = 0; i < commonNumbers.Count; i++)
                        {
                            writer.WriteLine(commonNumbers[i]);
                        }
                    }

                    MessageBox.Show("保存文件成功");
                }
                catch
                {
                    // This catch covers only grouping and writing; exceptions from the import loop
                    // above it are not caught here.
                    MessageBox.Show("保存文件时出现错误，请检查保存路径是否正确");
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.listBoxFile.SelectedIndex >= 0)
            {
                // Only the selected entry is removed, and nothing happens when no entry is
                // selected.
                this.listBoxFile.Items.RemoveAt(this.listBoxFile.SelectedIndex);
            }
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            Mobile mobile = new Mobile();
            string path = "";
            if (this.listBoxFile.Items.Count > 0)
            {
                foreach (string item in this.listBoxFile.Items)
                {
                    // Every file is imported into the same instance with no clearing and no
                    // Distinct call, unlike the intersect action. The saved list therefore holds
                    // everything Import collected across all files.
                    mobile.Import(item);
                }

                try
                {
                    // The count in the file name is the size of the merged list at this point.
                    path = this.txtPath.Text + "//合并文件-" + mobile.mobiles.Count + "条.txt";
                    mobile.Save(mobile.mobiles, path);
                    MessageBox.Show("保存文件成功");
                }
                catch
                {
                    MessageBox.Show("保存文件时出现错误，请检查保存路径是否正确");
                }
            }
        }

        private void btnSetPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // Starting at MyComputer lets the user pick a folder on any drive.
            dialog.RootFolder = Environment.SpecialFolder.MyComputer;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtPath.Text = dialog.SelectedPath;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmFiles_Load(object sender, EventArgs e)
        {
            // Sets the default output folder to the current user's desktop before the form is
            // shown.
            this.txtPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }

        /// <summary>
        /// Creates and places the controls and attaches the Click and Load handlers; btnChaji gets
        /// no handler and starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmFiles));
            this.txtPath = new TextBox();
            this.btnSetPath = new Button();
            this.listBoxFile = new ListBox();
            this.groupBox1 = new GroupBox();
            this.btnDel = new Button();
            this.btnAdd = new Button();
            this.btnMerge = new Button();
            this.btnIntersect = new Button();
            this.btnChaji = new Button();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.txtPath.Location = new Point(29, 35);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new Size(314, 21);
            this.txtPath.TabIndex = 0;
            this.btnSetPath.Location = new Point(349, 33);
            this.btnSetPath.Name = "btnSetPath";
            this.btnSetPath.Size = new Size(109, 23);
            this.btnSetPath.TabIndex = 1;
            this.btnSetPath.Text = "设定保存路径";
            this.btnSetPath.UseVisualStyleBackColor = true;
            this.btnSetPath.Click += new EventHandler(this.btnSetPath_Click);
            this.listBoxFile.FormattingEnabled = true;
            this.listBoxFile.ItemHeight = 12;
            this.listBoxFile.Location = new Point(18, 65);
            this.listBoxFile.Name = "listBoxFile";
            this.listBoxFile.Size = new Size(395, 136);
            this.listBoxFile.TabIndex = 5;
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.listBoxFile);
            this.groupBox1.Location = new Point(29, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(429, 220);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "文件列表";
            this.btnDel.Location = new Point(119, 31);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "删除文件";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnAdd.Location = new Point(20, 31);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "加入文件";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnMerge.Location = new Point(59, 298);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new Size(104, 23);
            this.btnMerge.TabIndex = 6;
            this.btnMerge.Text = "合并文件";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new EventHandler(this.btnMerge_Click);
            this.btnIntersect.Location = new Point(181, 298);
            this.btnIntersect.Name = "btnIntersect";
            this.btnIntersect.Size = new Size(104, 23);
            this.btnIntersect.TabIndex = 7;
            this.btnIntersect.Text = "提取共有号码";
            this.btnIntersect.UseVisualStyleBackColor = true;
            this.btnIntersect.Click += new EventHandler(this.btnIntersect_Click);
            this.btnChaji.Location = new Point(306, 298);
            this.btnChaji.Name = "btnChaji";
            this.btnChaji.Size = new Size(133, 23);
            this.btnChaji.TabIndex = 8;
            this.btnChaji.Text = "去除共有号码分别导出";
            this.btnChaji.UseVisualStyleBackColor = true;
            this.btnChaji.Visible = false;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(29, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(113, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "(默认保存在桌面上)";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 335);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnChaji);
            this.Controls.Add(this.btnIntersect);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSetPath);
            this.Controls.Add(this.txtPath);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFiles";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "文件处理";
            this.Load += new EventHandler(this.FrmFiles_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
