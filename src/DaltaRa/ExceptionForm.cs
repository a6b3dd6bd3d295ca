/*
 * Displays an error's message and stack trace in two memo boxes, which the second constructor
 * fills. The Close button only closes the form.
 */
using System;
using System.Windows.Forms;

namespace DaltaRa
{
    public partial class ExceptionForm : Form
    {
        public ExceptionForm()
        {
            InitializeComponent();
        }

        public ExceptionForm(string Message, string StackTrace)
        {
            InitializeComponent();

            memoMessage.Text = Message;
            memoStackTrace.Text = StackTrace;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }        
    }
}
