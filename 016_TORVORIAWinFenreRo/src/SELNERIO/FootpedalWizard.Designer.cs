namespace TORVORIA.Win.FenreRo.SELNERIO
{
    partial class FootpedalWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FootpedalWizard));
            this.lblKeypress = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.mmFootPedal = new AxDalsaVo.AxFootpedal();
            this.axUSBFootPedal = new AxVelviRio.AxUSBFootPedal();
            this.axCOMFootPedal = new AxDralaVia.AxCOMFootPedal();
            this.axRS232Footpedal = new AxLannoTo.AxRS232Footpedal();
            ((System.ComponentModel.ISupportInitialize)(this.mmFootPedal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBFootPedal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCOMFootPedal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axRS232Footpedal)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeypress
            // 
            this.lblKeypress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblKeypress.Location = new System.Drawing.Point(10, 36);
            this.lblKeypress.Name = "lblKeypress";
            this.lblKeypress.Size = new System.Drawing.Size(275, 20);
            this.lblKeypress.TabIndex = 0;
            this.lblKeypress.Text = "Please press the rewind pedal";
            this.lblKeypress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(213, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseClick);
            // 
            // mmFootPedal
            // 
            this.mmFootPedal.Enabled = true;
            this.mmFootPedal.Location = new System.Drawing.Point(0, 45);
            this.mmFootPedal.Name = "mmFootPedal";
            this.mmFootPedal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mmFootPedal.OcxState")));
            this.mmFootPedal.Size = new System.Drawing.Size(138, 46);
            this.mmFootPedal.TabIndex = 2;
            this.mmFootPedal.Visible = false;
            this.mmFootPedal.ButtonUp += new AxDalsaVo.__Footpedal_ButtonUpEventHandler(this.footpedalWizard_KeyUp);
            this.mmFootPedal.ButtonDown += new AxDalsaVo.__Footpedal_ButtonDownEventHandler(this.footpedalWizard_KeyDown);
            // 
            // axUSBFootPedal
            // 
            this.axUSBFootPedal.Enabled = true;
            this.axUSBFootPedal.Location = new System.Drawing.Point(18, 48);
            this.axUSBFootPedal.Name = "axUSBFootPedal";
            this.axUSBFootPedal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axUSBFootPedal.OcxState")));
            this.axUSBFootPedal.Size = new System.Drawing.Size(126, 46);
            this.axUSBFootPedal.TabIndex = 3;
            // 
            // axCOMFootPedal
            // 
            this.axCOMFootPedal.Enabled = true;
            this.axCOMFootPedal.Location = new System.Drawing.Point(36, 45);
            this.axCOMFootPedal.Name = "axCOMFootPedal";
            this.axCOMFootPedal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCOMFootPedal.OcxState")));
            this.axCOMFootPedal.Size = new System.Drawing.Size(126, 46);
            this.axCOMFootPedal.TabIndex = 4;
            // 
            // axRS232Footpedal
            // 
            this.axRS232Footpedal.Enabled = true;
            this.axRS232Footpedal.Location = new System.Drawing.Point(54, 48);
            this.axRS232Footpedal.Name = "axRS232Footpedal";
            this.axRS232Footpedal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axRS232Footpedal.OcxState")));
            this.axRS232Footpedal.Size = new System.Drawing.Size(128, 46);
            this.axRS232Footpedal.TabIndex = 5;
            // 
            // FootpedalWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 94);
            this.ControlBox = false;
            this.Controls.Add(this.lblKeypress);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.axRS232Footpedal);
            this.Controls.Add(this.axCOMFootPedal);
            this.Controls.Add(this.axUSBFootPedal);
            this.Controls.Add(this.mmFootPedal);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(310, 110);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(310, 110);
            this.Name = "FootpedalWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FootpedalWizard_Load);
            this.VisibleChanged += new System.EventHandler(this.FootpedalWizard_VisibleChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FootpedalWizard_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FootpedalWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mmFootPedal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBFootPedal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCOMFootPedal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axRS232Footpedal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblKeypress;
        private System.Windows.Forms.Button btnCancel;
        private AxDalsaVo.AxFootpedal mmFootPedal;
        private AxVelviRio.AxUSBFootPedal axUSBFootPedal;
        private AxDralaVia.AxCOMFootPedal axCOMFootPedal;
        private AxLannoTo.AxRS232Footpedal axRS232Footpedal;


    }
}
