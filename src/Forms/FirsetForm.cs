/*
 * Shows and edits a set of FIR coefficients as impulse, magnitude or phase charts. Coefficients
 * reach the shared fir_data array in one of two ways: a text file imported with Button1_Click, or
 * packets from the device that DevManager_FirDataPro reassembles and decodes after
 * Button_upload_Click sends its request. Both paths fill 512 entries and pass the same array to
 * all three chart controls. Button_dwon_Click hands fir_data on to XOVERView. The radio-button
 * handlers only change which charts and option boxes are visible and which phase style firPhans1
 * draws.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
namespace Ixdenex.app.Forms
{
    public partial class FirsetForm : Form
    {
        /// <summary>
        /// Coefficient values as strings, shared by the import, device-read and save paths. It is
        /// null until one of the two load paths has run.
        /// </summary>
        public string[] fir_data;
        /// <summary>
        /// Each localized text array is ordered Simplified Chinese, English, Traditional Chinese,
        /// matching the index that ChangeLanguage picks.
        /// </summary>
        string[] Impulse = new string[] { "脉冲响应[标准脉压信号]", "Impulse response[normalized pressure signal]", "脈沖響應[標準脈壓信號]" }; string[] Loaded = new string[] { "导入", "Load", "導入" }; string[] Phase = new string[] { "Phase[deg]", "Phase[deg]", "Phase[deg]" };
        string[] Mag = new string[] { "Magnitude[dB]", "Magnitude[dB]", "Magnitude[dB]" };
        string[] save = new string[] { "保存", "Save", "保存" };
        string[] upload = new string[] { "加载", "Upload", "加載" };
        string[] Impulse2 = new string[] { "脉冲", "Impulse", "脈沖" };
        string[] Mag_Phase = new string[] { "幅度/相位", "Magnitude/Phase", "幅度/相位" };
        public FirsetForm()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\Images\\Logo.ico");
            initEventHandle();
            // The handlers are attached before this line, so setting it raises
            // RadioButton_CheckedChanged. That makes firMagnitude1 visible and hides firPhans1 and
            // both option group boxes.
            this.radioButton_magnitude.Checked = true;
            ChangeLanguage(BaseView.g_cul.ToString());
            // Centres the impulse chart and its caption horizontally on the form, keeping their
            // designer Top values.
            this.firImpulse1.Location = new System.Drawing.Point((this.Width - firImpulse1.Width) / 2, firImpulse1.Top);
            this.lbl_mc.Location = new System.Drawing.Point((this.Width - lbl_mc.Width) / 2, lbl_mc.Top);
            groupBox_phase.Visible = false;
            groupBox_scalex.Visible = false;
            this.MaximizeBox = false;
        }

        /// <summary>
        /// Each handler is removed before it is added. Calling this method more than once therefore
        /// still leaves a single subscription per event, so no handler runs twice.
        /// </summary>
        private void initEventHandle()
        {
            this.radioButton_magnitude.CheckedChanged -= new EventHandler(this.RadioButton_CheckedChanged);
            this.radioButton_phase.CheckedChanged -= new EventHandler(this.RadioButton_CheckedChanged);

            this.radioButton_line.CheckedChanged -= new EventHandler(RadioButton_Phase_CheckedChanged);
            this.radioButton_log.CheckedChanged -= new EventHandler(RadioButton_Phase_CheckedChanged);
            this.radioButton_unwrapped.CheckedChanged -= new EventHandler(RadioButton_Phase_CheckedChanged);
            this.radioButton_wrapped.CheckedChanged -= new EventHandler(RadioButton_Phase_CheckedChanged);

            this.radioButton_Impusle.CheckedChanged -= new System.EventHandler(this.RadioButton_Impusle_CheckedChanged);
            this.radioButton_MagPhase.CheckedChanged -= new System.EventHandler(this.RadioButton_Impusle_CheckedChanged);


            this.button1.Click -= new EventHandler(this.Button1_Click);
            this.button_dwon.Click -= new EventHandler(this.Button_dwon_Click);
            this.button_upload.Click -= new EventHandler(this.Button_upload_Click);
            DevManager.FirDataPro -= new EventHandler<USBEventArgs>(DevManager_FirDataPro);

            this.radioButton_magnitude.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            this.radioButton_phase.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);

            this.radioButton_line.CheckedChanged += new EventHandler(RadioButton_Phase_CheckedChanged);
            this.radioButton_log.CheckedChanged += new EventHandler(RadioButton_Phase_CheckedChanged);
            this.radioButton_unwrapped.CheckedChanged += new EventHandler(RadioButton_Phase_CheckedChanged);
            this.radioButton_wrapped.CheckedChanged += new EventHandler(RadioButton_Phase_CheckedChanged);

            this.radioButton_Impusle.CheckedChanged += new System.EventHandler(this.RadioButton_Impusle_CheckedChanged);
            this.radioButton_MagPhase.CheckedChanged += new System.EventHandler(this.RadioButton_Impusle_CheckedChanged);

            this.button1.Click += new EventHandler(this.Button1_Click);
            this.button_dwon.Click += new EventHandler(this.Button_dwon_Click);
            this.button_upload.Click += new EventHandler(this.Button_upload_Click);
            DevManager.FirDataPro += new EventHandler<USBEventArgs>(DevManager_FirDataPro);
        }

        /// <summary>
        /// Reassembly buffer for one device read: 2048 bytes hold 512 four-byte coefficients.
        /// Packets are written into it at offsets computed from their PackIndex.
        /// </summary>
        byte[] RecfirData = new byte[2048];
        void DevManager_FirDataPro(object sender, USBEventArgs e)
        {
            var data = (Protocal.FirParamterResponse)DataPack.ToStruct(e.USBMsg.Payload, typeof(Protocal.FirParamterResponse));
            // Packets whose Index_ID is zero are ignored.
            if (data.Index_ID == 0) { return; }
            for (int i = 0; i < data.FirData.Length; i++)
            {
                Console.WriteLine("index============={0},m===================={1}", i, data.FirData[i]);
            }
            // Each packet is copied to offset PackIndex × payload length. For example, with
            // 40-byte payloads, packets 0 to 50 end at or before byte 2040 and are copied whole.
            // Packet 51 would end at 2080, so only its first 2048 − 2040 = 8 bytes are copied, and
            // the buffer is then decoded. Decoding happens only when a packet reaches past the
            // buffer end.
            if ((data.PackIndex + 1) * data.FirData.Length <= 2048)
            {
                Array.ConstrainedCopy(data.FirData, 0, RecfirData, data.PackIndex * data.FirData.Length, data.FirData.Length);
            }
            else
            {
                Array.ConstrainedCopy(data.FirData, 0, RecfirData, data.PackIndex * data.FirData.Length, RecfirData.Length - data.PackIndex * data.FirData.Length);
                fir_data = new string[RecfirData.Length / 4];
                // Splits the buffer into 2048 / 4 = 512 groups of four bytes. The bytes in each
                // group are reversed before To824_Read, which reads index 3 as the low byte. The
                // net effect treats the received bytes as least-significant first.
                for (int i = 0; i < RecfirData.Length / 4; i++)
                {
                    Byte[] data1 = new Byte[4];
                    Array.ConstrainedCopy(RecfirData, i * 4, data1, 0, 4);
                    Byte[] data2 = new Byte[4];
                    data2[3] = data1[0];
                    data2[2] = data1[1];
                    data2[1] = data1[2];
                    data2[0] = data1[3];
                    fir_data[i] = To824_Read(data2).ToString();
                }
                // All three charts share the same decoded array.
                firImpulse1.PonitList = fir_data;
                firMagnitude1.PonitList = fir_data;
                firPhans1.PonitList = fir_data;
            }


        }
        /// <summary>
        /// Turns four bytes, most significant at index 0, into a signed 32-bit value divided by
        /// 2^24, so 24 bits are fractional. For example, 01 00 00 00 gives 1.0 and FF FF FF FF
        /// gives −1/16777216.
        /// </summary>
        public float To824_Read(byte[] param_hex)
        {
            long data = 0; long data_q = 0;
            // The shifted bytes form a signed int, which is sign-extended to long. XOR with 2^31
            // then flips bit 31 of that long.
            long msb = ((long)((param_hex)[3] | (param_hex)[2] << 8 | (param_hex)[1] << 16 | (param_hex)[0] << 24)) ^ 0x80000000;

            data = unchecked((Int32)0x80000000);


            // Subtracting −2^31 and, in an unchecked context, keeping the low 32 bits through the
            // (int) cast gives back the original signed value. For bytes 00 00 00 01: msb is
            // 2147483649, data_r is 4294967297, and (int)data_r is 1.
            long data_r = msb - data;
            data_q = (Int32)0x1000000;
            float FASV = (float)(int)data_r / (float)data_q;
            return FASV;

        }


        /// <summary>
        /// Builds a read request with Index_ID 0, PackIndex 0, the output channel selected in
        /// BaseConfigView and 40 zero bytes. It sends this as command 19. The replies arrive
        /// through DevManager_FirDataPro.
        /// </summary>
        void Button_upload_Click(object sender, EventArgs e)
        {
            Protocal.FirParamterResponse data = new Protocal.FirParamterResponse();
            data.Index_ID = 0;
            data.OutChn = (ushort)UserControls.BaseConfigView.Index_out;
            data.PackIndex = 0;
            data.FirData = new Byte[40];
            Byte[] data1 = BitConverter.GetBytes(data.Index_ID);
            Byte[] data2 = BitConverter.GetBytes(data.OutChn);
            Byte[] data3 = BitConverter.GetBytes(data.PackIndex);
            // The packet is the byte images of the three header fields followed by the 40-byte
            // data block. Field widths and byte order come from BitConverter and the field types.
            Byte[] data4 = new Byte[data1.Length + data2.Length + data3.Length + data.FirData.Length];
            Array.ConstrainedCopy(data1, 0, data4, 0, data1.Length);
            Array.ConstrainedCopy(data2, 0, data4, data1.Length, data2.Length);
            Array.ConstrainedCopy(data3, 0, data4, data1.Length + data2.Length, data3.Length);
            Array.ConstrainedCopy(data.FirData, 0, data4, data1.Length + data2.Length + data3.Length, data.FirData.Length);
            Protocal.SendByteData((ushort)19, data4);

        }
        /// <summary>
        /// Does nothing until coefficients have been imported or read from the device.
        /// </summary>
        void Button_dwon_Click(object sender, EventArgs e)
        {
            if (fir_data == null || fir_data.Length == 0) { return; }
            // The delegate is copied to a local before the null check and call. fir_data is passed
            // as the sender argument.
            var evenentHandle = XOVERView.EventHandler_DownLoadFir;
            if (evenentHandle != null) { evenentHandle(fir_data, null); }
        }
        /// <summary>
        /// Raised by both the Impulse and Magnitude/Phase radios. Impulse mode shows only the
        /// impulse chart and its caption. Magnitude/Phase mode shows the magnitude/phase selector
        /// and one of the two frequency charts.
        /// </summary>
        private void RadioButton_Impusle_CheckedChanged(object sender, EventArgs e)
        {

            this.radioButton_magnitude.Visible = this.radioButton_MagPhase.Checked;
            this.radioButton_phase.Visible = this.radioButton_MagPhase.Checked;
            this.firImpulse1.Visible = !this.radioButton_MagPhase.Checked;
            this.lbl_mc.Visible = !this.radioButton_MagPhase.Checked;

            if (this.radioButton_MagPhase.Checked)
            {
                if (this.radioButton_magnitude.Checked)
                {
                    firMagnitude1.Visible = this.radioButton_MagPhase.Checked;
                    firPhans1.Visible = !this.radioButton_MagPhase.Checked;
                }
                else
                {
                    firMagnitude1.Visible = !this.radioButton_MagPhase.Checked;
                    firPhans1.Visible = this.radioButton_MagPhase.Checked;
                    // When the phase chart is shown, its PhaseType is re-derived from the current
                    // Wrapped/Unwrapped and Log/Linear choices.
                    RadioButton_Phase_CheckedChanged(null, null);
                }
                // The phase and scale option boxes apply only to the phase chart, so they appear
                // only when Phase is selected.
                groupBox_phase.Visible = !this.radioButton_magnitude.Checked;
                groupBox_scalex.Visible = !this.radioButton_magnitude.Checked;
                return;
            }

            // This point is reached only in Impulse mode, so both frequency charts and their
            // option boxes are hidden.
            groupBox_phase.Visible = this.radioButton_MagPhase.Checked;
            groupBox_scalex.Visible = this.radioButton_MagPhase.Checked;

            this.firMagnitude1.Visible = this.radioButton_MagPhase.Checked;
            this.firPhans1.Visible = this.radioButton_MagPhase.Checked;


        }

        /// <summary>
        /// Combines the two option groups into one of four phase styles. If no pair matches, for
        /// instance while one radio has been cleared before its partner is checked, PhaseType is
        /// left unchanged.
        /// </summary>
        private void RadioButton_Phase_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_wrapped.Checked && radioButton_log.Checked)
                firPhans1.PhaseType = FirPhans.phaseType.WrappedLog;
            else if (radioButton_wrapped.Checked && radioButton_line.Checked)
                firPhans1.PhaseType = FirPhans.phaseType.WrappedLine;
            else if (radioButton_unwrapped.Checked && radioButton_log.Checked)
                firPhans1.PhaseType = FirPhans.phaseType.UnwarppedLog;
            else if (radioButton_unwrapped.Checked && radioButton_line.Checked)
                firPhans1.PhaseType = FirPhans.phaseType.UnwrappedLine;
        }


        private void Button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = ".txt|*.txt";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog.FileName.EndsWith(".txt"))
                {
                    FileStream file = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                    StreamReader reader = new StreamReader(file);
                    string fir_str = reader.ReadToEnd();
                    reader.Close();
                    file.Close();
                    // Carriage-return/line-feed pairs, spaces, ASCII and full-width semicolons,
                    // full-width commas and lone line feeds all become commas. The file can then
                    // be split on one separator.
                    if (fir_str.Contains("\r\n"))
                    {
                        fir_str = fir_str.Replace("\r\n", ",");
                    }
                    if (fir_str.Contains(" "))
                    {
                        fir_str = fir_str.Replace(" ", ",");
                    }
                    if (fir_str.Contains(";"))
                    {
                        fir_str = fir_str.Replace(";", ",");
                    }
                    if (fir_str.Contains("；"))
                    {
                        fir_str = fir_str.Replace("；", ",");
                    }
                    if (fir_str.Contains("，"))
                    {
                        fir_str = fir_str.Replace("，", ",");
                    }
                    if (fir_str.Contains("\n"))
                    {
                        fir_str = fir_str.Replace("\n", ",");
                    }
                    ArrayList fir_str_list = new ArrayList(fir_str.Split(','));
                    // The list is walked backwards so that RemoveAt does not shift entries not yet
                    // checked. Runs of separators leave empty strings, and these are dropped here.
                    for (int i = fir_str_list.Count - 1; i >= 0; i--)
                    {
                        if (string.IsNullOrEmpty((string)fir_str_list[i]))
                        {
                            fir_str_list.RemoveAt(i);
                        }
                    }
                    string[] fir_nodeList = (string[])fir_str_list.ToArray(typeof(string));
                    // More than 512 values are rejected with a message in the current UI language,
                    // and fir_data keeps its previous contents.
                    if (fir_nodeList.Length > 512)
                    {
                        string title = ""; string msg = "";
                        Console.WriteLine(BaseView.g_cul);
                        if (BaseView.g_cul.ToString().Equals("zh-CN"))
                        {
                            title = "数据导入";

                            msg = "Fir参数错误(最大参数为512)";
                        }
                        else if (BaseView.g_cul.ToString().Equals("zh-TW"))
                        {
                            title = "數據導入";

                            msg = "Fir參數錯誤(最大參數為512)";
                        }
                        else
                        {
                            title = "Data import";

                            msg = "Fir parameter error (Max parameter 512)";
                        }
                        CtrlBase.ShowNotice2(title, msg);

                        return;
                    }
                    else
                    {
                        // Shorter lists are padded with "0" up to 512 entries. For example, three
                        // values fill indices 0 to 2 and indices 3 to 511 become "0", and an empty
                        // file gives 512 zeros. The strings are passed on without being parsed
                        // here.
                        fir_data = new string[512];
                        for (int i = 0; i < fir_data.Length; i++)
                        {
                            if (i < fir_nodeList.Length)
                                fir_data[i] = fir_nodeList[i];
                            else
                                fir_data[i] = "0";
                        }
                        firImpulse1.PonitList = fir_data;
                        firMagnitude1.PonitList = fir_data;
                        firPhans1.PonitList = fir_data;
                    }

                }


            }
        }
        /// <summary>
        /// Shared by the Magnitude and Phase radios. The chart and the option boxes follow
        /// whichever radio is checked.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            firMagnitude1.Visible = radioButton_magnitude.Checked;
            firPhans1.Visible = radioButton_phase.Checked;
            groupBox_phase.Visible = this.radioButton_phase.Checked;
            groupBox_scalex.Visible = this.radioButton_phase.Checked;

        }

        /// <summary>
        /// Maps the culture name to the text-array index: zh-CN is 0, zh-TW is 2, and any other
        /// culture is 1.
        /// </summary>
        private void ChangeLanguage(string g_cul)
        {
            int upindex = 1;
            if (g_cul == "zh-CN")
            {
                upindex = 0;
            }
            else if (g_cul == "zh-TW")
            {
                upindex = 2;
            }
            else
            {
                upindex = 1;
            }
            lbl_mc.Text = Impulse[upindex];
            button1.Text = Loaded[upindex];
            radioButton_magnitude.Text = Mag[upindex];
            radioButton_phase.Text = Phase[upindex];
            button_dwon.Text = save[upindex];
            button_upload.Text = upload[upindex];
            radioButton_Impusle.Text = Impulse2[upindex];
            radioButton_MagPhase.Text = Mag_Phase[upindex];
        }

    }
}
