using System;
using System.Windows.Forms;

namespace ExamEngine.CALDENIA
{
    public partial class frmInstructionsPopup : Form
    {
        private InstructionType _Instruction;

        public InstructionType Instruction
        {
            get
            {
                return _Instruction;
            }
            set
            {
                _Instruction = value;
            }
        }

        public frmInstructionsPopup()
        {
            InitializeComponent();
        }

        private void frmInstructionsPopup_Load(object sender, EventArgs e)
        {
            switch (_Instruction)
            {
                case InstructionType.MultipleChoise:
                    lblInstruction.Text = "Read the question and tick every option that answers it; some questions have more than one correct answer. Your answers are kept when you move to another question.";
                    break;
                case InstructionType.DragandDrop:
                    lblInstruction.Text = "Drag each item into the box of the heading it belongs to. To take an item back, select it, right-click and choose Remove.";
                    break;
                case InstructionType.Flash:
                    lblInstruction.Text = "Read the card, then tick Show Answer to see its answer and explanation. Use Previous and Next to move between the cards.";
                    break;
                default:
                    lblInstruction.Text = "Use Previous and Next to move between the questions, tick Review Item to mark a question for review, and click End to finish the exam and see your results.";
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
