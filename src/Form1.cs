/*
 * A Windows Forms window with no controls; only its title is set.
 */
namespace Plotter
{
	public class Form1 : System.Windows.Forms.Form
	{
		public Form1()
		{
			this.Text = "Plotter";
		}
	}
}
