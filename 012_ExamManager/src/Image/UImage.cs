namespace ExamManager.Image
{
    /// <summary>
    /// The image box that 034's frmStudentEdit names under this part is 011's
    /// DeclarationManager.Image.UImage, with all its members.
    /// </summary>
    public class UImage : DeclarationManager.Image.UImage
    {
    }
}
