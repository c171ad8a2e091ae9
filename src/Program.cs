/*
 * Runs the Windows Forms message loop with one Form1 window.
 */
using System;
using System.Windows.Forms;

namespace CoA_Builder {
	static class Program {
		[STAThread]
		static void Main() {
			Application.Run(new Form1());
		}
	}
}
