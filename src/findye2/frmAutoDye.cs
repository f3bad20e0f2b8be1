using AutoTrade.Support;
using System.Drawing;
using System.Media;
using System.Resources;
using System.Windows.Forms;

namespace findye2
{
    public partial class frmAutoDye : Form
    {
        private string[] partNames = new string[7] { EmbeddedResources.GetString(0x27b), EmbeddedResources.GetString(0x280), EmbeddedResources.GetString(0x285), EmbeddedResources.GetString(0x28a), EmbeddedResources.GetString(0x28f), EmbeddedResources.GetString(0x294), EmbeddedResources.GetString(0x299) };
        /// <summary>
        /// 当前选择的染色部位
        /// </summary>
        private PartIndex part = PartIndex.Upper;
        /// <summary>
        /// 每个部位的点击位置
        /// </summary>
        private Point[] partPoints = new Point[7] { new Point(144, 81), new Point(142, 131), new Point(145, 177), new Point(190, 130), new Point(100, 125), new Point(150, 230), new Point(190, 180) };
        private int times = 8;
        private int colorType = 0;
        /// <summary>
        /// Stays true while Load restores the controls, so their change handlers do not write
        /// settings back.
        /// </summary>
        private bool isNeedLoadDb = true;
        private KeyboardHook hook = new KeyboardHook();
        public System.Drawing.Point downPoint = System.Drawing.Point.Empty;

        private sealed partial class WorkerState
        {
            public int StepCount;
            public int ColorIndex;
            public Color TargetColor;
            /// <summary>
            /// Each channel difference must be at most this, so 0 matches the exact colour only.
            /// </summary>
            public int Tolerance;
            public frmAutoDye Owner;
        }

        /// <summary>
        /// Values index partPoints and partNames and are saved as auto_part, so renumbering breaks
        /// both arrays and stored settings.
        /// </summary>
        private enum PartIndex
        {
            Upper = 0,
            Mid = 1,
            Lower = 2,
            Right = 3,
            Left = 4,
            Bottom = 5,
            RightLower = 6,
        }
    }
}
