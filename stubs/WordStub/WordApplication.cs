// Stand-in for Microsoft Word, which cannot run on this machine. It carries Word's ProgId, so
// Interaction.CreateObject("Word.Application") makes it under Mono, and it has only the members
// that ExamEngine.CALDENIA.WordAuto calls. It builds the document's text from those calls and,
// when the document is shown, writes it to ExamEngineWord.txt in the temporary folder.
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace WordStub
{
    [ProgId("Word.Application")]
    public class Application
    {
        private readonly StringBuilder _Text = new StringBuilder();

        public Application()
        {
            Documents = new Documents(_Text);
            Selection = new Selection(_Text);
        }

        public Documents Documents { get; private set; }

        public Selection Selection { get; private set; }

        public bool Visible
        {
            set
            {
                if (value)
                    File.WriteAllText(Path.Combine(Path.GetTempPath(), "ExamEngineWord.txt"), _Text.ToString());
            }
        }
    }

    public class Documents
    {
        private readonly StringBuilder _Text;

        internal Documents(StringBuilder text)
        {
            _Text = text;
        }

        // A new document starts empty; this stand-in holds one document at a time.
        public void Add()
        {
            _Text.Clear();
        }
    }

    public class Selection
    {
        private readonly StringBuilder _Text;

        internal Selection(StringBuilder text)
        {
            _Text = text;
        }

        public void TypeText(string text)
        {
            _Text.Append(text);
        }

        public void TypeParagraph()
        {
            _Text.AppendLine();
        }
    }
}
