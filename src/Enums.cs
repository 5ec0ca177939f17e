/*
 * Declares the exam, question and instruction kinds; members have no set numbers, so they count up
 * from zero in declaration order.
 */
namespace ExamEngine.CALDENIA
{
    public enum ExamType {
        Flash,
        Preset
    }

    public enum QuestionType
    {
        MC,
        DandD,
        FillBlank
    }

    public enum InstructionType {
        Flash,
        MultipleChoise,
        DragandDrop,
        ExamSelection,
        Results,
        ReviewQuestions,
        User
    }

}
