namespace DeclarationManager.Image
{
    /// <summary>
    /// The kinds of record that UImage stores images for (its TypeObject); StudentManager's frmStudent
    /// sets Student.
    /// </summary>
    public enum eTypeObject
    {
        Student = 1
    }
}
