// Stand-in for the Infragistics Windows Forms controls, built on stock Windows Forms:
// UltraLabel (a Label), UltraButton (a Button, so an IButtonControl) and UltraGroupBox (a GroupBox).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, HeaderSolid }
    public enum GroupBoxCaptionAlignment { Default, Near }

    public class UltraLabel : Label
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Attach(ref appearance, value, OnAppearanceChanged); }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            appearance.ApplyTo(this);
            TextAlign = appearance.ToContentAlignment(TextAlign);
            System.Drawing.Image image = appearance.Image as System.Drawing.Image;
            if (image != null)
                Image = image;
        }
    }

    public class UltraButton : Button
    {
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance appearance;
        private Appearance headerAppearance;

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Attach(ref appearance, value, OnAppearanceChanged); }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            appearance.ApplyTo(this);
        }

        /// <summary>Kept only: a stock group box draws its caption in the colour its children inherit.</summary>
        public Appearance HeaderAppearance
        {
            get { return headerAppearance ?? (headerAppearance = new Appearance()); }
        }

        public GroupBoxBorderStyle BorderStyle { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public bool SupportThemes { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
