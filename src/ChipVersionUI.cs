namespace Nova.LCT.ChipVersionManager
{
    /// <summary>
    /// 驱动芯片版本信息（对应UI的数据源类）
    /// </summary>
    public class ChipVersionUI
    {
        /// <summary>
        /// 是否已选中
        /// </summary>
        public bool IsChecked { get; set; }
        /// <summary>
        /// 驱动芯片版本
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 主版本号
        /// </summary>
        public int MainVersion { get; set; }

        /// <summary>
        /// B版本号
        /// </summary>
        public int BVersion { get; set; }

        /// <summary>
        /// C版本号
        /// </summary>
        public int CVersion { get; set; }

        /// <summary>
        /// 驱动芯片型号码
        /// </summary>
        public int ChipCode { get; set; }

        /// <summary>
        /// Returns a field-by-field copy. The form keeps and edits only its own copies, so ticking
        /// rows never changes the caller's objects; the choice is read back through
        /// GetCheckedChipVersion after confirming.
        /// </summary>
        public ChipVersionUI Clone()
        {
            return new ChipVersionUI()
            {
                IsChecked = this.IsChecked,
                Version = this.Version,
                Description = this.Description,
                MainVersion = this.MainVersion,
                BVersion = this.BVersion,
                CVersion = this.CVersion,
                ChipCode = this.ChipCode
            };
        }
    }
}
