/*
 * Entry point that turns on visual styles and runs the main window's message loop on an STA
 * thread.
 */
using System;
using System.Windows.Forms;

namespace SyriLio
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Main_Form());
		}
	}
}
