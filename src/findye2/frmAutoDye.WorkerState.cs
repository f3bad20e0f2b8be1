using findye2.Properties;
using System.Drawing;

namespace findye2
{
    public partial class frmAutoDye
    {
        private sealed partial class WorkerState
        {
            /// <summary>
            /// Takes the run's settings from the window, on its thread, and saves the target colour.
            /// </summary>
            public void ReadSettings()
            {
                StepCount = Owner.cheLimited.Checked ? (int)Owner.nUpDownTime.Value : int.MaxValue;
                ColorIndex = Owner.radRed.Checked ? 0 : Owner.radOrange.Checked ? 1 : 2;
                TargetColor = Color.FromArgb((int)Owner.rgbInput.numRed.Value, (int)Owner.rgbInput.numGreen.Value, (int)Owner.rgbInput.numBlue.Value);
                Tolerance = Owner.pnlDone.Width;
                Settings.Default.auto_r = TargetColor.R;
                Settings.Default.auto_g = TargetColor.G;
                Settings.Default.auto_b = TargetColor.B;
                Settings.Default.Save();
            }
        }
    }
}
