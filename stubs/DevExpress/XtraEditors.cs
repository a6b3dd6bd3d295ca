// Stand-in for the three DevExpress XtraEditors controls that DaltaRa's forms use; no registry
// serves DevExpress, so each sits on the WinForms control that does the same work.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A multi-line text field.</summary>
    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            Properties = new MemoEditProperties(this);
        }

        /// <summary>The designer brackets its settings with BeginInit and EndInit.</summary>
        public MemoEditProperties Properties { get; }
    }

    public class MemoEditProperties : ISupportInitialize
    {
        private readonly Control owner;

        internal MemoEditProperties(Control owner)
        {
            this.owner = owner;
        }

        public void BeginInit()
        {
            owner.SuspendLayout();
        }

        public void EndInit()
        {
            owner.ResumeLayout();
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class SimpleButton : Button
    {
    }
}
