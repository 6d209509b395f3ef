namespace MultiCameraManagementApplication.Interactions
{
    /// <summary>
    /// DataGrid 全選択要求クラス
    /// </summary>
    public class AllSelectionRequest
    {
        /// <summary>
        /// DataGrid 全選択要求クラス コンストラクタ
        /// </summary>
        /// <param name="isSelect">全て選択する場合true、全て解除する場合false</param>
        public AllSelectionRequest(bool isSelect)
        {
            IsSelect = isSelect;
        }

        /// <summary>
        /// 全て選択する場合true、全て解除する場合false
        /// </summary>
        public bool IsSelect { get; }
    }
}
