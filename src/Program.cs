/*
 * Runs Form1 in the Windows Forms message loop from a single-threaded apartment entry point.
 */
namespace Serial_Comm {
	internal static class Program {
		[global::System.STAThread]
		private static void Main() {
			global::System.Windows.Forms.Application.Run(new global::Serial_Comm.Form1());
		}
	}
}
