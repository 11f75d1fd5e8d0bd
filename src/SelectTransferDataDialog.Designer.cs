using SELROTEC.ACSystem.ACCommon.Windows.Forms;

namespace SELROTEC.ACSystem.Fxn.Client
{
    partial class SelectTransferDataDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAONameTitle = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelMessage2 = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.buttonCancel = new ACButton();
            this.labelAOName = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelNMCPNY = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelCode = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.checkBoxIsFileCheck = new ACCheckBox();
            this.buttonConfirmData = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton();
            this.buttonStartMaking = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton();
            this.driveComboBox = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACDriveComboBox();
            this.messageBarSpade = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACMessageBar();
            this.acLabel3 = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelNMCPNYTitle = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.panelTransferDataInfo = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACPanel();
            this.labelDataCategory = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelDataCategoryTitle = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelDataYM = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelDataYMTitle = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelMessage1 = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelCodeTitle = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelDispCopyDivice = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.clientBasePanel.SuspendLayout();
            this.panelTransferDataInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // clientBasePanel
            // 
            this.clientBasePanel.BackColor = System.Drawing.SystemColors.Info;
            this.clientBasePanel.Controls.Add(this.labelDispCopyDivice);
            this.clientBasePanel.Controls.Add(this.labelMessage2);
            this.clientBasePanel.Controls.Add(this.buttonCancel);
            this.clientBasePanel.Controls.Add(this.checkBoxIsFileCheck);
            this.clientBasePanel.Controls.Add(this.buttonConfirmData);
            this.clientBasePanel.Controls.Add(this.buttonStartMaking);
            this.clientBasePanel.Controls.Add(this.driveComboBox);
            this.clientBasePanel.Controls.Add(this.acLabel3);
            this.clientBasePanel.Controls.Add(this.panelTransferDataInfo);
            this.clientBasePanel.Size = new System.Drawing.Size(604, 369);
            // 
            // labelAONameTitle
            // 
            this.labelAONameTitle.AutoSize = true;
            this.labelAONameTitle.Location = new System.Drawing.Point(39, 62);
            this.labelAONameTitle.Name = "labelAONameTitle";
            this.labelAONameTitle.Size = new System.Drawing.Size(121, 19);
            this.labelAONameTitle.TabIndex = 15;
            this.labelAONameTitle.Text = "事務所名　　：";
            // 
            // labelMessage2
            // 
            this.labelMessage2.AutoSize = true;
            this.labelMessage2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage2.Location = new System.Drawing.Point(25, 258);
            this.labelMessage2.Name = "labelMessage2";
            this.labelMessage2.Size = new System.Drawing.Size(517, 19);
            this.labelMessage2.TabIndex = 15;
            this.labelMessage2.Text = "(｢リムーバブルディスク｣はＵＳＢフラッシュメモリ等を表します。)";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(303, 328);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(89, 25);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelAOName
            // 
            this.labelAOName.AutoSize = true;
            this.labelAOName.Location = new System.Drawing.Point(166, 62);
            this.labelAOName.Name = "labelAOName";
            this.labelAOName.Size = new System.Drawing.Size(1, 19);
            this.labelAOName.TabIndex = 16;
            // 
            // labelNMCPNY
            // 
            this.labelNMCPNY.Location = new System.Drawing.Point(166, 86);
            this.labelNMCPNY.Name = "labelNMCPNY";
            this.labelNMCPNY.Size = new System.Drawing.Size(339, 19);
            this.labelNMCPNY.TabIndex = 14;
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(166, 38);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(1, 19);
            this.labelCode.TabIndex = 13;
            // 
            // checkBoxIsFileCheck
            // 
            this.checkBoxIsFileCheck.AutoSize = true;
            this.checkBoxIsFileCheck.Location = new System.Drawing.Point(24, 289);
            this.checkBoxIsFileCheck.Name = "checkBoxIsFileCheck";
            this.checkBoxIsFileCheck.Size = new System.Drawing.Size(539, 20);
            this.checkBoxIsFileCheck.TabIndex = 13;
            this.checkBoxIsFileCheck.Text = "書き込み後ファイルをチェックする。(処理時間が約２倍かかります。)";
            this.checkBoxIsFileCheck.UseVisualStyleBackColor = true;
            // 
            // buttonConfirmData
            // 
            this.buttonConfirmData.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonConfirmData.Location = new System.Drawing.Point(475, 220);
            this.buttonConfirmData.Name = "buttonConfirmData";
            this.buttonConfirmData.Size = new System.Drawing.Size(104, 25);
            this.buttonConfirmData.TabIndex = 12;
            this.buttonConfirmData.UseVisualStyleBackColor = true;
            this.buttonConfirmData.Click += new System.EventHandler(this.buttonConfirmData_Click);
            // 
            // buttonStartMaking
            // 
            this.buttonStartMaking.Location = new System.Drawing.Point(201, 328);
            this.buttonStartMaking.Name = "buttonStartMaking";
            this.buttonStartMaking.Size = new System.Drawing.Size(89, 25);
            this.buttonStartMaking.TabIndex = 9;
            this.buttonStartMaking.UseVisualStyleBackColor = true;
            this.buttonStartMaking.Click += new System.EventHandler(this.buttonStartMaking_Click);
            // 
            // driveComboBox
            // 
            this.driveComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.driveComboBox.FormattingEnabled = true;
            this.driveComboBox.Location = new System.Drawing.Point(132, 221);
            this.driveComboBox.Name = "driveComboBox";
            this.driveComboBox.Size = new System.Drawing.Size(325, 24);
            this.driveComboBox.TabIndex = 11;
            this.driveComboBox.VisibleDriveType = new SELROTEC.ACLibrary.Windows.Forms.SSDriveVisibleType(true, false, true, true, true);
            // 
            // messageBarSpade
            // 
            this.messageBarSpade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.messageBarSpade.DrillDownBackColor = System.Drawing.SystemColors.Control;
            this.messageBarSpade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.messageBarSpade.ImageType = SELROTEC.ACLibrary.Windows.Forms.SSMessageBarImageType.Information;
            this.messageBarSpade.Location = new System.Drawing.Point(38, 157);
            this.messageBarSpade.Name = "messageBarSpade";
            this.messageBarSpade.Size = new System.Drawing.Size(460, 24);
            this.messageBarSpade.TabIndex = 11;
            this.messageBarSpade.Text = "ＵＳＢフラッシュメモリの利用をお勧めします。";
            this.messageBarSpade.TextVAlign = SELROTEC.ACLibrary.Windows.Forms.SSMessageBarVerticalAlignment.Top;
            this.messageBarSpade.WordWrap = true;
            // 
            // acLabel3
            // 
            this.acLabel3.AutoSize = true;
            this.acLabel3.Location = new System.Drawing.Point(-125, 171);
            this.acLabel3.Name = "acLabel3";
            this.acLabel3.Size = new System.Drawing.Size(105, 19);
            this.acLabel3.TabIndex = 16;
            this.acLabel3.Text = "作成先装置：";
            // 
            // labelNMCPNYTitle
            // 
            this.labelNMCPNYTitle.AutoSize = true;
            this.labelNMCPNYTitle.Location = new System.Drawing.Point(39, 86);
            this.labelNMCPNYTitle.Name = "labelNMCPNYTitle";
            this.labelNMCPNYTitle.Size = new System.Drawing.Size(121, 19);
            this.labelNMCPNYTitle.TabIndex = 10;
            this.labelNMCPNYTitle.Text = "商号　　　　：";
            // 
            // panelTransferDataInfo
            // 
            this.panelTransferDataInfo.BackColor = System.Drawing.SystemColors.Window;
            this.panelTransferDataInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTransferDataInfo.Controls.Add(this.labelDataCategory);
            this.panelTransferDataInfo.Controls.Add(this.labelDataCategoryTitle);
            this.panelTransferDataInfo.Controls.Add(this.labelDataYM);
            this.panelTransferDataInfo.Controls.Add(this.labelDataYMTitle);
            this.panelTransferDataInfo.Controls.Add(this.labelMessage1);
            this.panelTransferDataInfo.Controls.Add(this.labelAOName);
            this.panelTransferDataInfo.Controls.Add(this.labelAONameTitle);
            this.panelTransferDataInfo.Controls.Add(this.labelNMCPNY);
            this.panelTransferDataInfo.Controls.Add(this.labelCode);
            this.panelTransferDataInfo.Controls.Add(this.messageBarSpade);
            this.panelTransferDataInfo.Controls.Add(this.labelNMCPNYTitle);
            this.panelTransferDataInfo.Controls.Add(this.labelCodeTitle);
            this.panelTransferDataInfo.Location = new System.Drawing.Point(21, 12);
            this.panelTransferDataInfo.Name = "panelTransferDataInfo";
            this.panelTransferDataInfo.Size = new System.Drawing.Size(558, 196);
            this.panelTransferDataInfo.TabIndex = 14;
            // 
            // labelDataCategory
            // 
            this.labelDataCategory.AutoSize = true;
            this.labelDataCategory.Location = new System.Drawing.Point(166, 134);
            this.labelDataCategory.Name = "labelDataCategory";
            this.labelDataCategory.Size = new System.Drawing.Size(1, 19);
            this.labelDataCategory.TabIndex = 22;
            // 
            // labelDataCategoryTitle
            // 
            this.labelDataCategoryTitle.AutoSize = true;
            this.labelDataCategoryTitle.Location = new System.Drawing.Point(39, 134);
            this.labelDataCategoryTitle.Name = "labelDataCategoryTitle";
            this.labelDataCategoryTitle.Size = new System.Drawing.Size(121, 19);
            this.labelDataCategoryTitle.TabIndex = 21;
            this.labelDataCategoryTitle.Text = "データ区分　：";
            // 
            // labelDataYM
            // 
            this.labelDataYM.AutoSize = true;
            this.labelDataYM.Location = new System.Drawing.Point(166, 110);
            this.labelDataYM.Name = "labelDataYM";
            this.labelDataYM.Size = new System.Drawing.Size(1, 19);
            this.labelDataYM.TabIndex = 20;
            // 
            // labelDataYMTitle
            // 
            this.labelDataYMTitle.AutoSize = true;
            this.labelDataYMTitle.Location = new System.Drawing.Point(39, 110);
            this.labelDataYMTitle.Name = "labelDataYMTitle";
            this.labelDataYMTitle.Size = new System.Drawing.Size(121, 19);
            this.labelDataYMTitle.TabIndex = 19;
            this.labelDataYMTitle.Text = "データ年月　：";
            // 
            // labelMessage1
            // 
            this.labelMessage1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage1.Location = new System.Drawing.Point(123, 10);
            this.labelMessage1.Name = "labelMessage1";
            this.labelMessage1.Size = new System.Drawing.Size(287, 19);
            this.labelMessage1.TabIndex = 18;
            this.labelMessage1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelCodeTitle
            // 
            this.labelCodeTitle.AutoSize = true;
            this.labelCodeTitle.Location = new System.Drawing.Point(39, 38);
            this.labelCodeTitle.Name = "labelCodeTitle";
            this.labelCodeTitle.Size = new System.Drawing.Size(121, 19);
            this.labelCodeTitle.TabIndex = 9;
            this.labelCodeTitle.Text = "分類コード　：";
            // 
            // labelDispCopyDivice
            // 
            this.labelDispCopyDivice.AutoSize = true;
            this.labelDispCopyDivice.Location = new System.Drawing.Point(21, 224);
            this.labelDispCopyDivice.Name = "labelDispCopyDivice";
            this.labelDispCopyDivice.Size = new System.Drawing.Size(105, 19);
            this.labelDispCopyDivice.TabIndex = 17;
            this.labelDispCopyDivice.Text = "複写先装置：";
            // 
            // SelectTransferDataDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(604, 369);
            this.Name = "SelectTransferDataDialog";
            this.Load += new System.EventHandler(this.SelectTransferDataDialog_Load);
            this.Shown += new System.EventHandler(this.SelectTransferDataDialog_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectTransferDataDialog_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectTransferDataDialog_KeyDown);
            this.ShowData += new System.EventHandler(this.SelectTransferDataDialog_ShowData);
            this.clientBasePanel.ResumeLayout(false);
            this.clientBasePanel.PerformLayout();
            this.panelTransferDataInfo.ResumeLayout(false);
            this.panelTransferDataInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ACCheckBox checkBoxIsFileCheck;
        private ACButton buttonConfirmData;
        private ACButton buttonStartMaking;
        private ACDriveComboBox driveComboBox;
        private ACLabel acLabel3;
        private ACPanel panelTransferDataInfo;
        private ACLabel labelAOName;
        private ACLabel labelAONameTitle;
        private ACLabel labelNMCPNY;
        private ACLabel labelCode;
        private ACMessageBar messageBarSpade;
        private ACLabel labelNMCPNYTitle;
        private ACLabel labelCodeTitle;
        private ACLabel labelDispCopyDivice;
        private ACLabel labelMessage1;
        private ACLabel labelDataCategory;
        private ACLabel labelDataCategoryTitle;
        private ACLabel labelDataYM;
        private ACLabel labelDataYMTitle;
        private ACLabel labelMessage2;
        private ACButton buttonCancel;

    }
}
