namespace DiagnosticTool
{
    partial class DiagnosticToolMain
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Read_SD1700 = new System.Windows.Forms.Button();
            this.label_SD1700Val = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_Read_SD1700
            // 
            this.button_Read_SD1700.Location = new System.Drawing.Point(12, 12);
            this.button_Read_SD1700.Name = "button_Read_SD1700";
            this.button_Read_SD1700.Size = new System.Drawing.Size(118, 40);
            this.button_Read_SD1700.TabIndex = 0;
            this.button_Read_SD1700.Text = "读取SD1700的值";
            this.button_Read_SD1700.UseVisualStyleBackColor = true;
            this.button_Read_SD1700.Click += new System.EventHandler(this.button_Read_SD1700_Click);
            // 
            // label_SD1700Val
            // 
            this.label_SD1700Val.AutoSize = true;
            this.label_SD1700Val.Location = new System.Drawing.Point(158, 26);
            this.label_SD1700Val.Name = "label_SD1700Val";
            this.label_SD1700Val.Size = new System.Drawing.Size(29, 12);
            this.label_SD1700Val.TabIndex = 1;
            this.label_SD1700Val.Text = "null";
            // 
            // DiagnosticToolMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label_SD1700Val);
            this.Controls.Add(this.button_Read_SD1700);
            this.Name = "DiagnosticToolMain";
            this.Text = "PLC诊断工具";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Read_SD1700;
        private System.Windows.Forms.Label label_SD1700Val;
    }
}
