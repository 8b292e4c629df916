/*
 * A dialog that asks for a rejection reason. Setting DialogResult closes it when it is shown with
 * ShowDialog: Reject closes it with OK only if text was entered, and Cancel closes it with Cancel.
 * The caller then reads RejectionReason.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    public partial class RejectForm : Form
    {
        public string RejectionReason
        {
            get
            {
                return txtBoxRejectionReason.Text;
            }
        }

        public RejectForm()
        {
            InitializeComponent();
        }

        private void btnRejectDictation_Click(object sender, EventArgs e)
        {
            // If the box is empty, it turns orange and the dialog stays open. The designer caps
            // the reason at 100 characters.
            if(txtBoxRejectionReason.Text=="" || txtBoxRejectionReason.Text==null)
            {
                txtBoxRejectionReason.BackColor = Color.Orange;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancelRejectDictation_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
