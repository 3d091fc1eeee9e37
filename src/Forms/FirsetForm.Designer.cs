namespace Ixdenex.app.Forms
{
    partial class FirsetForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_mc = new System.Windows.Forms.Label();
            this.radioButton_magnitude = new System.Windows.Forms.RadioButton();
            this.radioButton_phase = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox_phase = new System.Windows.Forms.GroupBox();
            this.radioButton_unwrapped = new System.Windows.Forms.RadioButton();
            this.radioButton_wrapped = new System.Windows.Forms.RadioButton();
            this.groupBox_scalex = new System.Windows.Forms.GroupBox();
            this.radioButton_line = new System.Windows.Forms.RadioButton();
            this.radioButton_log = new System.Windows.Forms.RadioButton();
            this.firPhans1 = new Ixdenex.app.UserControls.FirPhans();
            this.firMagnitude1 = new Ixdenex.app.UserControls.FirMagnitude();
            this.firImpulse1 = new Ixdenex.app.UserControls.FirImpulse();
            this.button_dwon = new System.Windows.Forms.Button();
            this.button_upload = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_MagPhase = new System.Windows.Forms.RadioButton();
            this.radioButton_Impusle = new System.Windows.Forms.RadioButton();
            this.groupBox_phase.SuspendLayout();
            this.groupBox_scalex.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_mc
            // 
            this.lbl_mc.AutoSize = true;
            this.lbl_mc.Font = new System.Drawing.Font("宋体", 9F);
            this.lbl_mc.ForeColor = System.Drawing.Color.White;
            this.lbl_mc.Location = new System.Drawing.Point(395, 119);
            this.lbl_mc.Name = "lbl_mc";
            this.lbl_mc.Size = new System.Drawing.Size(137, 12);
            this.lbl_mc.TabIndex = 5;
            this.lbl_mc.Text = "脉冲响应(标准脉压信号)";
            this.lbl_mc.Visible = false;
            // 
            // radioButton_magnitude
            // 
            this.radioButton_magnitude.AutoSize = true;
            this.radioButton_magnitude.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_magnitude.ForeColor = System.Drawing.Color.White;
            this.radioButton_magnitude.Location = new System.Drawing.Point(55, 19);
            this.radioButton_magnitude.Name = "radioButton_magnitude";
            this.radioButton_magnitude.Size = new System.Drawing.Size(74, 18);
            this.radioButton_magnitude.TabIndex = 6;
            this.radioButton_magnitude.TabStop = true;
            this.radioButton_magnitude.Text = "Mag[dB]";
            this.radioButton_magnitude.UseVisualStyleBackColor = true;
            // 
            // radioButton_phase
            // 
            this.radioButton_phase.AutoSize = true;
            this.radioButton_phase.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_phase.ForeColor = System.Drawing.Color.White;
            this.radioButton_phase.Location = new System.Drawing.Point(55, 63);
            this.radioButton_phase.Name = "radioButton_phase";
            this.radioButton_phase.Size = new System.Drawing.Size(95, 18);
            this.radioButton_phase.TabIndex = 7;
            this.radioButton_phase.TabStop = true;
            this.radioButton_phase.Text = "Phase[deg]";
            this.radioButton_phase.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Font = new System.Drawing.Font("宋体", 9F);
            this.button1.Location = new System.Drawing.Point(798, 63);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 31);
            this.button1.TabIndex = 8;
            this.button1.Text = "导入";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox_phase
            // 
            this.groupBox_phase.Controls.Add(this.radioButton_unwrapped);
            this.groupBox_phase.Controls.Add(this.radioButton_wrapped);
            this.groupBox_phase.ForeColor = System.Drawing.Color.White;
            this.groupBox_phase.Location = new System.Drawing.Point(258, 19);
            this.groupBox_phase.Name = "groupBox_phase";
            this.groupBox_phase.Size = new System.Drawing.Size(162, 75);
            this.groupBox_phase.TabIndex = 16;
            this.groupBox_phase.TabStop = false;
            this.groupBox_phase.Text = "Phase";
            // 
            // radioButton_unwrapped
            // 
            this.radioButton_unwrapped.AutoSize = true;
            this.radioButton_unwrapped.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_unwrapped.ForeColor = System.Drawing.Color.White;
            this.radioButton_unwrapped.Location = new System.Drawing.Point(39, 44);
            this.radioButton_unwrapped.Name = "radioButton_unwrapped";
            this.radioButton_unwrapped.Size = new System.Drawing.Size(88, 18);
            this.radioButton_unwrapped.TabIndex = 8;
            this.radioButton_unwrapped.Text = "Unwrapped";
            this.radioButton_unwrapped.UseVisualStyleBackColor = true;
            // 
            // radioButton_wrapped
            // 
            this.radioButton_wrapped.AutoSize = true;
            this.radioButton_wrapped.Checked = true;
            this.radioButton_wrapped.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_wrapped.ForeColor = System.Drawing.Color.White;
            this.radioButton_wrapped.Location = new System.Drawing.Point(39, 16);
            this.radioButton_wrapped.Name = "radioButton_wrapped";
            this.radioButton_wrapped.Size = new System.Drawing.Size(74, 18);
            this.radioButton_wrapped.TabIndex = 7;
            this.radioButton_wrapped.TabStop = true;
            this.radioButton_wrapped.Text = "Wrapped";
            this.radioButton_wrapped.UseVisualStyleBackColor = true;
            // 
            // groupBox_scalex
            // 
            this.groupBox_scalex.Controls.Add(this.radioButton_line);
            this.groupBox_scalex.Controls.Add(this.radioButton_log);
            this.groupBox_scalex.ForeColor = System.Drawing.Color.White;
            this.groupBox_scalex.Location = new System.Drawing.Point(427, 19);
            this.groupBox_scalex.Name = "groupBox_scalex";
            this.groupBox_scalex.Size = new System.Drawing.Size(162, 75);
            this.groupBox_scalex.TabIndex = 17;
            this.groupBox_scalex.TabStop = false;
            this.groupBox_scalex.Text = "ScaleX";
            // 
            // radioButton_line
            // 
            this.radioButton_line.AutoSize = true;
            this.radioButton_line.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_line.ForeColor = System.Drawing.Color.White;
            this.radioButton_line.Location = new System.Drawing.Point(38, 44);
            this.radioButton_line.Name = "radioButton_line";
            this.radioButton_line.Size = new System.Drawing.Size(67, 18);
            this.radioButton_line.TabIndex = 8;
            this.radioButton_line.Text = "Linear";
            this.radioButton_line.UseVisualStyleBackColor = true;
            // 
            // radioButton_log
            // 
            this.radioButton_log.AutoSize = true;
            this.radioButton_log.Checked = true;
            this.radioButton_log.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_log.ForeColor = System.Drawing.Color.White;
            this.radioButton_log.Location = new System.Drawing.Point(38, 16);
            this.radioButton_log.Name = "radioButton_log";
            this.radioButton_log.Size = new System.Drawing.Size(81, 18);
            this.radioButton_log.TabIndex = 7;
            this.radioButton_log.TabStop = true;
            this.radioButton_log.Text = "Logarthm";
            this.radioButton_log.UseVisualStyleBackColor = true;
            // 
            // firPhans1
            // 
            this.firPhans1.BackColor = System.Drawing.Color.Transparent;
            this.firPhans1.BgMargin = new System.Windows.Forms.Padding(30, 15, 0, 30);
            this.firPhans1.ConnectLineColor = System.Drawing.Color.Red;
            this.firPhans1.GridBackColor = System.Drawing.Color.Black;
            this.firPhans1.GridColor = System.Drawing.Color.Gray;
            this.firPhans1.HorValuesMark = new float[] {
        20F, 40F, 60F, 80F, 100F, 200F, 300F, 400F, 500F, 600F, 700F, 800F,
        900F, 1000F, 2000F, 3000F, 4000F, 5000F, 6000F, 7000F, 8000F, 9000F,
        10000F, 20000F};
            this.firPhans1.Location = new System.Drawing.Point(-54, 97);
            this.firPhans1.Name = "firPhans1";
            this.firPhans1.PhaseType = Ixdenex.app.UserControls.FirPhans.phaseType.WrappedLog;
            this.firPhans1.PonitList = new string[0];
            this.firPhans1.Size = new System.Drawing.Size(1060, 433);
            this.firPhans1.TabIndex = 18;
            this.firPhans1.VerValuesMark = new float[] {
        -180F, -120F, -60F, 0F, 60F, 120F, 180F};
            // 
            // firMagnitude1
            // 
            this.firMagnitude1.BackColor = System.Drawing.Color.Transparent;
            this.firMagnitude1.BgMargin = new System.Windows.Forms.Padding(30, 15, 0, 30);
            this.firMagnitude1.ConnectLineColor = System.Drawing.Color.Red;
            this.firMagnitude1.GridBackColor = System.Drawing.Color.Black;
            this.firMagnitude1.GridColor = System.Drawing.Color.Gray;
            this.firMagnitude1.HorValuesMark = new float[] {
        20F, 40F, 60F, 80F, 100F, 200F, 300F, 400F, 500F, 600F, 700F, 800F,
        900F, 1000F, 2000F, 3000F, 4000F, 5000F, 6000F, 7000F, 8000F, 9000F,
        10000F, 20000F};
            this.firMagnitude1.Location = new System.Drawing.Point(-54, 97);
            this.firMagnitude1.Name = "firMagnitude1";
            this.firMagnitude1.PonitList = new string[0];
            this.firMagnitude1.Size = new System.Drawing.Size(1060, 433);
            this.firMagnitude1.TabIndex = 14;
            this.firMagnitude1.VerValuesMark = new float[] {
        -120F, -100F, -80F, -60F, -40F, -20F, 0F, 20F};
            // 
            // firImpulse1
            // 
            this.firImpulse1.BackColor = System.Drawing.Color.Transparent;
            this.firImpulse1.BgMargin = new System.Windows.Forms.Padding(30, 15, 0, 0);
            this.firImpulse1.ConnectLineColor = System.Drawing.Color.Red;
            this.firImpulse1.GridBackColor = System.Drawing.Color.Black;
            this.firImpulse1.GridColor = System.Drawing.Color.Gray;
            this.firImpulse1.HorValuesMark = new float[] {
        0F, 1F, 2F, 3F, 4F, 5F, 6F, 7F, 8F, 9F, 10F};
            this.firImpulse1.Location = new System.Drawing.Point(233, 143);
            this.firImpulse1.Name = "firImpulse1";
            this.firImpulse1.PonitList = new string[0];
            this.firImpulse1.Size = new System.Drawing.Size(466, 381);
            this.firImpulse1.TabIndex = 2;
            this.firImpulse1.VerValuesMark = new float[] {
        -1F, -0.9F, -0.8F, -0.7F, -0.6F, -0.5F, -0.4F, -0.3F, -0.2F, -0.1F, 0F,
        0.1F, 0.2F, 0.3F, 0.4F, 0.5F, 0.6F, 0.7F, 0.8F, 0.9F, 1F};
            this.firImpulse1.Visible = false;
            // 
            // button_dwon
            // 
            this.button_dwon.Location = new System.Drawing.Point(695, 63);
            this.button_dwon.Name = "button_dwon";
            this.button_dwon.Size = new System.Drawing.Size(98, 31);
            this.button_dwon.TabIndex = 19;
            this.button_dwon.Text = "保存";
            this.button_dwon.UseVisualStyleBackColor = true;
            // 
            // button_upload
            // 
            this.button_upload.Location = new System.Drawing.Point(592, 63);
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size(98, 31);
            this.button_upload.TabIndex = 20;
            this.button_upload.Text = "加载";
            this.button_upload.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_MagPhase);
            this.panel1.Controls.Add(this.radioButton_Impusle);
            this.panel1.Location = new System.Drawing.Point(592, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 45);
            this.panel1.TabIndex = 21;
            // 
            // radioButton_MagPhase
            // 
            this.radioButton_MagPhase.AutoSize = true;
            this.radioButton_MagPhase.Checked = true;
            this.radioButton_MagPhase.ForeColor = System.Drawing.Color.White;
            this.radioButton_MagPhase.Location = new System.Drawing.Point(160, 16);
            this.radioButton_MagPhase.Name = "radioButton_MagPhase";
            this.radioButton_MagPhase.Size = new System.Drawing.Size(77, 16);
            this.radioButton_MagPhase.TabIndex = 1;
            this.radioButton_MagPhase.TabStop = true;
            this.radioButton_MagPhase.Text = "幅度/相位";
            this.radioButton_MagPhase.UseVisualStyleBackColor = true;
            // 
            // radioButton_Impusle
            // 
            this.radioButton_Impusle.AutoSize = true;
            this.radioButton_Impusle.ForeColor = System.Drawing.Color.White;
            this.radioButton_Impusle.Location = new System.Drawing.Point(38, 16);
            this.radioButton_Impusle.Name = "radioButton_Impusle";
            this.radioButton_Impusle.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Impusle.TabIndex = 0;
            this.radioButton_Impusle.Text = "脉冲";
            this.radioButton_Impusle.UseVisualStyleBackColor = true;
            // 
            // FirsetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(75)))), ((int)(((byte)(84)))));
            this.ClientSize = new System.Drawing.Size(950, 536);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_upload);
            this.Controls.Add(this.lbl_mc);
            this.Controls.Add(this.button_dwon);
            this.Controls.Add(this.firPhans1);
            this.Controls.Add(this.groupBox_scalex);
            this.Controls.Add(this.groupBox_phase);
            this.Controls.Add(this.firMagnitude1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.radioButton_phase);
            this.Controls.Add(this.radioButton_magnitude);
            this.Controls.Add(this.firImpulse1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimumSize = new System.Drawing.Size(966, 575);
            this.Name = "FirsetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fir";
            this.groupBox_phase.ResumeLayout(false);
            this.groupBox_phase.PerformLayout();
            this.groupBox_scalex.ResumeLayout(false);
            this.groupBox_scalex.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Ixdenex.app.UserControls.FirImpulse firImpulse1;
        private System.Windows.Forms.Label lbl_mc;
        private System.Windows.Forms.RadioButton radioButton_magnitude;
        private System.Windows.Forms.RadioButton radioButton_phase;
        private System.Windows.Forms.Button button1;
        private Ixdenex.app.UserControls.FirMagnitude firMagnitude1;
        private System.Windows.Forms.GroupBox groupBox_phase;
        private System.Windows.Forms.RadioButton radioButton_unwrapped;
        private System.Windows.Forms.RadioButton radioButton_wrapped;
        private System.Windows.Forms.GroupBox groupBox_scalex;
        private System.Windows.Forms.RadioButton radioButton_line;
        private System.Windows.Forms.RadioButton radioButton_log;
        private Ixdenex.app.UserControls.FirPhans firPhans1;
        private System.Windows.Forms.Button button_dwon;
        private System.Windows.Forms.Button button_upload;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton_MagPhase;
        private System.Windows.Forms.RadioButton radioButton_Impusle;
    }
}
