using System.Windows.Forms;

namespace SQBConverterGUI
{
    /// <summary>
    /// Modal dialog that shows the progress of a conversion and lets the user cancel it.
    /// </summary>
    internal partial class ProgressDialog : Form
    {
        public ProgressDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// <see cref="T:System.Windows.Forms.Form"/>. Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
