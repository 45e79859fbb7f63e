/*
 * Starts a Python sensor stub as a child process and drives the real Form1 through its buttons and
 * port list, so that tests can run the program against that stub. StandIn collects the stub's
 * printed lines from a background output event under a lock. Ui pumps the message loop, either
 * through its own Until loop or through the form's own loops, so that its 50 ms timer can close
 * message boxes and run the test's Step. Tests run one at a time because both classes share the
 * open-forms list and the single link name.
 */
using System.Linq;

[assembly: global::Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Serial_Comm.Tests {
	/// <summary>
	/// Runs stubs/sensor.py on a link of its own and keeps each line it prints.
	/// </summary>
	internal sealed class StandIn : global::System.IDisposable {
		public const string Link = "/dev/ttyUSB9";
		private readonly global::System.Diagnostics.Process process;
		private readonly global::System.Collections.Generic.List<string> lines = new global::System.Collections.Generic.List<string>();

		public StandIn(string firmware = null) {
			string root = global::System.AppDomain.CurrentDomain.BaseDirectory;
			// Climbs parent directories from the build output until one holds the stub script.
			while (!global::System.IO.File.Exists(global::System.IO.Path.Combine(root, "stubs/sensor.py"))) {
				root = global::System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
			}
			// With -u, Python does not buffer its output, so each line reaches the output event as
			// soon as it is printed.
			string arguments = "-u " + global::System.IO.Path.Combine(root, "stubs/sensor.py") + " --link " + Link + (firmware == null ? "" : " --firmware \"" + firmware + "\"");
			this.process = global::System.Diagnostics.Process.Start(new global::System.Diagnostics.ProcessStartInfo("python3", arguments) {
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
			});
			this.process.OutputDataReceived += (sender, e) => {
				// Data is null once the stream closes, and that end marker is not kept.
				if (e.Data != null) {
					lock (this.lines) {
						this.lines.Add(e.Data);
					}
				}
			};
			this.process.BeginOutputReadLine();
			// Blocks for up to ten seconds, pumping messages, until the stub reports that it has
			// started.
			Ui.Until(() => this.Lines.Any(line => line.StartsWith("sensor on")));
		}

		public string[] Lines {
			get {
				lock (this.lines) {
					// Returns a snapshot, so callers can enumerate it while the output handler
					// keeps appending.
					return this.lines.ToArray();
				}
			}
		}

		public void Send(string line) {
			this.process.StandardInput.WriteLine(line);
			this.process.StandardInput.Flush();
		}

		public void Dispose() {
			// Closing standard input gives the stub end of input; it is killed only if it has not
			// exited within five seconds.
			this.process.StandardInput.Close();
			if (!this.process.WaitForExit(5000)) {
				this.process.Kill();
			}
		}
	}

	/// <summary>
	/// Form1 shown as the program shows it, with a timer that closes each message box (keeping
	/// its text) and runs the test's own step, inside modal and DoEvents loops alike.
	/// </summary>
	internal sealed class Ui : global::System.IDisposable {
		public readonly global::Serial_Comm.Form1 Form = new global::Serial_Comm.Form1();
		public readonly global::System.Collections.Generic.List<string> Boxes = new global::System.Collections.Generic.List<string>();
		public global::System.Action Step;
		private readonly global::System.Windows.Forms.Timer timer = new global::System.Windows.Forms.Timer();

		public Ui() {
			// Reads the message text through non-public reflection on the message box's own form
			// type.
			var text = typeof(global::System.Windows.Forms.MessageBox).GetNestedType("MessageBoxForm", global::System.Reflection.BindingFlags.NonPublic).GetField("msgbox_text", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			this.timer.Interval = 50;
			this.timer.Tick += (sender, e) => {
				// The list is copied first, because closing a box changes the open-forms
				// collection while it is being enumerated.
				foreach (var box in global::System.Windows.Forms.Application.OpenForms.Cast<global::System.Windows.Forms.Form>().Where(form => form.GetType() == text.DeclaringType).ToArray()) {
					this.Boxes.Add((string)text.GetValue(box));
					box.Close();
				}
				// Runs on every tick, after that tick's boxes are closed.
				this.Step?.Invoke();
			};
			this.timer.Start();
			this.Form.Show();
		}

		public T Get<T>(string name) where T : global::System.Windows.Forms.Control {
			// Searches nested controls; Single throws unless exactly one control has the name.
			return (T)this.Form.Controls.Find(name, true).Single();
		}

		public global::DRAVEREL_Level_2_Presenve_V_11_0.popup_W Popup {
			get { return global::System.Windows.Forms.Application.OpenForms.OfType<global::DRAVEREL_Level_2_Presenve_V_11_0.popup_W>().SingleOrDefault(); }
		}

		/// <summary>
		/// Picks the stand-in's port, as a user's pick does, which connects. Nothing is picked
		/// first, so that the same port can be picked again; the error box of that is dropped.
		/// </summary>
		public void Connect() {
			var ports = this.Get<global::System.Windows.Forms.ComboBox>("comboBox1");
			ports.SelectedIndex = -1;
			this.Boxes.Clear();
			// If the link is not listed, IndexOf gives -1 and nothing stays picked.
			ports.SelectedIndex = ports.Items.IndexOf(StandIn.Link);
		}

		public void Click(string button) {
			this.Get<global::System.Windows.Forms.Button>(button).PerformClick();
		}

		/// <summary>Runs START until done() holds for the popup, then STOP.</summary>
		public void RunUntil(global::System.Func<global::DRAVEREL_Level_2_Presenve_V_11_0.popup_W, bool> done) {
			var watch = global::System.Diagnostics.Stopwatch.StartNew();
			this.Step = () => {
				var popup = this.Popup;
				// After 30 seconds STOP is clicked anyway, so the assertion below then fails
				// instead of hanging.
				if ((popup != null && done(popup)) || watch.ElapsedMilliseconds > 30000) {
					// Cleared before the click, so STOP is clicked only once.
					this.Step = null;
					this.Click("button_stop");
				}
			};
			// Returns only when the START handler does; the timer's Step runs inside that
			// handler's loops.
			this.Click("button_start");
			global::Xunit.Assert.True(watch.ElapsedMilliseconds < 30000, "START ran out of time");
		}

		public static void Until(global::System.Func<bool> done, int milliseconds = 10000) {
			var watch = global::System.Diagnostics.Stopwatch.StartNew();
			while (!done()) {
				global::Xunit.Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
				global::System.Windows.Forms.Application.DoEvents();
				global::System.Threading.Thread.Sleep(20);
			}
		}

		public void Dispose() {
			// The timer goes first, so no tick runs against a disposed form.
			this.timer.Dispose();
			this.Form.Dispose();
		}
	}
}
