/*
 * Declares a delegate type, nested in the form, for methods taking no arguments and returning
 * nothing.
 */
using System.Windows.Forms;
namespace DWL5000_Graphical_Display
{
	public partial class DualbubbleForm : Form
	{
		internal delegate void update_button_Delegate();
	}
}
