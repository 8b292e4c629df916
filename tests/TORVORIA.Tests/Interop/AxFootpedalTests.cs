using System.Windows.Forms;
using AxDalsaVo;
using Xunit;

namespace TORVORIA.Tests.Interop
{
    /// <summary>
    /// The foot pedal of the transcription client (016 AnyModalEdit and FootpedalWizard): the pedal
    /// control sits on a form and its ButtonDown/ButtonUp reach the form's handlers. No pedal OCX is
    /// registered here, so the events are fed in where the control's connection point would call.
    /// </summary>
    public class AxFootpedalTests
    {
        [Fact]
        public void PedalOnAFormRaisesButtonDownAndButtonUpToItsHandlers()
        {
            using (Form form = new Form())
            {
                AxFootpedal pedal = new AxFootpedal();
                ((System.ComponentModel.ISupportInitialize)pedal).BeginInit();
                pedal.Visible = false;
                form.Controls.Add(pedal);
                ((System.ComponentModel.ISupportInitialize)pedal).EndInit();
                form.Show();
                Application.DoEvents();

                object sender = null;
                short down = 0, up = 0;
                pedal.ButtonDown += delegate(object s, __Footpedal_ButtonDownEvent e) { sender = s; down = e.button; e.button = 9; };
                pedal.ButtonUp += delegate(object s, __Footpedal_ButtonUpEvent e) { up = e.button; };

                AxFootpedalEventMulticaster sink = new AxFootpedalEventMulticaster(pedal);
                short button = 2;
                sink.ButtonDown(ref button);
                Assert.Same(pedal, sender);
                Assert.Equal(2, down);
                Assert.Equal(9, button); // the handler's value goes back to the control
                button = 3;
                sink.ButtonUp(ref button);
                Assert.Equal(3, up);

                // Without the control, starting the pedal reports that no pedal is attached.
                Assert.False(pedal.StartFootpedal());
            }
        }
    }
}
