namespace Nova.LCT.ChipVersionManager
{
    partial class Form_ChipVersion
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
            this.crystalButton_Cancel = new Nova.Control.CrystalButton();
            this.crystalButton_Confirm = new Nova.Control.CrystalButton();
            this.DataGridView_ChipVersion = new System.Windows.Forms.DataGridView();
            this.richTextBox_VerDescription = new System.Windows.Forms.RichTextBox();
            this.label_VersionDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_ChipVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // crystalButton_Cancel
            // 
            this.crystalButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_Cancel.AutoEllipsis = true;
            this.crystalButton_Cancel.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Cancel.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Cancel.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Cancel.ButtonCornorRadius = 5;
            this.crystalButton_Cancel.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Cancel.ButtonSelectedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.crystalButton_Cancel.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Cancel.IsButtonFoucs = false;
            this.crystalButton_Cancel.Location = new System.Drawing.Point(393, 439);
            this.crystalButton_Cancel.Name = "crystalButton_Cancel";
            this.crystalButton_Cancel.Size = new System.Drawing.Size(80, 30);
            this.crystalButton_Cancel.TabIndex = 268;
            this.crystalButton_Cancel.Text = "取消";
            this.crystalButton_Cancel.Transparency = 50;
            this.crystalButton_Cancel.UseVisualStyleBackColor = false;
            // 
            // crystalButton_Confirm
            // 
            this.crystalButton_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalButton_Confirm.AutoEllipsis = true;
            this.crystalButton_Confirm.BackColor = System.Drawing.Color.DodgerBlue;
            this.crystalButton_Confirm.BottonActivatedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Confirm.ButtonBusyBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Confirm.ButtonClickColor = System.Drawing.Color.Green;
            this.crystalButton_Confirm.ButtonCornorRadius = 5;
            this.crystalButton_Confirm.ButtonFreeBorderColor = System.Drawing.Color.DimGray;
            this.crystalButton_Confirm.ButtonSelectedColor = System.Drawing.Color.LimeGreen;
            this.crystalButton_Confirm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.crystalButton_Confirm.ForeColor = System.Drawing.Color.Black;
            this.crystalButton_Confirm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.crystalButton_Confirm.IsButtonFoucs = false;
            this.crystalButton_Confirm.Location = new System.Drawing.Point(295, 439);
            this.crystalButton_Confirm.Name = "crystalButton_Confirm";
            this.crystalButton_Confirm.Size = new System.Drawing.Size(80, 30);
            this.crystalButton_Confirm.TabIndex = 267;
            this.crystalButton_Confirm.Text = "确定";
            this.crystalButton_Confirm.Transparency = 50;
            this.crystalButton_Confirm.UseVisualStyleBackColor = false;
            this.crystalButton_Confirm.Click += new System.EventHandler(this.crystalButton_Confirm_Click);
            // 
            // DataGridView_ChipVersion
            // 
            this.DataGridView_ChipVersion.AllowUserToAddRows = false;
            this.DataGridView_ChipVersion.AllowUserToDeleteRows = false;
            this.DataGridView_ChipVersion.AllowUserToResizeColumns = false;
            this.DataGridView_ChipVersion.AllowUserToResizeRows = false;
            this.DataGridView_ChipVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridView_ChipVersion.BackgroundColor = System.Drawing.Color.White;
            this.DataGridView_ChipVersion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_ChipVersion.Location = new System.Drawing.Point(12, 12);
            this.DataGridView_ChipVersion.MultiSelect = false;
            this.DataGridView_ChipVersion.Name = "DataGridView_ChipVersion";
            this.DataGridView_ChipVersion.RowHeadersVisible = false;
            this.DataGridView_ChipVersion.RowTemplate.Height = 50;
            this.DataGridView_ChipVersion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataGridView_ChipVersion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_ChipVersion.Size = new System.Drawing.Size(460, 228);
            this.DataGridView_ChipVersion.TabIndex = 269;
            // 
            // richTextBox_VerDescription
            // 
            this.richTextBox_VerDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_VerDescription.Location = new System.Drawing.Point(12, 284);
            this.richTextBox_VerDescription.Name = "richTextBox_VerDescription";
            this.richTextBox_VerDescription.ReadOnly = true;
            this.richTextBox_VerDescription.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_VerDescription.Size = new System.Drawing.Size(460, 140);
            this.richTextBox_VerDescription.TabIndex = 270;
            this.richTextBox_VerDescription.Text = "";
            // 
            // label_VersionDescription
            // 
            this.label_VersionDescription.AutoEllipsis = true;
            this.label_VersionDescription.Location = new System.Drawing.Point(10, 261);
            this.label_VersionDescription.Name = "label_VersionDescription";
            this.label_VersionDescription.Size = new System.Drawing.Size(421, 20);
            this.label_VersionDescription.TabIndex = 414;
            this.label_VersionDescription.Text = "驱动版本描述";
            this.label_VersionDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form_ChipVersion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(484, 481);
            this.Controls.Add(this.label_VersionDescription);
            this.Controls.Add(this.richTextBox_VerDescription);
            this.Controls.Add(this.DataGridView_ChipVersion);
            this.Controls.Add(this.crystalButton_Cancel);
            this.Controls.Add(this.crystalButton_Confirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_ChipVersion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "驱动版本";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_ChipVersion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Nova.Control.CrystalButton crystalButton_Cancel;
        private Nova.Control.CrystalButton crystalButton_Confirm;
        protected internal System.Windows.Forms.DataGridView DataGridView_ChipVersion;
        private System.Windows.Forms.RichTextBox richTextBox_VerDescription;
        private System.Windows.Forms.Label label_VersionDescription;
    }
}
