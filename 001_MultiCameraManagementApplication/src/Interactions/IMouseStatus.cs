namespace MultiCameraManagementApplication.Interactions
{
    /// <summary>
    /// マウス状態
    /// </summary>
    public interface IMouseStatus
    {
        /// <summary> ポインターが上にあるか</summary>
        bool IsMouseDirectlyOver { get; }

        /// <summary> チェックボックス上にあるか</summary>
        bool IsCursorInCheckBox { get;}
    }

}
