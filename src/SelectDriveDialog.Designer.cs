namespace SELROTEC.ACSystem.Fxn.Client
{
    partial class SelectDriveDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMessage = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.labelDispCopyDivice = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel();
            this.driveComboBox = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACDriveComboBox();
            this.buttonOK = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton();
            this.buttonCancel = new SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton();
            this.clientBasePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // clientBasePanel
            // 
            this.clientBasePanel.BackColor = System.Drawing.SystemColors.Info;
            this.clientBasePanel.Controls.Add(this.labelMessage);
            this.clientBasePanel.Controls.Add(this.labelDispCopyDivice);
            this.clientBasePanel.Controls.Add(this.driveComboBox);
            this.clientBasePanel.Controls.Add(this.buttonOK);
            this.clientBasePanel.Controls.Add(this.buttonCancel);
            this.clientBasePanel.Size = new System.Drawing.Size(484, 221);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(21, 15);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(442, 100);
            this.labelMessage.TabIndex = 0;
            // 
            // labelDispCopyDivice
            // 
            this.labelDispCopyDivice.AutoSize = true;
            this.labelDispCopyDivice.Location = new System.Drawing.Point(21, 133);
            this.labelDispCopyDivice.Name = "labelDispCopyDivice";
            this.labelDispCopyDivice.Size = new System.Drawing.Size(105, 19);
            this.labelDispCopyDivice.TabIndex = 1;
            this.labelDispCopyDivice.Text = "作成先装置：";
            // 
            // driveComboBox
            // 
            this.driveComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.driveComboBox.FormattingEnabled = true;
            this.driveComboBox.Location = new System.Drawing.Point(132, 130);
            this.driveComboBox.Name = "driveComboBox";
            this.driveComboBox.Size = new System.Drawing.Size(325, 24);
            this.driveComboBox.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(140, 180);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(89, 25);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(255, 180);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(89, 25);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SelectDriveDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 221);
            this.Name = "SelectDriveDialog";
            this.Load += new System.EventHandler(this.SelectDriveDialog_Load);
            this.clientBasePanel.ResumeLayout(false);
            this.clientBasePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelMessage;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACLabel labelDispCopyDivice;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACDriveComboBox driveComboBox;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton buttonOK;
        private SELROTEC.ACSystem.ACCommon.Windows.Forms.ACButton buttonCancel;
    }
}
