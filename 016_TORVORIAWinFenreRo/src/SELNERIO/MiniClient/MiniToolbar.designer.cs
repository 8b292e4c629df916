namespace TORVORIA.Win.FenreRo.SELNERIO.MiniClient
{
    partial class MiniToolbar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utmMini");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Associate Dictation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play Dictation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload Document");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hold_Dictation");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Work Type Label");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("MRN Label");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Associate Dictation");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play Dictation");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload Document");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("MainLabel");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Work Type Label");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("MRN Label");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hold_Dictation");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_Red");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_Blue");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_Green");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_Yellow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_NoFlag");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_Red");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_Blue");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_Green");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_Yellow");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hold_NoFlag");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiniToolbar));
            this.utmMini = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.MiniToolbar_Fill_Panel = new System.Windows.Forms.Panel();
            this._MiniToolbar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MiniToolbar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MiniToolbar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MiniToolbar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.utmMini)).BeginInit();
            this.SuspendLayout();
            // 
            // utmMini
            // 
            this.utmMini.DesignerFlags = 1;
            this.utmMini.DockWithinContainer = this;
            this.utmMini.DockWithinContainerBaseType = typeof(TORVORIA.BusinessRules.BaseClasses.WinFormBase);
            this.utmMini.ShowFullMenusDelay = 500;
            this.utmMini.ShowQuickCustomizeButton = false;
            this.utmMini.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool1,
            labelTool1,
            labelTool2});
            ultraToolbar1.Text = "utmMini";
            this.utmMini.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.utmMini.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            appearance1.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.filesystem_16;
            buttonTool5.SharedPropsInternal.Caption = "Work Queue";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            appearance2.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.play_16;
            buttonTool6.SharedPropsInternal.Caption = "Play Dictation";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            appearance3.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.check_16;
            buttonTool7.SharedPropsInternal.Caption = "Finish Dictation";
            buttonTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool3.SharedPropsInternal.Caption = "<Label>";
            labelTool4.SharedPropsInternal.Caption = "<Work Type>";
            labelTool5.SharedPropsInternal.Caption = "<MRN>";
            popupMenuTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            appearance5.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.wait_16;
            popupMenuTool3.SharedPropsInternal.Caption = "Hold Dictation";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12});
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            appearance4.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.flag_red;
            buttonTool4.SharedPropsInternal.Caption = "Hold and Flag Red";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            appearance6.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.flag_blue;
            buttonTool13.SharedPropsInternal.Caption = "Hold and Flag Blue";
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            appearance7.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.flag_green;
            buttonTool14.SharedPropsInternal.Caption = "Hold and Flag Green";
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            appearance8.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.flag_yellow;
            buttonTool15.SharedPropsInternal.Caption = "Hold and Flag Yellow";
            buttonTool16.SharedPropsInternal.Caption = "Hold and Don\'t Flag";
            this.utmMini.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            labelTool3,
            labelTool4,
            labelTool5,
            popupMenuTool3,
            buttonTool4,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            this.utmMini.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmMini_ToolClick);
            // 
            // MiniToolbar_Fill_Panel
            // 
            this.MiniToolbar_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.MiniToolbar_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MiniToolbar_Fill_Panel.Location = new System.Drawing.Point(0, 28);
            this.MiniToolbar_Fill_Panel.Name = "MiniToolbar_Fill_Panel";
            this.MiniToolbar_Fill_Panel.Size = new System.Drawing.Size(688, 0);
            this.MiniToolbar_Fill_Panel.TabIndex = 0;
            // 
            // _MiniToolbar_Toolbars_Dock_Area_Left
            // 
            this._MiniToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MiniToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MiniToolbar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MiniToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MiniToolbar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._MiniToolbar_Toolbars_Dock_Area_Left.Name = "_MiniToolbar_Toolbars_Dock_Area_Left";
            this._MiniToolbar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._MiniToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmMini;
            // 
            // _MiniToolbar_Toolbars_Dock_Area_Right
            // 
            this._MiniToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MiniToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MiniToolbar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MiniToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MiniToolbar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(688, 28);
            this._MiniToolbar_Toolbars_Dock_Area_Right.Name = "_MiniToolbar_Toolbars_Dock_Area_Right";
            this._MiniToolbar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._MiniToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmMini;
            // 
            // _MiniToolbar_Toolbars_Dock_Area_Top
            // 
            this._MiniToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MiniToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MiniToolbar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MiniToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MiniToolbar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MiniToolbar_Toolbars_Dock_Area_Top.Name = "_MiniToolbar_Toolbars_Dock_Area_Top";
            this._MiniToolbar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(688, 28);
            this._MiniToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmMini;
            // 
            // _MiniToolbar_Toolbars_Dock_Area_Bottom
            // 
            this._MiniToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MiniToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MiniToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MiniToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MiniToolbar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._MiniToolbar_Toolbars_Dock_Area_Bottom.Name = "_MiniToolbar_Toolbars_Dock_Area_Bottom";
            this._MiniToolbar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(688, 0);
            this._MiniToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmMini;
            // 
            // MiniToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 25);
            this.Controls.Add(this.MiniToolbar_Fill_Panel);
            this.Controls.Add(this._MiniToolbar_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MiniToolbar_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MiniToolbar_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._MiniToolbar_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MiniToolbar";
            this.Text = "FenreRo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MiniToolbar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.utmMini)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmMini;
        private System.Windows.Forms.Panel MiniToolbar_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MiniToolbar_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MiniToolbar_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MiniToolbar_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MiniToolbar_Toolbars_Dock_Area_Bottom;
    }
}
