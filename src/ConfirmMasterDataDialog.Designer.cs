namespace SELROTEC.ACSystem.Fxn.Client
{
    partial class ConfirmMasterDataDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonStart = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton();
            this.buttonBack = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton();
            this.acPanel1 = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACPanel();
            this.labelDataCategory = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelDataCategoryTitle = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelMessage2 = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelMessage1 = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelNMCPNY = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelCode = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelNMCPNYTitle = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelCodeTitle = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.clientBasePanel.SuspendLayout();
            this.acPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // clientBasePanel
            // 
            this.clientBasePanel.BackColor = System.Drawing.SystemColors.Info;
            this.clientBasePanel.Controls.Add(this.acPanel1);
            this.clientBasePanel.Controls.Add(this.buttonBack);
            this.clientBasePanel.Controls.Add(this.buttonStart);
            this.clientBasePanel.Size = new System.Drawing.Size(579, 229);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(192, 188);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(89, 25);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "buttonStart";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(298, 188);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(89, 25);
            this.buttonBack.TabIndex = 1;
            this.buttonBack.Text = "buttonBack";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // acPanel1
            // 
            this.acPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.acPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.acPanel1.Controls.Add(this.labelDataCategory);
            this.acPanel1.Controls.Add(this.labelDataCategoryTitle);
            this.acPanel1.Controls.Add(this.labelMessage2);
            this.acPanel1.Controls.Add(this.labelMessage1);
            this.acPanel1.Controls.Add(this.labelNMCPNY);
            this.acPanel1.Controls.Add(this.labelCode);
            this.acPanel1.Controls.Add(this.labelNMCPNYTitle);
            this.acPanel1.Controls.Add(this.labelCodeTitle);
            this.acPanel1.Location = new System.Drawing.Point(22, 12);
            this.acPanel1.Name = "acPanel1";
            this.acPanel1.Size = new System.Drawing.Size(534, 163);
            this.acPanel1.TabIndex = 7;
            // 
            // labelDataCategory
            // 
            this.labelDataCategory.AutoSize = true;
            this.labelDataCategory.Location = new System.Drawing.Point(200, 129);
            this.labelDataCategory.Name = "labelDataCategory";
            this.labelDataCategory.Size = new System.Drawing.Size(1, 19);
            this.labelDataCategory.TabIndex = 21;
            // 
            // labelDataCategoryTitle
            // 
            this.labelDataCategoryTitle.AutoSize = true;
            this.labelDataCategoryTitle.Location = new System.Drawing.Point(82, 129);
            this.labelDataCategoryTitle.Name = "labelDataCategoryTitle";
            this.labelDataCategoryTitle.Size = new System.Drawing.Size(121, 19);
            this.labelDataCategoryTitle.TabIndex = 20;
            this.labelDataCategoryTitle.Text = "データ区分　：";
            // 
            // labelMessage2
            // 
            this.labelMessage2.Location = new System.Drawing.Point(66, 32);
            this.labelMessage2.Name = "labelMessage2";
            this.labelMessage2.Size = new System.Drawing.Size(401, 35);
            this.labelMessage2.TabIndex = 18;
            // 
            // labelMessage1
            // 
            this.labelMessage1.AutoSize = true;
            this.labelMessage1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage1.Location = new System.Drawing.Point(82, 10);
            this.labelMessage1.Name = "labelMessage1";
            this.labelMessage1.Size = new System.Drawing.Size(369, 19);
            this.labelMessage1.TabIndex = 17;
            this.labelMessage1.Text = "指定された装置の伝送データは以下の通りです。";
            // 
            // labelNMCPNY
            // 
            this.labelNMCPNY.Location = new System.Drawing.Point(200, 105);
            this.labelNMCPNY.Name = "labelNMCPNY";
            this.labelNMCPNY.Size = new System.Drawing.Size(291, 19);
            this.labelNMCPNY.TabIndex = 14;
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(200, 81);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(1, 19);
            this.labelCode.TabIndex = 13;
            // 
            // labelNMCPNYTitle
            // 
            this.labelNMCPNYTitle.AutoSize = true;
            this.labelNMCPNYTitle.Location = new System.Drawing.Point(82, 105);
            this.labelNMCPNYTitle.Name = "labelNMCPNYTitle";
            this.labelNMCPNYTitle.Size = new System.Drawing.Size(121, 19);
            this.labelNMCPNYTitle.TabIndex = 10;
            this.labelNMCPNYTitle.Text = "商号　　　　：";
            // 
            // labelCodeTitle
            // 
            this.labelCodeTitle.AutoSize = true;
            this.labelCodeTitle.Location = new System.Drawing.Point(82, 81);
            this.labelCodeTitle.Name = "labelCodeTitle";
            this.labelCodeTitle.Size = new System.Drawing.Size(121, 19);
            this.labelCodeTitle.TabIndex = 9;
            this.labelCodeTitle.Text = "分類コード　：";
            // 
            // ConfirmMasterDataDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(579, 229);
            this.Name = "ConfirmMasterDataDialog";
            this.Load += new System.EventHandler(this.ConfirmMasterDataDialog_Load);
            this.Shown += new System.EventHandler(this.ConfirmMasterDataDialog_Shown);
            this.clientBasePanel.ResumeLayout(false);
            this.acPanel1.ResumeLayout(false);
            this.acPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton buttonStart;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton buttonBack;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACPanel acPanel1;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelDataCategory;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelDataCategoryTitle;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelMessage2;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelMessage1;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelNMCPNY;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelCode;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelNMCPNYTitle;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelCodeTitle;
    }
}
