namespace TORVORIA.Win.FenreRo.SELNERIO
{
    partial class RejectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnRejectDictation;
        private System.Windows.Forms.Button btnCancelRejectDictation;
        private System.Windows.Forms.TextBox txtBoxRejectionReason;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRejectDictation = new System.Windows.Forms.Button();
            this.btnCancelRejectDictation = new System.Windows.Forms.Button();
            this.txtBoxRejectionReason = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnRejectDictation
            // 
            this.btnRejectDictation.Location = new System.Drawing.Point(41, 54);
            this.btnRejectDictation.Name = "btnRejectDictation";
            this.btnRejectDictation.Size = new System.Drawing.Size(93, 23);
            this.btnRejectDictation.TabIndex = 2;
            this.btnRejectDictation.Text = "Reject Dictation";
            this.btnRejectDictation.UseVisualStyleBackColor = true;
            this.btnRejectDictation.Click += new System.EventHandler(this.btnRejectDictation_Click);
            // 
            // btnCancelRejectDictation
            // 
            this.btnCancelRejectDictation.Location = new System.Drawing.Point(140, 54);
            this.btnCancelRejectDictation.Name = "btnCancelRejectDictation";
            this.btnCancelRejectDictation.Size = new System.Drawing.Size(93, 23);
            this.btnCancelRejectDictation.TabIndex = 3;
            this.btnCancelRejectDictation.Text = "Cancel";
            this.btnCancelRejectDictation.UseVisualStyleBackColor = true;
            this.btnCancelRejectDictation.Click += new System.EventHandler(this.btnCancelRejectDictation_Click);
            // 
            // txtBoxRejectionReason
            // 
            this.txtBoxRejectionReason.Location = new System.Drawing.Point(41, 28);
            this.txtBoxRejectionReason.MaxLength = 100;
            this.txtBoxRejectionReason.Name = "txtBoxRejectionReason";
            this.txtBoxRejectionReason.Size = new System.Drawing.Size(192, 20);
            this.txtBoxRejectionReason.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Reason for Rejection:";
            // 
            // RejectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 89);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBoxRejectionReason);
            this.Controls.Add(this.btnCancelRejectDictation);
            this.Controls.Add(this.btnRejectDictation);
            this.Name = "RejectForm";
            this.Text = "Reject Dictation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
