/*
 * Controls a device over one serial port from a single form. Choosing a port sends "-f-v" and
 * checks the version text the device returns. If the check passes, it fills the settings boxes
 * from a binary frame of 4-byte floats and then closes the port again. The DEFAULT, CHANGE, RESET,
 * LED and auto calibration handlers each reopen the same SerialPort at 115200 baud, write a few
 * float bytes and close it. START keeps the port open in a loop on the UI thread that finds a
 * four-byte header, reads one frame per pass and calls DoEvents so STOP and the popup are handled
 * between frames. A successful port check must come first, because START relies on TotalDataLength
 * and VersionCheckFlag, which only that check sets.
 */
using System.Windows.Forms;

namespace Serial_Comm {
	public class Form1 : global::System.Windows.Forms.Form {
		private global::System.ComponentModel.IContainer components;
		/// <summary>
		/// STOP sets this to 1, and START resets it to 0 when it begins. START's loop checks it on
		/// every pass and while waiting for a full frame, then closes the port and the popup.
		/// </summary>
		private uint interruptflag;
		private global::System.Windows.Forms.ComboBox comboBox1;
		private global::System.IO.Ports.SerialPort serialPort1;
		private global::System.Windows.Forms.Label label_version;
		private global::System.Windows.Forms.GroupBox groupBox1;
		private global::System.Windows.Forms.Label label10;
		private global::System.Windows.Forms.Label label9;
		private global::System.Windows.Forms.Label label_Installation_Height;
		private global::System.Windows.Forms.Label label_window_time;
		private global::System.Windows.Forms.CheckBox num_LED;
		private global::System.Windows.Forms.Button button_start;
		private global::System.Windows.Forms.Button button_Default;
		private global::System.Windows.Forms.Button button_stop;
		private global::System.Windows.Forms.Button button_reset;
		private global::System.Windows.Forms.Button button_change;
		private global::System.Windows.Forms.Label label_endrange1;
		private global::System.Windows.Forms.NumericUpDown num_Installation_Height;
		private global::System.Windows.Forms.NumericUpDown num_Window_time;
		private global::System.Windows.Forms.NumericUpDown num_endrange1;
		private global::System.Windows.Forms.NumericUpDown num_Radarid;
		private global::System.Windows.Forms.PictureBox pictureBox2;
		private global::System.Windows.Forms.ProgressBar progressBar1;
		private global::System.Windows.Forms.Label label_DataCursor;
		private global::System.Windows.Forms.TextBox textBox2;
		private global::System.Windows.Forms.TextBox textBox9;
		private global::System.Windows.Forms.TextBox textBox3;
		private global::System.Windows.Forms.TextBox textBox10;
		private global::System.Windows.Forms.GroupBox groupBox4;
		private global::System.Windows.Forms.GroupBox groupBox5;
		private global::System.Windows.Forms.TextBox textBox12;
		/// <summary>
		/// Frame fields are 4-byte floats, and field k starts offset_idx + 4*k bytes after the
		/// first header byte. For example, idx_Installation_Height 20 starts at header + 16 + 80,
		/// which is byte 96.
		/// </summary>
		private int offset_idx = 16;
		private int idx_FinalStage = 3;
		private int idx_DeviceID = 12;
		private int idx_EndRange = 14;
		private int idx_LED = 16;
		private int idx_Installation_Height = 20;
		private int idx_Auto_sensitivity_idx = 33;
		private int idx_Auto_Percentage = 34;
		private int idx_Window_time = 35;
		private int idx_Endrange1 = 49;
		private int idx_Endrange2 = 50;
		private int idx_Endrange3 = 51;
		private int idx_Human_detected_region = 52;
		private int idx_Human_Detected_DwellTime = 53;
		private int idx_Vacant_Duration = 57;
		private int idx_Human_detected_Dwelltime_r1 = 54;
		private int idx_Human_detected_Dwelltime_r2 = 55;
		private int idx_Human_detected_Dwelltime_r3 = 56;
		/// <summary>
		/// The serial number is two floats, at index 27 and index 28, shown joined by a dash.
		/// </summary>
		private int serial_idx = 27;
		private global::System.ComponentModel.BackgroundWorker backgroundWorker1;
		/// <summary>
		/// Frame length in bytes after the header, set only by a successful port check. START sizes
		/// its buffer from it; before any check it is 0, and START then skips its loop because
		/// VersionCheckFlag is also 0.
		/// </summary>
		private int TotalDataLength;
		/// <summary>
		/// Byte count from the last Read or ReadFull. Both the port check and START use it as
		/// scratch.
		/// </summary>
		private int readCnt;
		private int idx_Datacursor;
		/// <summary>
		/// Becomes 1 once the port check has seen the expected version text and 0 after a failed
		/// check. START loops only while it is 1.
		/// </summary>
		private int VersionCheckFlag;
		/// <summary>
		/// While this is 1, edits in the numeric boxes turn them red and LED or auto calibration
		/// clicks are sent to the device. The port check and START set it to 0 so their own updates
		/// to these controls are neither marked red nor sent back.
		/// </summary>
		private int Offthe_change = 1; // 초기에는 ON
		/// <summary>
		/// The assembly's simple name, which becomes the window title.
		/// </summary>
		private string Current_Version = global::System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
		private global::System.Windows.Forms.Label label3;
		private global::System.Windows.Forms.TextBox txt_calibration_T;
		private global::System.Windows.Forms.Button button_Autocalibration;
		private global::System.Windows.Forms.Label label_autosensitivity_idx;
		private global::System.Windows.Forms.Label label11;
		private global::System.Windows.Forms.NumericUpDown num_endrange2;
		private global::System.Windows.Forms.Label label_endrange2;
		private global::System.Windows.Forms.Label label_serial;
		private global::System.Windows.Forms.TextBox textBox4;
		private global::System.Windows.Forms.TextBox textBox1;
		private global::System.Windows.Forms.NumericUpDown num_endrange3;
		private global::System.Windows.Forms.Label label_endrange3;
		private global::System.Windows.Forms.GroupBox groupBox2;
		private global::System.Windows.Forms.TextBox textBox_endrange;
		private global::System.Windows.Forms.Label label_autosensitivity_percentage;

		public Form1() {
			this.InitializeComponent();
			// Overwrites the title that InitializeComponent sets, so this line must run after it.
			this.Text = this.Current_Version;
		}

		/// <summary>
		/// Fills the port list once at load; pictureBox2_Click refreshes it later.
		/// </summary>
		private void Form1_Load(global::System.Object sender, global::System.EventArgs e) {
			string[] PortList;
			PortList = global::System.IO.Ports.SerialPort.GetPortNames();
			this.comboBox1.Items.AddRange(PortList);
		}

		/// <summary>
		/// Checks the chosen port. It sends "-f-v", waits for up to 2048 bytes and takes the text
		/// between "//" and "//_X". If that text starts with "ZONEWARNI", it reads 2048 more bytes,
		/// finds the frame header and loads the settings fields. On success VersionCheckFlag is 1
		/// and the boxes turn black. On a mismatch or any exception the boxes turn yellow, the flag
		/// is cleared and the progress bar goes back to 0. The port is closed at the end either
		/// way.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(
 global::System.Object sender, global::System.EventArgs e) {

			global::System.Byte[] buf = new global::System.Byte[2048];
			global::System.Byte[] buf2 = new global::System.Byte[2048];

			try {
				// Turned off so the field updates below neither turn boxes red nor fire the LED
				// command. The success, mismatch and exception paths all restore it to 1.
				this.Offthe_change = 0;

				this.progressBar1.Value = 10;

				this.serialPort1.PortName = this.comboBox1.Text;
				this.serialPort1.BaudRate = 115200;
				this.serialPort1.ReadTimeout = 10000;
				this.serialPort1.WriteTimeout = 10000;
				this.serialPort1.Open();

				this.progressBar1.Value = 20;

				try {
					// Discards anything already buffered so the reply read below starts after the
					// request.
					this.serialPort1.ReadExisting();
				}
				catch (global::System.Exception) {
				}

				this.serialPort1.WriteLine("-f-v");

				// A bounded spin rather than a timed wait. It stops after 999998 checks or once
				// 2048 bytes are queued, and Read then takes whatever has arrived, which can be
				// fewer.
				int cnt3 = 1;
				while (cnt3 < 999999) {
					cnt3 += 1;
					if (this.serialPort1.BytesToRead >= buf2.Length) {
						break;
					}

				}


				this.progressBar1.Value = 40;

				this.readCnt = this.serialPort1.Read(buf2, 0, buf2.Length);
				// Bytes past readCnt stay zero and decode as NUL characters, so Between only needs
				// both markers inside the part that was received.
				string s2 = System.Text.Encoding.Default.GetString(buf2);

				// If "//_X" is absent this throws, and the outer catch handles it as a failed
				// check.
				string ss = this.Between(s2, "//", "//_X");

				char[] pp = ss.ToCharArray();
				this.label_version.Text = "VER : " + ss;

				// Needs at least nine characters; a shorter version string throws on indexing and
				// is reported through the outer catch.
				if (
pp[0] == 'Z' && pp[1] == 'O' && pp[2] == 'N' && pp[3] == 'E' && pp[4] == 'W' && pp[5] == 'A' && pp[6] == 'R' && pp[7] == 'N' &&
pp[8] == 'I') {
					this.VersionCheckFlag = 1;

					this.progressBar1.Value = 50;

					cnt3 = 1;
					while (cnt3 < 999999) {
						cnt3 += 1;
						// This spin waits for more than 2048 queued bytes, one byte more than the
						// first wait.
						if (this.serialPort1.BytesToRead > buf.Length) {
							break;
						}

					}

					this.progressBar1.Value = 60;

					// Blocks until all 2048 bytes arrive. Each Read inside may time out after 10 s
					// and throw into the outer catch.
					this.ReadFull(buf);

					this.progressBar1.Value = 70;

					int loc = 0;

					// Scans the first 508 positions for the four header bytes. When no match is
					// found, loc stays 0.
					for (int i = 0; i < (128 * 4) - 4; i += 1) {
						if ((buf[i] == 88) && (buf[i + 1] == 65) && (buf[i + 2] == 75) && (buf[i + 3] == 65)) {
							loc = i;
							break;
						}

						if (i == (128 * 4) - 3) {
							loc = 1000;
						}

					}

					// The int at header + 8 counts 4-byte words, and the frame length is that
					// count times 4 plus 8. For example, a count of 100 gives 408 bytes.
					this.TotalDataLength = global::System.BitConverter.ToInt32(buf, loc + 8);
					this.TotalDataLength = (this.TotalDataLength * 4) + 8;
					float val = 0;

					// Here buf still holds the header at loc, so fields are read at loc +
					// offset_idx + 4*index. START uses -4 in place of loc because it has already
					// consumed the header bytes.
					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.serial_idx));
					// D6 pads the integer part to six digits, so serial floats 1234 and 56 show as
					// "SER : 001234-000056".
					this.label_serial.Text = ((int)val).ToString("D6");

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * (this.serial_idx + 1)));
					this.label_serial.Text = "SER : " + this.label_serial.Text + "-" + ((int)val).ToString("D6");

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_Installation_Height));
					this.num_Installation_Height.Text = val.ToString("N2");

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_Window_time));
					this.num_Window_time.Text = val.ToString("N2");

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_Endrange1));
					this.num_endrange1.Text = val.ToString("N2");

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_Endrange2));
					this.num_endrange2.Text = val.ToString("N2");

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_Endrange3));
					this.num_endrange3.Text = val.ToString("N2");

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_EndRange));
					this.textBox_endrange.Text = "End Range : " + val.ToString("N2");

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_DeviceID));
					this.num_Radarid.Text = val.ToString("N0");

					// The LED field counts as on above 0.5, so 1.0 checks the box and 0.0 clears
					// it. Offthe_change is 0 here, so no LED command goes out.
					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_LED));
					if (val > 0.5) {
						this.num_LED.Checked = true;
						this.num_LED.Text = "ON";
					}

					else {
						this.num_LED.Checked = false;
						this.num_LED.Text = "OFF";
					}

					val = global::System.BitConverter.ToSingle(buf, loc + this.offset_idx + (4 * this.idx_Auto_sensitivity_idx));
					this.label_autosensitivity_idx.Text = "Auto Sensitivity Index : " + val.ToString("N2");

					this.num_Installation_Height.ForeColor = global::System.Drawing.Color.Black;
					this.num_Window_time.ForeColor = global::System.Drawing.Color.Black;
					this.num_endrange1.ForeColor = global::System.Drawing.Color.Black;
					this.num_endrange2.ForeColor = global::System.Drawing.Color.Black;
					this.num_endrange3.ForeColor = global::System.Drawing.Color.Black;
					this.num_Radarid.ForeColor = global::System.Drawing.Color.Black;
					this.num_LED.ForeColor = global::System.Drawing.Color.Black;

					// Processes pending UI messages so the recoloured controls repaint before the
					// message box blocks.
					global::System.Windows.Forms.Application.DoEvents();

					this.Offthe_change = 1;

					this.progressBar1.Value = 100;

					MessageBox.Show("Sensor is Connected");
				}

				else {
					MessageBox.Show("Please try once again!");

					this.num_Installation_Height.ForeColor = global::System.Drawing.Color.Yellow;
					this.num_Window_time.ForeColor = global::System.Drawing.Color.Yellow;
					this.num_endrange1.ForeColor = global::System.Drawing.Color.Yellow;
					this.num_endrange2.ForeColor = global::System.Drawing.Color.Yellow;
					this.num_endrange3.ForeColor = global::System.Drawing.Color.Yellow;
					this.num_Radarid.ForeColor = global::System.Drawing.Color.Yellow;
					this.num_LED.ForeColor = global::System.Drawing.Color.Yellow;

					global::System.Windows.Forms.Application.DoEvents();

					this.serialPort1.Close();
					this.Offthe_change = 1;
					this.VersionCheckFlag = 0;

					this.progressBar1.Value = 0;
				}
			}

			catch (global::System.Exception ex) {
				MessageBox.Show(ex.Message, "Message", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Error);
				this.num_Installation_Height.ForeColor = global::System.Drawing.Color.Yellow;
				this.num_Window_time.ForeColor = global::System.Drawing.Color.Yellow;
				this.num_endrange1.ForeColor = global::System.Drawing.Color.Yellow;
				this.num_endrange2.ForeColor = global::System.Drawing.Color.Yellow;
				this.num_endrange3.ForeColor = global::System.Drawing.Color.Yellow;
				this.num_Radarid.ForeColor = global::System.Drawing.Color.Yellow;
				this.num_LED.ForeColor = global::System.Drawing.Color.Yellow;
				this.serialPort1.Close();
				this.Offthe_change = 1;
				this.VersionCheckFlag = 0;
				this.progressBar1.Value = 0;
			}

			// Closes the port even after a successful check; every later command reopens it
			// itself.
			try {
				this.serialPort1.Close();
			}
			catch (global::System.Exception ex) {
				MessageBox.Show(ex.Message, "Message", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Returns the text between the first FirstString and the first LastString. For example,
		/// "//ZONE//_X" gives start 0+2 and end 6, so the result is "ZONE". A missing LastString
		/// gives end -1, and Substring then throws ArgumentOutOfRangeException; a LastString found
		/// before FirstString gives a negative length and throws as well.
		/// </summary>
		public string Between(string Text, string FirstString, string LastString) {
			int startpos = Text.IndexOf(FirstString) + FirstString.Length; //First Position
			int endpos = Text.IndexOf(LastString);
			string final = Text.Substring(startpos, endpos - startpos); //Result = between First and Last
			return final;
		}

		/// <summary>
		/// Read returns what has arrived, so it is called until buf is full, each call within
		/// the port's ReadTimeout.
		/// </summary>
		private void ReadFull(byte[] buf) {
			this.readCnt = 0;
			while (this.readCnt < buf.Length) {
				this.readCnt += this.serialPort1.Read(buf, this.readCnt, buf.Length - this.readCnt);
			}
		}

		/// <summary>
		/// Writes the four bytes of one float command value and closes the port only if this
		/// handler opened it. If START holds the port, Open throws and the message box appears
		/// instead.
		/// </summary>
		private void button_Default_Click(object sender, global::System.EventArgs e) {
			bool opened = false;
			try {
				this.serialPort1.PortName = this.comboBox1.Text;
				this.serialPort1.BaudRate = 115200;
				this.serialPort1.Open();
				opened = true;
				this.serialPort1.ReadExisting();
				float default_value = 100100.0f;
				global::System.Byte[] bb = global::System.BitConverter.GetBytes(default_value);
				this.serialPort1.Write(bb, 0, 4);
			}
			catch (global::System.Exception) {
				MessageBox.Show("Please try once again!");
			}

			// Only a port that this command opened is closed, so that the START loop keeps its own.
			try {
				if (opened) {
					this.serialPort1.Close();
				}
			}
			catch (global::System.Exception) {
				MessageBox.Show("Please try once again!");
			}

		}

		/// <summary>
		/// Streams frames on the UI thread. Each pass reads single bytes until the four header
		/// bytes arrive in order, waits for a full frame and reads it. It then updates the settings
		/// and popup labels and calls DoEvents. The loop ends when the popup is no longer visible,
		/// when STOP is pressed, when VersionCheckFlag is 0, or on any exception; after that the
		/// port and popup are closed.
		/// </summary>
		private void button_start_Click(global::System.Object sender, global::System.EventArgs e) {
			var warningpopup = new global::DRAVEREL_Level_2_Presenve_V_11_0.popup_W();
			warningpopup.Show();

			// Stops the LED and auto calibration handlers from sending while this loop owns the
			// port, and keeps the refreshed boxes from turning red.
			this.Offthe_change = 0;

			try {
				// One frame is TotalDataLength bytes following the four-byte header. This buffer
				// must match that size, because the frame Read below fills the whole array.
				byte[] buf = new byte[this.TotalDataLength];

				this.num_Window_time.ForeColor = global::System.Drawing.Color.Black;
				this.num_Installation_Height.ForeColor = global::System.Drawing.Color.Black;
				this.num_Radarid.ForeColor = global::System.Drawing.Color.Black;
				this.num_LED.ForeColor = global::System.Drawing.Color.Black;
				this.num_endrange1.ForeColor = global::System.Drawing.Color.Black;
				this.num_endrange2.ForeColor = global::System.Drawing.Color.Black;
				this.num_endrange3.ForeColor = global::System.Drawing.Color.Black;
				this.interruptflag = 0;
				this.serialPort1.PortName = this.comboBox1.Text;
				this.serialPort1.BaudRate = 115200;

				global::System.Byte[] header = new global::System.Byte[]{
88,
65,
75,
65
                };
				this.serialPort1.ReadTimeout = 10000;
				this.serialPort1.Open();
				int cnt = 1;
				int header_found = 0;
				int refresh_settings = 1;
				int data_offset = -4;

				float val;
				float detected_dwelltime;
				float vacant_duration;
				float dwelltime_r1;
				float dwelltime_r2;
				float dwelltime_r3;


				// When no data comes in, the single-byte Read times out after 10 s and throws,
				// which ends the loop through the catch.
				while (warningpopup.Visible == true && this.VersionCheckFlag == 1) {
					warningpopup.Time_Label_N.Text = global::System.DateTime.Now.ToString("hh:mm:ss");
					if (this.interruptflag == 1) {
						this.serialPort1.Close();
						warningpopup.Close();
						break;
					}

					cnt += 1;

					// A byte that breaks the header sequence is consumed and dropped; matching
					// then restarts from the first header byte on the next pass.
					this.readCnt = this.serialPort1.Read(buf, 0, 1);

					if (buf[0] == header[0]) {
						this.readCnt = this.serialPort1.Read(buf, 0, 1);
						if (buf[0] == header[1]) {
							this.readCnt = this.serialPort1.Read(buf, 0, 1);
							if (buf[0] == header[2]) {
								this.readCnt = this.serialPort1.Read(buf, 0, 1);
								if (buf[0] == header[3]) {
									header_found = 1;
								}

							}

						}

					}

					if (header_found == 1) {
						cnt = 1;

						// Spins until a whole frame is queued or STOP has been pressed; ReadFull
						// then blocks for any bytes still missing.
						while (cnt < 999999) {
							cnt += 1;
							if ((this.serialPort1.BytesToRead >= buf.Length) || (this.interruptflag == 1)) {
								break;
							}

						}

						this.ReadFull(buf);

						// With data_offset -4, field k sits at buf index 12 + 4*k, because buf
						// starts right after the header. idx_Datacursor holds 0 here, so the
						// sequence number comes from bytes 12 to 15.
						this.label_DataCursor.Text = "Sequence now: " + global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Datacursor)).ToString("N0");

						// refresh_settings is never set to anything but 1, so the settings fields are
						// refreshed on every frame.
						if (refresh_settings == 1) {
							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.serial_idx));
							this.label_serial.Text = ((int)val).ToString("D6");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * (this.serial_idx + 1)));
							this.label_serial.Text = "SER : " + this.label_serial.Text + "-" + ((int)val).ToString("D6");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.serial_idx));
							this.label_serial.Text = ((int)val).ToString("D6");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * (this.serial_idx + 1)));
							this.label_serial.Text = "SER : " + this.label_serial.Text + "-" + ((int)val).ToString("D6");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Installation_Height));
							this.num_Installation_Height.Text = val.ToString("N2");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Window_time));
							this.num_Window_time.Text = val.ToString("N2");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Endrange1));
							this.num_endrange1.Text = val.ToString("N2");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Endrange2));
							this.num_endrange2.Text = val.ToString("N2");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Endrange3));
							this.num_endrange3.Text = val.ToString("N2");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_EndRange));
							this.textBox_endrange.Text = "End Range : " + val.ToString("N2");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_DeviceID));
							this.num_Radarid.Text = val.ToString("N0");

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_LED));
							if (val > 0.5) {
								this.num_LED.Checked = true;
								this.num_LED.Text = "ON";
							}

							else {
								this.num_LED.Checked = false;
								this.num_LED.Text = "OFF";
							}

							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Auto_sensitivity_idx));
							this.label_autosensitivity_idx.Text = "Auto Sensitivity Index : " + val.ToString("N2");

							refresh_settings = 1;
						}

						// Exact float comparison: a stage value of 6 shows the calibration
						// percentage on both the popup and the form, and any other value clears
						// and hides it.
						val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_FinalStage));
						if (val == 6) {
							val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Auto_Percentage));
							warningpopup.Calibration_Label_N.Text = "Auto Sensitivity Setting in progress : " + val.ToString("N0") + "%";
							this.label_autosensitivity_percentage.Text = "Auto sensitivity percentage : " + val.ToString("N0") + "%";
							warningpopup.Calibration_Label_N.Visible = true;
						}

						else {
							warningpopup.Calibration_Label_N.Text = "";
							warningpopup.Calibration_Label_N.Visible = false;
							this.label_autosensitivity_percentage.Text = "Auto sensitivity percentage :";
						}

						// A region value of 1, 2 or 3 shows that region's dwell time. A value of 0
						// shows "0" and highlights the vacant duration instead. Any other value
						// shows "NULL" in all three labels.
						val = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Human_detected_region));
						detected_dwelltime = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Human_Detected_DwellTime));
						vacant_duration = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Vacant_Duration));
						dwelltime_r1 = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Human_detected_Dwelltime_r1));

						dwelltime_r2 = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Human_detected_Dwelltime_r2));
						dwelltime_r3 = global::System.BitConverter.ToSingle(buf, data_offset + this.offset_idx + (4 * this.idx_Human_detected_Dwelltime_r3));

						warningpopup.label_Main_No.Text = val.ToString("N0");

						if (val == 1) {
							warningpopup.label_detecteddwelltime.Text = detected_dwelltime.ToString("N0");
							warningpopup.label_localdwelltime.Text = dwelltime_r1.ToString("N0");
							warningpopup.label_vacantduration.Text = vacant_duration.ToString("N0");

							warningpopup.label_detecteddwelltime.ForeColor = global::System.Drawing.Color.FromArgb(255, 192, 255);
							warningpopup.label_localdwelltime.ForeColor = global::System.Drawing.Color.FromArgb(255, 192, 255);
							warningpopup.label_vacantduration.ForeColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
						}

						else if (val == 2) {
							warningpopup.label_detecteddwelltime.Text = detected_dwelltime.ToString("N0");
							warningpopup.label_localdwelltime.Text = dwelltime_r2.ToString("N0");
							warningpopup.label_vacantduration.Text = vacant_duration.ToString("N0");

							warningpopup.label_detecteddwelltime.ForeColor = global::System.Drawing.Color.FromArgb(255, 192, 255);
							warningpopup.label_localdwelltime.ForeColor = global::System.Drawing.Color.FromArgb(255, 192, 255);
							warningpopup.label_vacantduration.ForeColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
						}

						else if (val == 3) {
							warningpopup.label_detecteddwelltime.Text = detected_dwelltime.ToString("N0");
							warningpopup.label_localdwelltime.Text = dwelltime_r3.ToString("N0");
							warningpopup.label_vacantduration.Text = vacant_duration.ToString("N0");

							warningpopup.label_detecteddwelltime.ForeColor = global::System.Drawing.Color.FromArgb(255, 192, 255);
							warningpopup.label_localdwelltime.ForeColor = global::System.Drawing.Color.FromArgb(255, 192, 255);
							warningpopup.label_vacantduration.ForeColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
						}

						else if (val == 0) {
							warningpopup.label_detecteddwelltime.Text = detected_dwelltime.ToString("N0");
							warningpopup.label_localdwelltime.Text = "0";
							warningpopup.label_vacantduration.Text = vacant_duration.ToString("N0");

							warningpopup.label_detecteddwelltime.ForeColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
							warningpopup.label_localdwelltime.ForeColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
							warningpopup.label_vacantduration.ForeColor = global::System.Drawing.Color.FromArgb(255, 192, 255);
						}

						else {
							warningpopup.label_detecteddwelltime.Text = "NULL";
							warningpopup.label_localdwelltime.Text = "NULL";
							warningpopup.label_vacantduration.Text = "NULL";

							warningpopup.label_detecteddwelltime.ForeColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
							warningpopup.label_localdwelltime.ForeColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
							warningpopup.label_vacantduration.ForeColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
						}

						// Handles queued UI events here, so STOP clicks and closing the popup take
						// effect between frames.
						global::System.Windows.Forms.Application.DoEvents();

						// When the input buffer is completely full, all queued bytes are dropped
						// so the next header search starts on fresh data instead of a backlog.
						if (this.serialPort1.BytesToRead == this.serialPort1.ReadBufferSize) {
							this.serialPort1.ReadExisting();
						}

						header_found = 0;
						cnt = 1;
						// Waits, bounded by the counter, until the next header and a full frame
						// could both be queued.
						while (cnt < 999999) {
							cnt += 1;
							if (this.serialPort1.BytesToRead >= (buf.Length + 4)) {
								break;
							}

						}
						header_found = 0;
					}
				}

				// Reached when no port check has succeeded, so the loop body never ran.
				if (this.VersionCheckFlag == 0) {
					MessageBox.Show("Please select another port");
				}
			}

			catch (global::System.Exception ex) {
				MessageBox.Show(ex.Message, "Message", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Error);
			}

			// The port or popup may already be closed by the STOP path; errors here are ignored.
			try {
				this.serialPort1.Close();
				warningpopup.Close();
			}
			catch (global::System.Exception) {
			}


			// Lets user edits and LED or calibration clicks take effect again.
			this.Offthe_change = 1;
		}

		private void button_stop_Click(global::System.Object sender, global::System.EventArgs e) {
			// Only raises the flag; START does the closing the next time it checks the flag
			// between DoEvents calls.
			this.interruptflag = 1;
		}

		/// <summary>
		/// Sends 15 floats (60 bytes) built from the settings boxes, then turns the sent boxes
		/// black again. If a box's text is not a number in the current culture, Convert.ToSingle
		/// throws, nothing is written and the message appears.
		/// </summary>
		private void button_change_Click(global::System.Object sender, global::System.EventArgs e) {
			bool opened = false;
			try {
				this.serialPort1.PortName = this.comboBox1.Text;
				this.serialPort1.BaudRate = 115200;
				this.serialPort1.Open();
				opened = true;
				this.serialPort1.ReadExisting();
				// Even slots 2 to 12 are overwritten below from the boxes; every other slot is
				// sent as written here.
				float[] ff = new float[]{
1010.101f,
8f,
-100f,
15f,
-100f,
19f,
-100f,
20f,
-100f,
21f,
-100f,
0f,
-100f,
255.255f,
255.255f
                };
				ff[2] = global::System.Convert.ToSingle(this.num_Installation_Height.Text);
				ff[4] = global::System.Convert.ToSingle(this.num_Window_time.Text);
				ff[6] = global::System.Convert.ToSingle(this.num_endrange1.Text);
				ff[8] = global::System.Convert.ToSingle(this.num_endrange2.Text);
				ff[10] = global::System.Convert.ToSingle(this.num_endrange3.Text);
				ff[12] = global::System.Convert.ToSingle(this.num_Radarid.Text);
				global::System.Byte[] cc = new global::System.Byte[4 * ff.Length];
				// Each float's four BitConverter bytes, in machine byte order, go to cc[4*i]
				// through cc[4*i+3]. For example, ff[2] lands in bytes 8 to 11.
				for (int i = 0; i < ff.Length; i += 1) {
					global::System.Byte[] bb = global::System.BitConverter.GetBytes(ff[i]);
					cc[4 * i] = bb[0];
					cc[(4 * i) + 1] = bb[1];
					cc[(4 * i) + 2] = bb[2];
					cc[(4 * i) + 3] = bb[3];
				}
				this.serialPort1.Write(cc, 0, 4 * ff.Length);

				this.num_Window_time.ForeColor = global::System.Drawing.Color.Black;
				this.num_Installation_Height.ForeColor = global::System.Drawing.Color.Black;
				this.num_Radarid.ForeColor = global::System.Drawing.Color.Black;
				this.num_endrange1.ForeColor = global::System.Drawing.Color.Black;
				this.num_endrange2.ForeColor = global::System.Drawing.Color.Black;
				this.num_endrange3.ForeColor = global::System.Drawing.Color.Black;
			}
			catch (global::System.Exception) {
				MessageBox.Show("Please try once again!");
			}

			// Only a port that this command opened is closed, so that the START loop keeps its own.
			try {
				if (opened) {
					this.serialPort1.Close();
				}
			}
			catch (global::System.Exception) {
				MessageBox.Show("Please try once again!");
			}

		}

		/// <summary>
		/// Writes a fixed four-byte command, opening and closing the port in the same way as
		/// DEFAULT.
		/// </summary>
		private void button_reset_Click(global::System.Object sender, global::System.EventArgs e) {
			bool opened = false;
			try {
				this.serialPort1.PortName = this.comboBox1.Text;
				this.serialPort1.BaudRate = 115200;
				this.serialPort1.Open();
				opened = true;
				this.serialPort1.ReadExisting();

				global::System.Byte[] bb = new global::System.Byte[]{
0,
0,
128,
191
                };

				this.serialPort1.Write(bb, 0, 4);
			}
			catch (global::System.Exception) {
				MessageBox.Show("Please try once again!");
			}

			// Only a port that this command opened is closed, so that the START loop keeps its own.
			try {
				if (opened) {
					this.serialPort1.Close();
				}
			}
			catch (global::System.Exception) {
				MessageBox.Show("Please try once again!");
			}

		}

		private void num_LED_CheckedChanged(global::System.Object sender, global::System.EventArgs e) {
			// Acts only on user clicks; when the probe or START set the box, Offthe_change is 0
			// and nothing is sent.
			if (this.Offthe_change == 1) {
				try {
					this.serialPort1.PortName = this.comboBox1.Text;
					this.serialPort1.BaudRate = 115200;
					this.serialPort1.Open();
					this.serialPort1.ReadExisting();
					float off_value = 8139.0f;
					float on_value = 3139.0f;
					global::System.Byte[] off = global::System.BitConverter.GetBytes(off_value);
					global::System.Byte[] on = global::System.BitConverter.GetBytes(on_value);
					// When checked, the bytes of on_value are written and the box shows "ON".
					// When unchecked, the bytes of off_value are written and it shows "OFF".
					if (this.num_LED.Checked) {
						this.serialPort1.Write(on, 0, 4);
						this.num_LED.Text = "ON";
					}

					else if (this.num_LED.Checked == false) {
						this.serialPort1.Write(off, 0, 4);
						this.num_LED.Text = "OFF";
					}
				}
				// The box goes back to the state the sensor still has, without sending it again.
				catch (global::System.Exception) {
					this.Offthe_change = 0;
					this.num_LED.Checked = !this.num_LED.Checked;
					this.Offthe_change = 1;
					MessageBox.Show("Please try once again!");
				}

				try {
					this.serialPort1.Close();
				}
				catch (global::System.Exception) {
				}

			}
		}

		private void groupBox1_Enter(global::System.Object sender, global::System.EventArgs e) {
		}

		/// <summary>
		/// Red marks a value the user has edited but not yet sent; CHANGE or a new port check turns
		/// it black again.
		/// </summary>
		private void num_Installation_Height_ValueChanged(global::System.Object sender, global::System.EventArgs e) {
			if (this.Offthe_change == 1) {
				this.num_Installation_Height.ForeColor = global::System.Drawing.Color.Red;
			}
		}

		private void num_Window_time_ValueChanged(global::System.Object sender, global::System.EventArgs e) {
			if (this.Offthe_change == 1) {
				this.num_Window_time.ForeColor = global::System.Drawing.Color.Red;
			}
		}

		private void num_endrange1_ValueChanged(global::System.Object sender, global::System.EventArgs e) {
			if (this.Offthe_change == 1) {
				this.num_endrange1.ForeColor = global::System.Drawing.Color.Red;
			}
		}

		private void num_Radarid_ValueChanged(global::System.Object sender, global::System.EventArgs e) {
			if (this.Offthe_change == 1) {
				this.num_Radarid.ForeColor = global::System.Drawing.Color.Red;
			}
		}

		private void pictureBox2_Click(global::System.Object sender, global::System.EventArgs e) {
			string[] PortList;
			PortList = global::System.IO.Ports.SerialPort.GetPortNames();
			// Cleared first so that repeated clicks do not list the same port twice.
			this.comboBox1.Items.Clear();
			this.comboBox1.Items.AddRange(PortList);
		}

		private void label_version_Click(global::System.Object sender, global::System.EventArgs e) {
		}

		/// <summary>
		/// Sends two floats: a fixed command value, then the delay from txt_calibration_T. Does
		/// nothing while START runs, because Offthe_change is 0. The box is reset to "0" only after
		/// its text parses; text that cannot be parsed stays in the box and the message appears.
		/// </summary>
		private void button_Autocalibration_Click(global::System.Object sender, global::System.EventArgs e) {

			if (this.Offthe_change == 1) {

				try {
					this.serialPort1.PortName = this.comboBox1.Text;
					this.serialPort1.BaudRate = 115200;
					this.serialPort1.Open();
					this.serialPort1.ReadExisting();
					float[] ff =
					{
5005f,
0f
				    };
					ff[1] = global::System.Convert.ToSingle(this.txt_calibration_T.Text);
					this.txt_calibration_T.Text = "0";

					global::System.Byte[] cc = new global::System.Byte[4 * ff.Length];
					for (int i = 0; i < ff.Length; i += 1) {
						global::System.Byte[] bb = global::System.BitConverter.GetBytes(ff[i]);
						cc[4 * i] = bb[0];
						cc[(4 * i) + 1] = bb[1];
						cc[(4 * i) + 2] = bb[2];
						cc[(4 * i) + 3] = bb[3];
					}
					this.serialPort1.Write(cc, 0, cc.Length);
				}
				catch (global::System.Exception) {
					MessageBox.Show("Please try once again!");
				}

				try {
					this.serialPort1.Close();
				}
				catch (global::System.Exception) {
					MessageBox.Show("Please try once again!");
				}
			}

		}

		private void num_endrange2_ValueChanged(global::System.Object sender, global::System.EventArgs e) {
			if (this.Offthe_change == 1) {
				this.num_endrange2.ForeColor = global::System.Drawing.Color.Red;
			}
		}
		/// <summary>
		/// Releases the designer container, which holds serialPort1 because InitializeComponent
		/// creates the port with it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates and places the controls, sets their ranges and fonts, wires the
		/// event handlers and registers serialPort1 in components.
		/// </summary>
		private void InitializeComponent() {
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Serial_Comm.Form1));
			this.comboBox1 = new global::System.Windows.Forms.ComboBox();
			this.serialPort1 = new global::System.IO.Ports.SerialPort(this.components);
			this.label_version = new global::System.Windows.Forms.Label();
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.textBox_endrange = new global::System.Windows.Forms.TextBox();
			this.num_endrange3 = new global::System.Windows.Forms.NumericUpDown();
			this.label_endrange3 = new global::System.Windows.Forms.Label();
			this.num_endrange2 = new global::System.Windows.Forms.NumericUpDown();
			this.label_endrange2 = new global::System.Windows.Forms.Label();
			this.label_autosensitivity_idx = new global::System.Windows.Forms.Label();
			this.textBox12 = new global::System.Windows.Forms.TextBox();
			this.textBox3 = new global::System.Windows.Forms.TextBox();
			this.label_DataCursor = new global::System.Windows.Forms.Label();
			this.textBox10 = new global::System.Windows.Forms.TextBox();
			this.textBox2 = new global::System.Windows.Forms.TextBox();
			this.textBox9 = new global::System.Windows.Forms.TextBox();
			this.num_Radarid = new global::System.Windows.Forms.NumericUpDown();
			this.num_endrange1 = new global::System.Windows.Forms.NumericUpDown();
			this.num_Window_time = new global::System.Windows.Forms.NumericUpDown();
			this.num_Installation_Height = new global::System.Windows.Forms.NumericUpDown();
			this.label_endrange1 = new global::System.Windows.Forms.Label();
			this.button_reset = new global::System.Windows.Forms.Button();
			this.button_change = new global::System.Windows.Forms.Button();
			this.num_LED = new global::System.Windows.Forms.CheckBox();
			this.button_Default = new global::System.Windows.Forms.Button();
			this.label10 = new global::System.Windows.Forms.Label();
			this.label9 = new global::System.Windows.Forms.Label();
			this.label_Installation_Height = new global::System.Windows.Forms.Label();
			this.label_window_time = new global::System.Windows.Forms.Label();
			this.button_start = new global::System.Windows.Forms.Button();
			this.button_stop = new global::System.Windows.Forms.Button();
			this.progressBar1 = new global::System.Windows.Forms.ProgressBar();
			this.groupBox4 = new global::System.Windows.Forms.GroupBox();
			this.label_serial = new global::System.Windows.Forms.Label();
			this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
			this.textBox1 = new global::System.Windows.Forms.TextBox();
			this.groupBox5 = new global::System.Windows.Forms.GroupBox();
			this.label11 = new global::System.Windows.Forms.Label();
			this.label3 = new global::System.Windows.Forms.Label();
			this.txt_calibration_T = new global::System.Windows.Forms.TextBox();
			this.button_Autocalibration = new global::System.Windows.Forms.Button();
			this.backgroundWorker1 = new global::System.ComponentModel.BackgroundWorker();
			this.textBox4 = new global::System.Windows.Forms.TextBox();
			this.groupBox2 = new global::System.Windows.Forms.GroupBox();
			this.label_autosensitivity_percentage = new global::System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.num_endrange3)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_endrange2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_Radarid)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_endrange1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_Window_time)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_Installation_Height)).BeginInit();
			this.groupBox4.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			this.comboBox1.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.comboBox1.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
			this.comboBox1.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new global::System.Drawing.Point(10, 46);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new global::System.Drawing.Size(110, 23);
			this.comboBox1.TabIndex = 2;
			this.comboBox1.SelectedIndexChanged += new global::System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// label_version
			// 
			this.label_version.AutoSize = true;
			this.label_version.BackColor = global::System.Drawing.Color.Transparent;
			this.label_version.Font = new global::System.Drawing.Font("맑은 고딕", 7f);
			this.label_version.ForeColor = global::System.Drawing.Color.Black;
			this.label_version.Location = new global::System.Drawing.Point(240, 14);
			this.label_version.Name = "label_version";
			this.label_version.Size = new global::System.Drawing.Size(28, 12);
			this.label_version.TabIndex = 16;
			this.label_version.Text = "VER :";
			this.label_version.Click += new global::System.EventHandler(this.label_version_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = global::System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.label_autosensitivity_percentage);
			this.groupBox1.Controls.Add(this.textBox_endrange);
			this.groupBox1.Controls.Add(this.num_endrange3);
			this.groupBox1.Controls.Add(this.label_endrange3);
			this.groupBox1.Controls.Add(this.num_endrange2);
			this.groupBox1.Controls.Add(this.label_endrange2);
			this.groupBox1.Controls.Add(this.label_autosensitivity_idx);
			this.groupBox1.Controls.Add(this.label_version);
			this.groupBox1.Controls.Add(this.textBox12);
			this.groupBox1.Controls.Add(this.textBox3);
			this.groupBox1.Controls.Add(this.label_DataCursor);
			this.groupBox1.Controls.Add(this.textBox10);
			this.groupBox1.Controls.Add(this.textBox2);
			this.groupBox1.Controls.Add(this.textBox9);
			this.groupBox1.Controls.Add(this.num_Radarid);
			this.groupBox1.Controls.Add(this.num_endrange1);
			this.groupBox1.Controls.Add(this.num_Window_time);
			this.groupBox1.Controls.Add(this.num_Installation_Height);
			this.groupBox1.Controls.Add(this.label_endrange1);
			this.groupBox1.Controls.Add(this.button_reset);
			this.groupBox1.Controls.Add(this.button_change);
			this.groupBox1.Controls.Add(this.num_LED);
			this.groupBox1.Controls.Add(this.button_Default);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label_Installation_Height);
			this.groupBox1.Controls.Add(this.label_window_time);
			this.groupBox1.Font = new global::System.Drawing.Font("맑은 고딕", 10f);
			this.groupBox1.ForeColor = global::System.Drawing.Color.Black;
			this.groupBox1.Location = new global::System.Drawing.Point(12, 34);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new global::System.Drawing.Size(399, 369);
			this.groupBox1.TabIndex = 21;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Setting";
			this.groupBox1.Enter += new global::System.EventHandler(this.groupBox1_Enter);
			// 
			// textBox_endrange
			// 
			this.textBox_endrange.BackColor = global::System.Drawing.Color.White;
			this.textBox_endrange.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox_endrange.Font = new global::System.Drawing.Font("맑은 고딕 Semilight", 8.25f);
			this.textBox_endrange.ForeColor = global::System.Drawing.Color.Black;
			this.textBox_endrange.Location = new global::System.Drawing.Point(29, 186);
			this.textBox_endrange.Name = "textBox_endrange";
			this.textBox_endrange.Size = new global::System.Drawing.Size(160, 15);
			this.textBox_endrange.TabIndex = 58;
			this.textBox_endrange.Text = "End Range :";
			// 
			// num_endrange3
			// 
			this.num_endrange3.DecimalPlaces = 2;
			this.num_endrange3.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.num_endrange3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.num_endrange3.Location = new global::System.Drawing.Point(189, 162);
			this.num_endrange3.Maximum = new decimal(new int[] {
            -159383553,
            46653770,
            5421,
            0});
			this.num_endrange3.Minimum = new decimal(new int[] {
            -402653185,
            -1613725636,
            54210108,
            -2147483648});
			this.num_endrange3.Name = "num_endrange3";
			this.num_endrange3.Size = new global::System.Drawing.Size(67, 23);
			this.num_endrange3.TabIndex = 57;
			this.num_endrange3.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label_endrange3
			// 
			this.label_endrange3.AutoSize = true;
			this.label_endrange3.BackColor = global::System.Drawing.Color.Transparent;
			this.label_endrange3.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.label_endrange3.ForeColor = global::System.Drawing.Color.Black;
			this.label_endrange3.Location = new global::System.Drawing.Point(10, 164);
			this.label_endrange3.Name = "label_endrange3";
			this.label_endrange3.Size = new global::System.Drawing.Size(142, 15);
			this.label_endrange3.TabIndex = 56;
			this.label_endrange3.Text = "End Range (Region 3; m)";
			// 
			// num_endrange2
			// 
			this.num_endrange2.DecimalPlaces = 2;
			this.num_endrange2.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.num_endrange2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.num_endrange2.Location = new global::System.Drawing.Point(189, 138);
			this.num_endrange2.Maximum = new decimal(new int[] {
            -159383553,
            46653770,
            5421,
            0});
			this.num_endrange2.Minimum = new decimal(new int[] {
            -402653185,
            -1613725636,
            54210108,
            -2147483648});
			this.num_endrange2.Name = "num_endrange2";
			this.num_endrange2.Size = new global::System.Drawing.Size(67, 23);
			this.num_endrange2.TabIndex = 55;
			this.num_endrange2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.num_endrange2.ValueChanged += new global::System.EventHandler(this.num_endrange2_ValueChanged);
			// 
			// label_endrange2
			// 
			this.label_endrange2.AutoSize = true;
			this.label_endrange2.BackColor = global::System.Drawing.Color.Transparent;
			this.label_endrange2.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.label_endrange2.ForeColor = global::System.Drawing.Color.Black;
			this.label_endrange2.Location = new global::System.Drawing.Point(10, 140);
			this.label_endrange2.Name = "label_endrange2";
			this.label_endrange2.Size = new global::System.Drawing.Size(142, 15);
			this.label_endrange2.TabIndex = 54;
			this.label_endrange2.Text = "End Range (Region 2; m)";
			// 
			// label_autosensitivity_idx
			// 
			this.label_autosensitivity_idx.AutoSize = true;
			this.label_autosensitivity_idx.BackColor = global::System.Drawing.Color.Transparent;
			this.label_autosensitivity_idx.Font = new global::System.Drawing.Font("맑은 고딕 Semilight", 8.25f);
			this.label_autosensitivity_idx.ForeColor = global::System.Drawing.Color.Black;
			this.label_autosensitivity_idx.Location = new global::System.Drawing.Point(186, 326);
			this.label_autosensitivity_idx.Name = "label_autosensitivity_idx";
			this.label_autosensitivity_idx.Size = new global::System.Drawing.Size(109, 13);
			this.label_autosensitivity_idx.TabIndex = 51;
			this.label_autosensitivity_idx.Text = "Auto sensitivity index:";
			// 
			// textBox12
			// 
			this.textBox12.BackColor = global::System.Drawing.Color.White;
			this.textBox12.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox12.Font = new global::System.Drawing.Font("맑은 고딕", 8.5f, global::System.Drawing.FontStyle.Bold);
			this.textBox12.ForeColor = global::System.Drawing.Color.Black;
			this.textBox12.Location = new global::System.Drawing.Point(9, 307);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new global::System.Drawing.Size(122, 16);
			this.textBox12.TabIndex = 48;
			this.textBox12.Text = "Real-TIme Data";
			// 
			// textBox3
			// 
			this.textBox3.BackColor = global::System.Drawing.Color.White;
			this.textBox3.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox3.Font = new global::System.Drawing.Font("맑은 고딕 Semilight", 8.25f);
			this.textBox3.ForeColor = global::System.Drawing.Color.Black;
			this.textBox3.Location = new global::System.Drawing.Point(29, 228);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new global::System.Drawing.Size(160, 15);
			this.textBox3.TabIndex = 47;
			this.textBox3.Text = "need only \"CHANGE\"";
			// 
			// label_DataCursor
			// 
			this.label_DataCursor.AutoSize = true;
			this.label_DataCursor.BackColor = global::System.Drawing.Color.Transparent;
			this.label_DataCursor.Font = new global::System.Drawing.Font("맑은 고딕 Semilight", 8.25f);
			this.label_DataCursor.ForeColor = global::System.Drawing.Color.Black;
			this.label_DataCursor.Location = new global::System.Drawing.Point(26, 326);
			this.label_DataCursor.Name = "label_DataCursor";
			this.label_DataCursor.Size = new global::System.Drawing.Size(88, 13);
			this.label_DataCursor.TabIndex = 45;
			this.label_DataCursor.Text = "Sequence now: 0";
			// 
			// textBox10
			// 
			this.textBox10.BackColor = global::System.Drawing.Color.White;
			this.textBox10.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox10.Font = new global::System.Drawing.Font("맑은 고딕", 8.5f, global::System.Drawing.FontStyle.Bold);
			this.textBox10.ForeColor = global::System.Drawing.Color.Black;
			this.textBox10.Location = new global::System.Drawing.Point(9, 214);
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new global::System.Drawing.Size(122, 16);
			this.textBox10.TabIndex = 46;
			this.textBox10.Text = "Operation Parameters";
			// 
			// textBox2
			// 
			this.textBox2.BackColor = global::System.Drawing.Color.White;
			this.textBox2.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox2.Font = new global::System.Drawing.Font("맑은 고딕 Semilight", 8.25f);
			this.textBox2.ForeColor = global::System.Drawing.Color.Black;
			this.textBox2.Location = new global::System.Drawing.Point(29, 48);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new global::System.Drawing.Size(160, 15);
			this.textBox2.TabIndex = 45;
			this.textBox2.Text = "need \"RESET\" after \"CHANGE\"";
			// 
			// textBox9
			// 
			this.textBox9.BackColor = global::System.Drawing.Color.White;
			this.textBox9.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox9.Font = new global::System.Drawing.Font("맑은 고딕", 8.5f, global::System.Drawing.FontStyle.Bold);
			this.textBox9.ForeColor = global::System.Drawing.Color.Black;
			this.textBox9.Location = new global::System.Drawing.Point(9, 34);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new global::System.Drawing.Size(122, 16);
			this.textBox9.TabIndex = 44;
			this.textBox9.Text = "Radar Parameters";
			// 
			// num_Radarid
			// 
			this.num_Radarid.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.num_Radarid.Location = new global::System.Drawing.Point(189, 248);
			this.num_Radarid.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.num_Radarid.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147483648});
			this.num_Radarid.Name = "num_Radarid";
			this.num_Radarid.Size = new global::System.Drawing.Size(67, 23);
			this.num_Radarid.TabIndex = 38;
			this.num_Radarid.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.num_Radarid.ValueChanged += new global::System.EventHandler(this.num_Radarid_ValueChanged);
			// 
			// num_endrange1
			// 
			this.num_endrange1.DecimalPlaces = 2;
			this.num_endrange1.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.num_endrange1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.num_endrange1.Location = new global::System.Drawing.Point(189, 114);
			this.num_endrange1.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.num_endrange1.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
			this.num_endrange1.Name = "num_endrange1";
			this.num_endrange1.Size = new global::System.Drawing.Size(67, 23);
			this.num_endrange1.TabIndex = 37;
			this.num_endrange1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.num_endrange1.ValueChanged += new global::System.EventHandler(this.num_endrange1_ValueChanged);
			// 
			// num_Window_time
			// 
			this.num_Window_time.DecimalPlaces = 2;
			this.num_Window_time.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.num_Window_time.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.num_Window_time.Location = new global::System.Drawing.Point(189, 90);
			this.num_Window_time.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.num_Window_time.Name = "num_Window_time";
			this.num_Window_time.Size = new global::System.Drawing.Size(67, 23);
			this.num_Window_time.TabIndex = 36;
			this.num_Window_time.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.num_Window_time.ValueChanged += new global::System.EventHandler(this.num_Window_time_ValueChanged);
			// 
			// num_Installation_Height
			// 
			this.num_Installation_Height.DecimalPlaces = 2;
			this.num_Installation_Height.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.num_Installation_Height.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.num_Installation_Height.Location = new global::System.Drawing.Point(189, 66);
			this.num_Installation_Height.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.num_Installation_Height.Name = "num_Installation_Height";
			this.num_Installation_Height.Size = new global::System.Drawing.Size(67, 23);
			this.num_Installation_Height.TabIndex = 35;
			this.num_Installation_Height.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.num_Installation_Height.ValueChanged += new global::System.EventHandler(this.num_Installation_Height_ValueChanged);
			// 
			// label_endrange1
			// 
			this.label_endrange1.AutoSize = true;
			this.label_endrange1.BackColor = global::System.Drawing.Color.Transparent;
			this.label_endrange1.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.label_endrange1.ForeColor = global::System.Drawing.Color.Black;
			this.label_endrange1.Location = new global::System.Drawing.Point(10, 116);
			this.label_endrange1.Name = "label_endrange1";
			this.label_endrange1.Size = new global::System.Drawing.Size(142, 15);
			this.label_endrange1.TabIndex = 32;
			this.label_endrange1.Text = "End Range (Region 1; m)";
			// 
			// button_reset
			// 
			this.button_reset.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.button_reset.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.button_reset.ForeColor = global::System.Drawing.Color.FromArgb(0, 64, 64);
			this.button_reset.Location = new global::System.Drawing.Point(274, 195);
			this.button_reset.Name = "button_reset";
			this.button_reset.Size = new global::System.Drawing.Size(110, 35);
			this.button_reset.TabIndex = 30;
			this.button_reset.Text = "RESET";
			this.button_reset.UseVisualStyleBackColor = false;
			this.button_reset.Click += new global::System.EventHandler(this.button_reset_Click);
			// 
			// button_change
			// 
			this.button_change.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.button_change.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.button_change.ForeColor = global::System.Drawing.Color.FromArgb(0, 64, 64);
			this.button_change.Location = new global::System.Drawing.Point(274, 101);
			this.button_change.Name = "button_change";
			this.button_change.Size = new global::System.Drawing.Size(110, 93);
			this.button_change.TabIndex = 29;
			this.button_change.Text = "CHANGE";
			this.button_change.UseVisualStyleBackColor = false;
			this.button_change.Click += new global::System.EventHandler(this.button_change_Click);
			// 
			// num_LED
			// 
			this.num_LED.AutoSize = true;
			this.num_LED.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.num_LED.ForeColor = global::System.Drawing.Color.Black;
			this.num_LED.Location = new global::System.Drawing.Point(189, 273);
			this.num_LED.Name = "num_LED";
			this.num_LED.Size = new global::System.Drawing.Size(68, 19);
			this.num_LED.TabIndex = 1;
			this.num_LED.Text = "STATUS";
			this.num_LED.UseVisualStyleBackColor = true;
			this.num_LED.CheckedChanged += new global::System.EventHandler(this.num_LED_CheckedChanged);
			// 
			// button_Default
			// 
			this.button_Default.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.button_Default.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.button_Default.ForeColor = global::System.Drawing.Color.FromArgb(0, 64, 64);
			this.button_Default.Location = new global::System.Drawing.Point(274, 70);
			this.button_Default.Name = "button_Default";
			this.button_Default.Size = new global::System.Drawing.Size(110, 30);
			this.button_Default.TabIndex = 26;
			this.button_Default.Text = "DEFAULT";
			this.button_Default.UseVisualStyleBackColor = false;
			this.button_Default.Click += new global::System.EventHandler(this.button_Default_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = global::System.Drawing.Color.Transparent;
			this.label10.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.label10.ForeColor = global::System.Drawing.Color.Black;
			this.label10.Location = new global::System.Drawing.Point(10, 277);
			this.label10.Name = "label10";
			this.label10.Size = new global::System.Drawing.Size(28, 15);
			this.label10.TabIndex = 23;
			this.label10.Text = "LED";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = global::System.Drawing.Color.Transparent;
			this.label9.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.label9.ForeColor = global::System.Drawing.Color.Black;
			this.label9.Location = new global::System.Drawing.Point(10, 250);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(53, 15);
			this.label9.TabIndex = 23;
			this.label9.Text = "Radar ID";
			// 
			// label_Installation_Height
			// 
			this.label_Installation_Height.AutoSize = true;
			this.label_Installation_Height.BackColor = global::System.Drawing.Color.Transparent;
			this.label_Installation_Height.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.label_Installation_Height.ForeColor = global::System.Drawing.Color.Black;
			this.label_Installation_Height.Location = new global::System.Drawing.Point(10, 68);
			this.label_Installation_Height.Name = "label_Installation_Height";
			this.label_Installation_Height.Size = new global::System.Drawing.Size(128, 15);
			this.label_Installation_Height.TabIndex = 23;
			this.label_Installation_Height.Text = "Installation Height (m)";
			// 
			// label_window_time
			// 
			this.label_window_time.AutoSize = true;
			this.label_window_time.BackColor = global::System.Drawing.Color.Transparent;
			this.label_window_time.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.label_window_time.ForeColor = global::System.Drawing.Color.Black;
			this.label_window_time.Location = new global::System.Drawing.Point(10, 92);
			this.label_window_time.Name = "label_window_time";
			this.label_window_time.Size = new global::System.Drawing.Size(98, 15);
			this.label_window_time.TabIndex = 23;
			this.label_window_time.Text = "Window Time (s)";
			// 
			// button_start
			// 
			this.button_start.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.button_start.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.button_start.ForeColor = global::System.Drawing.Color.FromArgb(0, 64, 64);
			this.button_start.Location = new global::System.Drawing.Point(9, 24);
			this.button_start.Name = "button_start";
			this.button_start.Size = new global::System.Drawing.Size(110, 30);
			this.button_start.TabIndex = 24;
			this.button_start.Text = "START";
			this.button_start.UseVisualStyleBackColor = false;
			this.button_start.Click += new global::System.EventHandler(this.button_start_Click);
			// 
			// button_stop
			// 
			this.button_stop.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.button_stop.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.button_stop.ForeColor = global::System.Drawing.Color.FromArgb(0, 64, 64);
			this.button_stop.Location = new global::System.Drawing.Point(9, 56);
			this.button_stop.Name = "button_stop";
			this.button_stop.Size = new global::System.Drawing.Size(110, 30);
			this.button_stop.TabIndex = 25;
			this.button_stop.Text = "STOP";
			this.button_stop.UseVisualStyleBackColor = false;
			this.button_stop.Click += new global::System.EventHandler(this.button_stop_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.progressBar1.Location = new global::System.Drawing.Point(10, 72);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new global::System.Drawing.Size(110, 8);
			this.progressBar1.TabIndex = 27;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label_serial);
			this.groupBox4.Controls.Add(this.pictureBox2);
			this.groupBox4.Controls.Add(this.textBox1);
			this.groupBox4.Controls.Add(this.comboBox1);
			this.groupBox4.Controls.Add(this.progressBar1);
			this.groupBox4.Font = new global::System.Drawing.Font("맑은 고딕", 10f);
			this.groupBox4.ForeColor = global::System.Drawing.Color.Black;
			this.groupBox4.Location = new global::System.Drawing.Point(419, 34);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new global::System.Drawing.Size(130, 107);
			this.groupBox4.TabIndex = 48;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Port Info.";
			// 
			// label_serial
			// 
			this.label_serial.AutoSize = true;
			this.label_serial.BackColor = global::System.Drawing.Color.Transparent;
			this.label_serial.Font = new global::System.Drawing.Font("맑은 고딕", 7f);
			this.label_serial.ForeColor = global::System.Drawing.Color.Black;
			this.label_serial.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
			this.label_serial.Location = new global::System.Drawing.Point(8, 87);
			this.label_serial.Name = "label_serial";
			this.label_serial.Size = new global::System.Drawing.Size(27, 12);
			this.label_serial.TabIndex = 50;
			this.label_serial.Text = "SER :";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = ((global::System.Drawing.Image)(global::XK_UIProgram_3Stage_Warning_V_1_0_2.Properties.Resources.그림2));
			this.pictureBox2.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			this.pictureBox2.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.pictureBox2.Location = new global::System.Drawing.Point(104, 11);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new global::System.Drawing.Size(24, 20);
			this.pictureBox2.TabIndex = 26;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Click += new global::System.EventHandler(this.pictureBox2_Click);
			// 
			// textBox1
			// 
			this.textBox1.BackColor = global::System.Drawing.Color.White;
			this.textBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new global::System.Drawing.Font("맑은 고딕", 8.5f, global::System.Drawing.FontStyle.Bold);
			this.textBox1.ForeColor = global::System.Drawing.Color.Black;
			this.textBox1.Location = new global::System.Drawing.Point(6, 30);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new global::System.Drawing.Size(122, 16);
			this.textBox1.TabIndex = 27;
			this.textBox1.Text = "Select serial port";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.button_stop);
			this.groupBox5.Controls.Add(this.button_start);
			this.groupBox5.Font = new global::System.Drawing.Font("맑은 고딕", 10f);
			this.groupBox5.ForeColor = global::System.Drawing.Color.Black;
			this.groupBox5.Location = new global::System.Drawing.Point(419, 143);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new global::System.Drawing.Size(130, 97);
			this.groupBox5.TabIndex = 49;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Operation";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = global::System.Drawing.Color.Transparent;
			this.label11.Font = new global::System.Drawing.Font("맑은 고딕", 8f);
			this.label11.ForeColor = global::System.Drawing.Color.Black;
			this.label11.Location = new global::System.Drawing.Point(75, 51);
			this.label11.Name = "label11";
			this.label11.Size = new global::System.Drawing.Size(48, 13);
			this.label11.TabIndex = 60;
			this.label11.Text = "seconds";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = global::System.Drawing.Color.Transparent;
			this.label3.Font = new global::System.Drawing.Font("맑은 고딕", 8f);
			this.label3.ForeColor = global::System.Drawing.Color.Black;
			this.label3.Location = new global::System.Drawing.Point(3, 28);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(123, 13);
			this.label3.TabIndex = 59;
			this.label3.Text = "Calibration Start Delay";
			// 
			// txt_calibration_T
			// 
			this.txt_calibration_T.Font = new global::System.Drawing.Font("맑은 고딕", 8f);
			this.txt_calibration_T.Location = new global::System.Drawing.Point(16, 45);
			this.txt_calibration_T.Name = "txt_calibration_T";
			this.txt_calibration_T.Size = new global::System.Drawing.Size(57, 22);
			this.txt_calibration_T.TabIndex = 58;
			this.txt_calibration_T.Text = "0";
			this.txt_calibration_T.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// button_Autocalibration
			// 
			this.button_Autocalibration.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.button_Autocalibration.Font = new global::System.Drawing.Font("맑은 고딕", 8f);
			this.button_Autocalibration.ForeColor = global::System.Drawing.Color.FromArgb(0, 64, 64);
			this.button_Autocalibration.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
			this.button_Autocalibration.Location = new global::System.Drawing.Point(9, 78);
			this.button_Autocalibration.Name = "button_Autocalibration";
			this.button_Autocalibration.Size = new global::System.Drawing.Size(110, 35);
			this.button_Autocalibration.TabIndex = 57;
			this.button_Autocalibration.Text = "START AUTO CALIBRATION";
			this.button_Autocalibration.UseVisualStyleBackColor = false;
			this.button_Autocalibration.Click += new global::System.EventHandler(this.button_Autocalibration_Click);
			// 
			// textBox4
			// 
			this.textBox4.BackColor = global::System.Drawing.Color.White;
			this.textBox4.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox4.Font = new global::System.Drawing.Font("맑은 고딕", 15f, global::System.Drawing.FontStyle.Bold);
			this.textBox4.ForeColor = global::System.Drawing.Color.Black;
			this.textBox4.Location = new global::System.Drawing.Point(80, 5);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new global::System.Drawing.Size(388, 27);
			this.textBox4.TabIndex = 69;
			this.textBox4.Text = "3 Stage Warning System";
			this.textBox4.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txt_calibration_T);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.button_Autocalibration);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Font = new global::System.Drawing.Font("맑은 고딕", 10f);
			this.groupBox2.ForeColor = global::System.Drawing.Color.Black;
			this.groupBox2.Location = new global::System.Drawing.Point(419, 242);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new global::System.Drawing.Size(130, 161);
			this.groupBox2.TabIndex = 50;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Auto Sensitivity";
			// 
			// label_autosensitivity_percentage
			// 
			this.label_autosensitivity_percentage.AutoSize = true;
			this.label_autosensitivity_percentage.BackColor = global::System.Drawing.Color.Transparent;
			this.label_autosensitivity_percentage.Font = new global::System.Drawing.Font("맑은 고딕 Semilight", 8.25f);
			this.label_autosensitivity_percentage.ForeColor = global::System.Drawing.Color.Black;
			this.label_autosensitivity_percentage.Location = new global::System.Drawing.Point(186, 344);
			this.label_autosensitivity_percentage.Name = "label_autosensitivity_percentage";
			this.label_autosensitivity_percentage.Size = new global::System.Drawing.Size(139, 13);
			this.label_autosensitivity_percentage.TabIndex = 59;
			this.label_autosensitivity_percentage.Text = "Auto sensitivity percentage:";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(10f, 19f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
			this.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new global::System.Drawing.Size(563, 413);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox1);
			this.Font = new global::System.Drawing.Font("Arial", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = global::System.Drawing.Color.LemonChiffon;
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "Form1";
			this.Text = "Draverel Valtanex 3 Stage Warning System";
			this.Load += new global::System.EventHandler(this.Form1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.num_endrange3)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_endrange2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_Radarid)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_endrange1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_Window_time)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.num_Installation_Height)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
