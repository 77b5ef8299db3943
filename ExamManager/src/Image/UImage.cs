namespace ExamManager.Image
{
    /// <summary>
    /// The image box that StudentManager's frmStudentEdit names under this part is DeclarationManager's
    /// DeclarationManager.Image.UImage, with all its members.
    /// </summary>
    public class UImage : DeclarationManager.Image.UImage
    {
    }
}
