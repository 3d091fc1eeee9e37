/*
 * Shows a borderless progress dialog while a scene file, a crossover FIR file, a scene load or a
 * device upgrade is handled. When the form loads, init starts a worker thread that picks a branch
 * by loadFileType. Scene parsing and most control updates are sent back to the form's thread with
 * Invoke or BeginInvoke. The real work happens outside the form: static EventHandler fields are
 * raised, each with an XmlDocument or null. Load_CurrRate turns a running count from elsewhere
 * into a percentage on pro_rate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.app.UserControls;
using System.Threading;
using System.Resources;
using System.Xml;
using System.Xml.Linq;
using Ixdenex.app.View;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.SettingForm
{
    public partial class LoadingForm : Form
    {
        private IContainer components;

        //设置载入文件类型
        public enum LoadFileType { SceneFile, XoverFirFile, LoadScene, Upgrade };

        /// <summary>
        /// LoadScene 点击将触发Event.
        /// </summary>
        public static EventHandler EventHandler_InitInputView;
        public static EventHandler EventHandler_InitInDelayView;
        public static EventHandler EventHandler_InitInGeqView;
        public static EventHandler EventHandler_InitInPeqView;
        public static EventHandler EventHandler_InitInExpanderView;
        public static EventHandler EventHandler_InitInCompView;
        public static EventHandler EventHandler_MixerView;
        public static EventHandler EventHandler_InitOutDelayView;
        public static EventHandler EventHandler_InitOutXoverView;
        public static EventHandler EventHandler_InitOutPeqView;
        public static EventHandler EventHandler_InitOutLimiterView;
        public static EventHandler EventHandler_InitOutputView;
        /// <summary>
        /// Raising this closes the form. Every LoadingForm that is constructed adds its own handler
        /// to it.
        /// </summary>
        public static EventHandler EventHandler_OffLine;
        public static EventHandler EventHandler_XoverFir;
        public static EventHandler EventHandler_UpGrading;//升级后初始化进度条
        /// <summary>
        /// Becomes false once the form has closed.
        /// </summary>
        public bool isContinue = true;
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public string filePath = "";
        public XElement configview;
        public XElement xoverview;
        public XElement peqview;
        public XElement stpview;
        public LoadFileType loadFileType;
        private ProgressBar pro_rate;
        private Label label1;
        private Label lbl_rate;
        private ProgressBar progressBar1;
        //总数
        public int RateCount = 960;
        public LoadingForm()
        {
            InitializeComponent();
            // The instance handler is added to a static event, so it runs no matter which code
            // raises the event.
            EventHandler_OffLine += new EventHandler(EventHandler_Dev_OffLine);

            this.FormClosed += new FormClosedEventHandler(LoadingForm_FormClosed);
        }

        /// <summary>
        /// Closing during an upgrade is taken to mean the upgrade finished, so
        /// MainForm.isUpgradeSuccess is set for the caller to read.
        /// </summary>
        private void LoadingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            isContinue = false;
            if (loadFileType == LoadFileType.Upgrade)//如果是升级的情况 这意味着升级成功 并且停止了设备
            {
                MainForm.isUpgradeSuccess = true;
            }
        }

        private void EventHandler_Dev_OffLine(object sender, EventArgs e)
        {
            // Resets the percentage bar before closing when the device goes offline.
            pro_rate.Value = 0;
            this.Close();
        }
        /// <summary>
        /// 加载现时进度
        /// </summary>
        /// <param name="curr_count"></param>
        public void Load_CurrRate(int curr_count)
        {
            // For scene files the total depends on the configured input and output counts. Other
            // combinations and other load types keep the last RateCount.
            if (loadFileType == LoadFileType.SceneFile)
            {
                #region
                if (BaseConfigView.InitInputCount == 2 && BaseConfigView.InitOutputCount == 4)
                {
                    RateCount = 496;
                }
                else if (BaseConfigView.InitInputCount == 2 && BaseConfigView.InitOutputCount == 6)
                {
                    RateCount = 678;
                }
                else if (BaseConfigView.InitInputCount == 3 && BaseConfigView.InitOutputCount == 6)
                {
                    RateCount = 728;
                }
                else if (BaseConfigView.InitInputCount == 4 && BaseConfigView.InitOutputCount == 8)
                {
                    RateCount = 960;
                }
                #endregion
            }
            // Integer division truncates. With 2 inputs and 4 outputs the total is 496, so
            // curr_count 248 gives 24800 / 496 = 50, and 250 also gives 50.
            int rate = curr_count * 100 / RateCount;
            // A count past the total would exceed the bar's default maximum of 100. Such updates
            // are skipped, so the display stays at its last value.
            if (rate <= 100)
            {
                this.lbl_rate.Text = rate.ToString() + "%";
                this.pro_rate.Value = rate;
            }
        }

        /// <summary>
        /// 初始化界面的控制
        /// </summary>
        public void init()
        {
            // The worker thread lets Load return while the work runs. Each branch resets
            // CtrlBase.TotalCount to zero first.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                try
                {
                    switch (loadFileType)
                    {
                        //载入场景文件
                        case LoadFileType.SceneFile:
                            label1.Text = BaseView.g_rs_man.GetString("Loading", BaseView.g_cul);
                            CtrlBase.TotalCount = 0;
                            pro_rate.Visible = true;
                            progressBar1.Visible = false;
                            // Loaded on the form's thread: the views and the form are changed from here, which Mono does not reliably allow from this thread.
                            this.Invoke((MethodInvoker)LoadScene);
                            break;
                        case LoadFileType.XoverFirFile:
                            CtrlBase.TotalCount = 0;
                            label1.Text = BaseView.g_rs_man.GetString("Loading", BaseView.g_cul);
                            pro_rate.Visible = true;
                            progressBar1.Visible = false;
                            LoadXoverFir();
                            break;
                        case LoadFileType.LoadScene:
                            CtrlBase.TotalCount = 0;
                            LoadSceneProcess();
                            break;
                        case LoadFileType.Upgrade:
                            CtrlBase.TotalCount = 0;
                            UpgradeProcess();//升级设备
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from a branch cancels the dialog and clears the scene-loading
                    // flag.
                    this.DialogResult = DialogResult.Cancel;
                    DevManager.CurrentVertex.IsLoadSceneFile = false;
                }
            }));
            thread.Start();
        }
        //升级设备后监听设备事件
        private void UpgradeProcess()
        {
            // The controls belong to the dialog's thread; only the send loop runs on this one.
            this.Invoke((MethodInvoker)(() =>
            {
                label1.Text = BaseView.g_rs_man.GetString("Upgrating_tip", BaseView.g_cul);
                lbl_rate.Visible = false;
                pro_rate.Visible = false;
                progressBar1.Visible = true;
                progressBar1.Location = new Point(pro_rate.Location.X, pro_rate.Location.Y);
            }));
            // Raised on the worker thread after the form has switched to the marquee bar. With no
            // subscriber it throws, and init's catch cancels the dialog.
            EventHandler_UpGrading(null, null);
        }
        //加载滑动开始
        private void LoadSceneProcess()
        {
            label1.Text = BaseView.g_rs_man.GetString("LoadScene", BaseView.g_cul);
            lbl_rate.Visible = false;
            pro_rate.Visible = false;
            progressBar1.Visible = true;
            progressBar1.Location = new Point(pro_rate.Location.X, pro_rate.Location.Y);
            // Waits 10 seconds on the worker thread. If the form has not been closed by then, the
            // scene load is reported as failed and the form closes itself.
            Thread.Sleep(10000);
            if (this.Visible)
            {
                CtrlBase.ShowNotice("preset", "MainForm_DownLoadTopoFailed");
                this.Close();
            }
        }
        //加载指定FIR文件
        private void LoadXoverFir()
        {
            // The FIR load runs synchronously on the worker thread, so the form closes only after
            // the handler returns.
            EventHandler_XoverFir(null, null);
            // Closed on the form's own thread, as after a scene file.
            this.BeginInvoke((MethodInvoker)this.Close);
        }
        //加载场景文件
        private void LoadScene()
        {
            try
            {
                // The flag stays true for the whole load and is cleared on both the success path
                // and the failure path.
                DevManager.CurrentVertex.IsLoadSceneFile = true;//设置正在加载场景文件
                #region//读取 Input templet file 
                // DTDs are ignored and no resolver is set, so external entities named in the scene
                // file are not fetched.
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                XDocument Xdoc;
                using (XmlReader reader = XmlReader.Create(filePath, readerSettings))
                {
                    Xdoc = XDocument.Load(reader);
                }

                // Each section is read as a child of the topo root. If the root or a section is
                // missing, Element returns null and the Document access below throws into the
                // catch.
                XElement inputview = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.inputView.ToString()); // 输入
                XElement inpdelayview = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.inpdelayView.ToString());
                XElement geqview = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.geqView.ToString());
                XElement expanderView = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.expanderView.ToString());
                XElement compView = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.compView.ToString());
                XElement mixerView = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.mixerView.ToString());
                XElement outpdelayview = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.outdelayView.ToString());
                XElement outpeqview = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.outpeqView.ToString());
                XElement xoverview = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.xoverView.ToString());
                XElement limiterview = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.limiterView.ToString());
                XElement outputview = Xdoc.Element(CtrlBase.XmlNodesName.topo.ToString()).Element(CtrlBase.XmlNodesName.outputView.ToString());

                // Document is the owning XDocument, so every string here holds the whole scene
                // file, not just its section.
                string inputstr = inputview.Document.ToString();
                string indelaystr = inpdelayview.Document.ToString();
                string ingeqstr = geqview.Document.ToString();
                string inexpanderstr = expanderView.Document.ToString();
                string incompstr = compView.Document.ToString();
                string matrixviewstr = mixerView.Document.ToString();
                string outDelaystr = outpdelayview.Document.ToString();
                string outXoverPeqview = outpeqview.Document.ToString();
                string outXoverview = xoverview.Document.ToString();
                string outLimiterview = limiterview.Document.ToString();
                string outPutview = outputview.Document.ToString();

                XmlDocument inputDoc = new XmlDocument();
                XmlDocument indelayDoc = new XmlDocument();
                XmlDocument ingeqDoc = new XmlDocument();
                XmlDocument intexpanderDoc = new XmlDocument();
                XmlDocument incompxDoc = new XmlDocument();
                XmlDocument matrixDoc = new XmlDocument();
                XmlDocument outdelayDoc = new XmlDocument();
                XmlDocument outpeqDoc = new XmlDocument();
                XmlDocument outxoverDoc = new XmlDocument();
                XmlDocument limiterDoc = new XmlDocument();
                XmlDocument outputDoc = new XmlDocument();

                inputDoc.LoadXml(inputstr);
                indelayDoc.LoadXml(indelaystr);
                ingeqDoc.LoadXml(ingeqstr);
                intexpanderDoc.LoadXml(inexpanderstr);
                incompxDoc.LoadXml(incompstr);
                matrixDoc.LoadXml(matrixviewstr);
                outdelayDoc.LoadXml(outDelaystr);
                outpeqDoc.LoadXml(outXoverPeqview);
                outxoverDoc.LoadXml(outXoverview);
                limiterDoc.LoadXml(outDelaystr);
                outputDoc.LoadXml(outPutview);
                // Handlers run in a fixed order: the input chain first, then the mixer, then the
                // output chain. Each one receives its XmlDocument as sender.
                EventHandler_InitInputView(inputDoc, null);
                EventHandler_InitInDelayView(indelayDoc, null);
                EventHandler_InitInGeqView(ingeqDoc, null);
                EventHandler_InitInExpanderView(intexpanderDoc, null);
                EventHandler_InitInCompView(incompxDoc, null);
                EventHandler_MixerView(matrixDoc, null);
                EventHandler_InitOutDelayView(outdelayDoc, null);
                EventHandler_InitOutXoverView(outxoverDoc, null);
                EventHandler_InitOutPeqView(outpeqDoc, null);
                EventHandler_InitOutLimiterView(limiterDoc, null);
                EventHandler_InitOutputView(outputDoc, null);

                // After all views are initialised, a load-scene command is sent over USB with the
                // values below.
                Protocal.LoadSceneCmdData para;
                para = new Protocal.LoadSceneCmdData();
                para.Index_ID = (byte)2;
                para.flag = (byte)1;
                Protocal.SendUSBData((ushort)16, (object)para);
                #endregion

                DevManager.CurrentVertex.IsLoadSceneFile = false;//设置结束加载场景文件
                // On success the form closes itself; on failure the catch sets a Cancel result
                // instead.
                this.Close();
            }
            catch
            {
                DevManager.CurrentVertex.IsLoadSceneFile = false;//设置结束加载场景文件
                // Setting DialogResult on a form shown with ShowDialog also closes it.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        private void LoadingForm_Load(object sender, EventArgs e)
        {
            // The work starts from Load because the window handle exists by then, and the worker's
            // Invoke calls need it.
            init();
        }

        /// <summary>
        /// Disposes designer components, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds two bars of the same width: pro_rate shows percentage progress, and progressBar1
        /// is a marquee. The upgrade and scene-load branches move the marquee onto pro_rate's
        /// position.
        /// </summary>
        private void InitializeComponent()
        {
            this.pro_rate = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_rate = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // pro_rate
            // 
            this.pro_rate.Location = new System.Drawing.Point(35, 64);
            this.pro_rate.Name = "pro_rate";
            this.pro_rate.Size = new System.Drawing.Size(414, 14);
            this.pro_rate.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(33, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "正在导入文件......";
            // 
            // lbl_rate
            // 
            this.lbl_rate.AutoSize = true;
            this.lbl_rate.ForeColor = System.Drawing.Color.White;
            this.lbl_rate.Location = new System.Drawing.Point(147, 33);
            this.lbl_rate.Name = "lbl_rate";
            this.lbl_rate.Size = new System.Drawing.Size(17, 12);
            this.lbl_rate.TabIndex = 2;
            this.lbl_rate.Text = "0%";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(35, 84);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(414, 14);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 3;
            // 
            // LoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.ClientSize = new System.Drawing.Size(481, 114);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbl_rate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pro_rate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoadingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LoadingForm";
            this.Load += new System.EventHandler(this.LoadingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
