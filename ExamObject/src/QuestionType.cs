/*
 * Declares an empty QuestionType class with only a parameterless constructor.
 */
namespace ExamObject
{
    public class QuestionType
    {

        public QuestionType()
        {
           
        }

    }
}
