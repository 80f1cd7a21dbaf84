namespace EVVIRIA
{
    partial class FrmMove3
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMove3));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.txtBegin = new System.Windows.Forms.TextBox();
            this.radioOther = new System.Windows.Forms.RadioButton();
            this.radioDx = new System.Windows.Forms.RadioButton();
            this.radioLt = new System.Windows.Forms.RadioButton();
            this.radioYd = new System.Windows.Forms.RadioButton();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtEnd);
            this.groupBox1.Controls.Add(this.txtBegin);
            this.groupBox1.Controls.Add(this.radioOther);
            this.groupBox1.Controls.Add(this.radioDx);
            this.groupBox1.Controls.Add(this.radioLt);
            this.groupBox1.Controls.Add(this.radioYd);
            this.groupBox1.Location = new System.Drawing.Point(32, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请选择号码类型";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "-";
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(267, 123);
            this.txtEnd.MaxLength = 11;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.ReadOnly = true;
            this.txtEnd.Size = new System.Drawing.Size(87, 21);
            this.txtEnd.TabIndex = 5;
            this.txtEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtBegin
            // 
            this.txtBegin.Location = new System.Drawing.Point(153, 123);
            this.txtBegin.MaxLength = 11;
            this.txtBegin.Name = "txtBegin";
            this.txtBegin.ReadOnly = true;
            this.txtBegin.Size = new System.Drawing.Size(87, 21);
            this.txtBegin.TabIndex = 4;
            this.txtBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // radioOther
            // 
            this.radioOther.AutoSize = true;
            this.radioOther.Location = new System.Drawing.Point(27, 126);
            this.radioOther.Name = "radioOther";
            this.radioOther.Size = new System.Drawing.Size(95, 16);
            this.radioOther.TabIndex = 3;
            this.radioOther.Text = "指定号码范围";
            this.radioOther.UseVisualStyleBackColor = true;
            this.radioOther.CheckedChanged += new System.EventHandler(this.radioOther_CheckedChanged);
            // 
            // radioDx
            // 
            this.radioDx.AutoSize = true;
            this.radioDx.Location = new System.Drawing.Point(27, 93);
            this.radioDx.Name = "radioDx";
            this.radioDx.Size = new System.Drawing.Size(71, 16);
            this.radioDx.TabIndex = 2;
            this.radioDx.Text = "中国电信";
            this.radioDx.UseVisualStyleBackColor = true;
            // 
            // radioLt
            // 
            this.radioLt.AutoSize = true;
            this.radioLt.Location = new System.Drawing.Point(27, 61);
            this.radioLt.Name = "radioLt";
            this.radioLt.Size = new System.Drawing.Size(71, 16);
            this.radioLt.TabIndex = 1;
            this.radioLt.Text = "中国联通";
            this.radioLt.UseVisualStyleBackColor = true;
            // 
            // radioYd
            // 
            this.radioYd.AutoSize = true;
            this.radioYd.Checked = true;
            this.radioYd.Location = new System.Drawing.Point(27, 31);
            this.radioYd.Name = "radioYd";
            this.radioYd.Size = new System.Drawing.Size(71, 16);
            this.radioYd.TabIndex = 0;
            this.radioYd.TabStop = true;
            this.radioYd.Text = "中国移动";
            this.radioYd.UseVisualStyleBackColor = true;
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(120, 197);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 6;
            this.btnEnter.Text = "确定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(230, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMove3
            // 
            this.AcceptButton = this.btnEnter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 232);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMove3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按号码类型移动号码";
            this.Load += new System.EventHandler(this.FrmMove3_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioOther;
        private System.Windows.Forms.RadioButton radioDx;
        private System.Windows.Forms.RadioButton radioLt;
        private System.Windows.Forms.RadioButton radioYd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEnd;
        private System.Windows.Forms.TextBox txtBegin;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnCancel;
    }
}
