#pragma warning disable CS8044, IDE1006, IDE0051, IDE0060, CS0168
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;
using System.Xml.Serialization;
using Microsoft.Win32;
using static HyDrawControls.cLogger;



using Microsoft.VisualBasic;

using HyDrawSystem.Utilities;

using HyDrawControls;





namespace FenroVel
{
    public partial class DisplayPropertyCtl : UserControl
    {
    }
}
