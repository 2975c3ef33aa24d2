namespace CyvaTec
{
    partial class FrmOfficeVersion
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.lblGuide = new System.Windows.Forms.Label();
            this.btn2010 = new System.Windows.Forms.Button();
            this.btn2016 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblGuide
            // 
            this.lblGuide.AutoSize = true;
            this.lblGuide.Location = new System.Drawing.Point(24, 20);
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Size = new System.Drawing.Size(221, 12);
            this.lblGuide.TabIndex = 0;
            this.lblGuide.Text = "시험에 사용할 오피스 버전을 선택하세요.";
            // 
            // btn2010
            // 
            this.btn2010.Location = new System.Drawing.Point(26, 50);
            this.btn2010.Name = "btn2010";
            this.btn2010.Size = new System.Drawing.Size(110, 40);
            this.btn2010.TabIndex = 1;
            this.btn2010.Text = "2010";
            this.btn2010.UseVisualStyleBackColor = true;
            this.btn2010.Click += new System.EventHandler(this.btnVersion_Click);
            // 
            // btn2016
            // 
            this.btn2016.Location = new System.Drawing.Point(148, 50);
            this.btn2016.Name = "btn2016";
            this.btn2016.Size = new System.Drawing.Size(110, 40);
            this.btn2016.TabIndex = 2;
            this.btn2016.Text = "2016";
            this.btn2016.UseVisualStyleBackColor = true;
            this.btn2016.Click += new System.EventHandler(this.btnVersion_Click);
            // 
            // FrmOfficeVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 112);
            this.Controls.Add(this.btn2016);
            this.Controls.Add(this.btn2010);
            this.Controls.Add(this.lblGuide);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOfficeVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "오피스 버전 선택";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGuide;
        private System.Windows.Forms.Button btn2010;
        private System.Windows.Forms.Button btn2016;
    }
}
