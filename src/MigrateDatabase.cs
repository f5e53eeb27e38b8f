using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	public partial class MigrateDatabase : Form
	{
	}
}
