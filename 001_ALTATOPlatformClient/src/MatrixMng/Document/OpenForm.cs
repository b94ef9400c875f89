namespace ALTATO.PlatformClient.MatrixMng.Document
{
    /// <summary>
    /// The module windows the main window opens, by their slot in InitializaClientPara.isOpen
    /// and their caption key [MainCaption] Caption(slot + 1).
    /// </summary>
    public enum OpenForm
    {
        PreviewForm = 0,
        PlayBackForm = 1,
        MapForm = 2,
        MatrixForm = 3,
        NoteForm = 4,
        ClientConfigForm = 5,
        EquipManageForm = 6,
        AdminManageForm = 7,
        AlertManageForm = 8,
        MapManageForm = 9
    }
}
