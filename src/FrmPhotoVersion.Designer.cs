namespace CyvaTec
{
    partial class FrmPhotoVersion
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
            this.btnPhotoshop = new System.Windows.Forms.Button();
            this.btnPaintshop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblGuide
            // 
            this.lblGuide.AutoSize = true;
            this.lblGuide.Location = new System.Drawing.Point(24, 20);
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Size = new System.Drawing.Size(221, 12);
            this.lblGuide.TabIndex = 0;
            this.lblGuide.Text = "시험에 사용할 프로그램을 선택하세요.";
            // 
            // btnPhotoshop
            // 
            this.btnPhotoshop.Location = new System.Drawing.Point(26, 50);
            this.btnPhotoshop.Name = "btnPhotoshop";
            this.btnPhotoshop.Size = new System.Drawing.Size(110, 40);
            this.btnPhotoshop.TabIndex = 1;
            this.btnPhotoshop.Text = "포토샵";
            this.btnPhotoshop.UseVisualStyleBackColor = true;
            this.btnPhotoshop.Click += new System.EventHandler(this.btnVersion_Click);
            // 
            // btnPaintshop
            // 
            this.btnPaintshop.Location = new System.Drawing.Point(148, 50);
            this.btnPaintshop.Name = "btnPaintshop";
            this.btnPaintshop.Size = new System.Drawing.Size(110, 40);
            this.btnPaintshop.TabIndex = 2;
            this.btnPaintshop.Text = "페인트샵";
            this.btnPaintshop.UseVisualStyleBackColor = true;
            this.btnPaintshop.Click += new System.EventHandler(this.btnVersion_Click);
            // 
            // FrmPhotoVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 112);
            this.Controls.Add(this.btnPaintshop);
            this.Controls.Add(this.btnPhotoshop);
            this.Controls.Add(this.lblGuide);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPhotoVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사진편집 프로그램 선택";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGuide;
        private System.Windows.Forms.Button btnPhotoshop;
        private System.Windows.Forms.Button btnPaintshop;
    }
}
