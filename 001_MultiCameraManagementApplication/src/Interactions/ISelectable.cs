namespace MultiCameraManagementApplication.Interactions
{
    /// <summary> 選択インタフェース </summary>
    public interface ISelectable
    {
        /// <summary> 選択状態 </summary>
        bool IsSelected { get; set; }
    }
}
