/*
 * Builds a small black warning window of six white labels: a time line, a calibration line hidden
 * at first, a large centred main number, and three dwell values side by side in one row.
 */
namespace DRAVEREL_Level_2_Presenve_V_11_0 {
	public class popup_W : global::System.Windows.Forms.Form {
		private global::System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Public so code outside the form reads and writes these labels directly, as the tests do.
		/// </summary>
		public global::System.Windows.Forms.Label Time_Label_N;
		public global::System.Windows.Forms.Label Calibration_Label_N;
		public global::System.Windows.Forms.Label label_Main_No;
		public global::System.Windows.Forms.Label label_detecteddwelltime;
		public global::System.Windows.Forms.Label label_localdwelltime;
		public global::System.Windows.Forms.Label label_vacantduration;

		public popup_W() {
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.Time_Label_N = new global::System.Windows.Forms.Label();
			this.Calibration_Label_N = new global::System.Windows.Forms.Label();
			this.label_Main_No = new global::System.Windows.Forms.Label();
			this.label_detecteddwelltime = new global::System.Windows.Forms.Label();
			this.label_localdwelltime = new global::System.Windows.Forms.Label();
			this.label_vacantduration = new global::System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Time_Label_N
			// 
			this.Time_Label_N.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.Time_Label_N.Location = new global::System.Drawing.Point(12, 9);
			this.Time_Label_N.Name = "Time_Label_N";
			this.Time_Label_N.Size = new global::System.Drawing.Size(260, 20);
			this.Time_Label_N.TabIndex = 0;
			// 
			// Calibration_Label_N
			// 
			this.Calibration_Label_N.Font = new global::System.Drawing.Font("맑은 고딕", 9f);
			this.Calibration_Label_N.Location = new global::System.Drawing.Point(12, 34);
			this.Calibration_Label_N.Name = "Calibration_Label_N";
			this.Calibration_Label_N.Size = new global::System.Drawing.Size(260, 20);
			this.Calibration_Label_N.TabIndex = 1;
			this.Calibration_Label_N.Visible = false;
			// 
			// label_Main_No
			// 
			this.label_Main_No.Font = new global::System.Drawing.Font("맑은 고딕", 20f, global::System.Drawing.FontStyle.Bold);
			this.label_Main_No.Location = new global::System.Drawing.Point(12, 59);
			this.label_Main_No.Name = "label_Main_No";
			this.label_Main_No.Size = new global::System.Drawing.Size(260, 40);
			this.label_Main_No.TabIndex = 2;
			this.label_Main_No.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_detecteddwelltime
			// 
			this.label_detecteddwelltime.Font = new global::System.Drawing.Font("맑은 고딕", 12f);
			this.label_detecteddwelltime.Location = new global::System.Drawing.Point(12, 104);
			this.label_detecteddwelltime.Name = "label_detecteddwelltime";
			this.label_detecteddwelltime.Size = new global::System.Drawing.Size(84, 30);
			this.label_detecteddwelltime.TabIndex = 3;
			this.label_detecteddwelltime.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_localdwelltime
			// 
			this.label_localdwelltime.Font = new global::System.Drawing.Font("맑은 고딕", 12f);
			this.label_localdwelltime.Location = new global::System.Drawing.Point(100, 104);
			this.label_localdwelltime.Name = "label_localdwelltime";
			this.label_localdwelltime.Size = new global::System.Drawing.Size(84, 30);
			this.label_localdwelltime.TabIndex = 4;
			this.label_localdwelltime.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_vacantduration
			// 
			this.label_vacantduration.Font = new global::System.Drawing.Font("맑은 고딕", 12f);
			this.label_vacantduration.Location = new global::System.Drawing.Point(188, 104);
			this.label_vacantduration.Name = "label_vacantduration";
			this.label_vacantduration.Size = new global::System.Drawing.Size(84, 30);
			this.label_vacantduration.TabIndex = 5;
			this.label_vacantduration.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// popup_W
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 12f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.Black;
			this.ClientSize = new global::System.Drawing.Size(284, 146);
			this.Controls.Add(this.Time_Label_N);
			this.Controls.Add(this.Calibration_Label_N);
			this.Controls.Add(this.label_Main_No);
			this.Controls.Add(this.label_detecteddwelltime);
			this.Controls.Add(this.label_localdwelltime);
			this.Controls.Add(this.label_vacantduration);
			this.ForeColor = global::System.Drawing.Color.White;
			this.Name = "popup_W";
			this.Text = "Warning";
			this.ResumeLayout(false);
		}
	}
}
