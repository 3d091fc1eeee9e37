namespace Ixdenex.app.Enlang {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class en {
        
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal en() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixdenex.app.Enlang.en", typeof(en).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string About_Addr {
            get {
                return ResourceManager.GetString("About_Addr", resourceCulture);
            }
        }
        
        internal static string About_Company {
            get {
                return ResourceManager.GetString("About_Company", resourceCulture);
            }
        }
        
        internal static string About_Connect {
            get {
                return ResourceManager.GetString("About_Connect", resourceCulture);
            }
        }
        
        internal static string About_lblDeviceVer {
            get {
                return ResourceManager.GetString("About_lblDeviceVer", resourceCulture);
            }
        }
        
        internal static string About_Name {
            get {
                return ResourceManager.GetString("About_Name", resourceCulture);
            }
        }
        
        internal static string About_OK {
            get {
                return ResourceManager.GetString("About_OK", resourceCulture);
            }
        }
        
        internal static string About_Serial_no {
            get {
                return ResourceManager.GetString("About_Serial_no", resourceCulture);
            }
        }
        
        internal static string About_Tel {
            get {
                return ResourceManager.GetString("About_Tel", resourceCulture);
            }
        }
        
        internal static string About_Text {
            get {
                return ResourceManager.GetString("About_Text", resourceCulture);
            }
        }
        
        internal static string About_Time {
            get {
                return ResourceManager.GetString("About_Time", resourceCulture);
            }
        }
        
        internal static string About_Version {
            get {
                return ResourceManager.GetString("About_Version", resourceCulture);
            }
        }
        
        internal static string AboutForm_WebSites {
            get {
                return ResourceManager.GetString("AboutForm_WebSites", resourceCulture);
            }
        }
        
        internal static string AccountModify1 {
            get {
                return ResourceManager.GetString("AccountModify1", resourceCulture);
            }
        }
        
        internal static string AccountModify2 {
            get {
                return ResourceManager.GetString("AccountModify2", resourceCulture);
            }
        }
        
        internal static string AddAccount {
            get {
                return ResourceManager.GetString("AddAccount", resourceCulture);
            }
        }
        
        internal static string AddDevice {
            get {
                return ResourceManager.GetString("AddDevice", resourceCulture);
            }
        }
        
        internal static string admin {
            get {
                return ResourceManager.GetString("admin", resourceCulture);
            }
        }
        
        internal static string AEC_Level_Text {
            get {
                return ResourceManager.GetString("AEC_Level_Text", resourceCulture);
            }
        }
        
        internal static string AECView_AFC {
            get {
                return ResourceManager.GetString("AECView_AFC", resourceCulture);
            }
        }
        
        internal static string AECView_ANS {
            get {
                return ResourceManager.GetString("AECView_ANS", resourceCulture);
            }
        }
        
        internal static string AECView_AutoMixer {
            get {
                return ResourceManager.GetString("AECView_AutoMixer", resourceCulture);
            }
        }
        
        internal static string AECView_Ducker {
            get {
                return ResourceManager.GetString("AECView_Ducker", resourceCulture);
            }
        }
        
        internal static string AECView_Local {
            get {
                return ResourceManager.GetString("AECView_Local", resourceCulture);
            }
        }
        
        internal static string AECView_Remote {
            get {
                return ResourceManager.GetString("AECView_Remote", resourceCulture);
            }
        }
        
        internal static string AECView_SPL {
            get {
                return ResourceManager.GetString("AECView_SPL", resourceCulture);
            }
        }
        
        internal static string AECView_Text {
            get {
                return ResourceManager.GetString("AECView_Text", resourceCulture);
            }
        }
        
        internal static string AGCView_Attack {
            get {
                return ResourceManager.GetString("AGCView_Attack", resourceCulture);
            }
        }
        
        internal static string AGCView_ByPass_Checked {
            get {
                return ResourceManager.GetString("AGCView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string AGCView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("AGCView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string AGCView_Decay {
            get {
                return ResourceManager.GetString("AGCView_Decay", resourceCulture);
            }
        }
        
        internal static string AGCView_Input {
            get {
                return ResourceManager.GetString("AGCView_Input", resourceCulture);
            }
        }
        
        internal static string AGCView_Output {
            get {
                return ResourceManager.GetString("AGCView_Output", resourceCulture);
            }
        }
        
        internal static string AGCView_Ratio {
            get {
                return ResourceManager.GetString("AGCView_Ratio", resourceCulture);
            }
        }
        
        internal static string AGCView_ResetAll {
            get {
                return ResourceManager.GetString("AGCView_ResetAll", resourceCulture);
            }
        }
        
        internal static string AGCView_TargetLevel {
            get {
                return ResourceManager.GetString("AGCView_TargetLevel", resourceCulture);
            }
        }
        
        internal static string AGCView_Text {
            get {
                return ResourceManager.GetString("AGCView_Text", resourceCulture);
            }
        }
        
        internal static string AGCView_ThresHold {
            get {
                return ResourceManager.GetString("AGCView_ThresHold", resourceCulture);
            }
        }
        
        internal static string AllMixerView_AEC {
            get {
                return ResourceManager.GetString("AllMixerView_AEC", resourceCulture);
            }
        }
        
        internal static string AllMixerView_AFC {
            get {
                return ResourceManager.GetString("AllMixerView_AFC", resourceCulture);
            }
        }
        
        internal static string AllMixerView_ANS {
            get {
                return ResourceManager.GetString("AllMixerView_ANS", resourceCulture);
            }
        }
        
        internal static string AllMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("AllMixerView_AutoMixer", resourceCulture);
            }
        }
        
        internal static string AllMixerView_Ducker {
            get {
                return ResourceManager.GetString("AllMixerView_Ducker", resourceCulture);
            }
        }
        
        internal static string AllMixerView_Input {
            get {
                return ResourceManager.GetString("AllMixerView_Input", resourceCulture);
            }
        }
        
        internal static string AllMixerView_Output {
            get {
                return ResourceManager.GetString("AllMixerView_Output", resourceCulture);
            }
        }
        
        internal static string AllMixerView_SPL {
            get {
                return ResourceManager.GetString("AllMixerView_SPL", resourceCulture);
            }
        }
        
        internal static string AllMixerView_Text {
            get {
                return ResourceManager.GetString("AllMixerView_Text", resourceCulture);
            }
        }
        
        internal static string ANCView_AFC {
            get {
                return ResourceManager.GetString("ANCView_AFC", resourceCulture);
            }
        }
        
        internal static string ANCView_ANCControl {
            get {
                return ResourceManager.GetString("ANCView_ANCControl", resourceCulture);
            }
        }
        
        internal static string ANCView_ANS {
            get {
                return ResourceManager.GetString("ANCView_ANS", resourceCulture);
            }
        }
        
        internal static string ANCView_ByPass_Checked {
            get {
                return ResourceManager.GetString("ANCView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string ANCView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("ANCView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string ANCView_Calibrate {
            get {
                return ResourceManager.GetString("ANCView_Calibrate", resourceCulture);
            }
        }
        
        internal static string ANCView_FlattenAll {
            get {
                return ResourceManager.GetString("ANCView_FlattenAll", resourceCulture);
            }
        }
        
        internal static string ANCView_ForeceGap {
            get {
                return ResourceManager.GetString("ANCView_ForeceGap", resourceCulture);
            }
        }
        
        internal static string ANCView_Gain {
            get {
                return ResourceManager.GetString("ANCView_Gain", resourceCulture);
            }
        }
        
        internal static string ANCView_Gain_Out {
            get {
                return ResourceManager.GetString("ANCView_Gain_Out", resourceCulture);
            }
        }
        
        internal static string ANCView_GainMax {
            get {
                return ResourceManager.GetString("ANCView_GainMax", resourceCulture);
            }
        }
        
        internal static string ANCView_GainMin {
            get {
                return ResourceManager.GetString("ANCView_GainMin", resourceCulture);
            }
        }
        
        internal static string ANCView_GainRatio {
            get {
                return ResourceManager.GetString("ANCView_GainRatio", resourceCulture);
            }
        }
        
        internal static string ANCView_GapInterval {
            get {
                return ResourceManager.GetString("ANCView_GapInterval", resourceCulture);
            }
        }
        
        internal static string ANCView_GapStatus_Lab {
            get {
                return ResourceManager.GetString("ANCView_GapStatus_Lab", resourceCulture);
            }
        }
        
        internal static string ANCView_GapThreshold {
            get {
                return ResourceManager.GetString("ANCView_GapThreshold", resourceCulture);
            }
        }
        
        internal static string ANCView_GapTime {
            get {
                return ResourceManager.GetString("ANCView_GapTime", resourceCulture);
            }
        }
        
        internal static string ANCView_HighGain {
            get {
                return ResourceManager.GetString("ANCView_HighGain", resourceCulture);
            }
        }
        
        internal static string ANCView_LevelSense {
            get {
                return ResourceManager.GetString("ANCView_LevelSense", resourceCulture);
            }
        }
        
        internal static string ANCView_LowGain {
            get {
                return ResourceManager.GetString("ANCView_LowGain", resourceCulture);
            }
        }
        
        internal static string ANCView_Mixer {
            get {
                return ResourceManager.GetString("ANCView_Mixer", resourceCulture);
            }
        }
        
        internal static string ANCView_MixerTitle {
            get {
                return ResourceManager.GetString("ANCView_MixerTitle", resourceCulture);
            }
        }
        
        internal static string ANCView_OutGain {
            get {
                return ResourceManager.GetString("ANCView_OutGain", resourceCulture);
            }
        }
        
        internal static string ANCView_ResetAll {
            get {
                return ResourceManager.GetString("ANCView_ResetAll", resourceCulture);
            }
        }
        
        internal static string ANCView_RouterTitle {
            get {
                return ResourceManager.GetString("ANCView_RouterTitle", resourceCulture);
            }
        }
        
        internal static string ANCView_Speed {
            get {
                return ResourceManager.GetString("ANCView_Speed", resourceCulture);
            }
        }
        
        internal static string ANCView_Text {
            get {
                return ResourceManager.GetString("ANCView_Text", resourceCulture);
            }
        }
        
        internal static string ANCView_Threshold {
            get {
                return ResourceManager.GetString("ANCView_Threshold", resourceCulture);
            }
        }
        
        internal static string ANS_Level_Text {
            get {
                return ResourceManager.GetString("ANS_Level_Text", resourceCulture);
            }
        }
        
        internal static string ANSView_Text {
            get {
                return ResourceManager.GetString("ANSView_Text", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_AFC {
            get {
                return ResourceManager.GetString("AutoMixerView_AFC", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_ANS {
            get {
                return ResourceManager.GetString("AutoMixerView_ANS", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_ByPass_Checked {
            get {
                return ResourceManager.GetString("AutoMixerView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("AutoMixerView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_GainOut {
            get {
                return ResourceManager.GetString("AutoMixerView_GainOut", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_Mixer {
            get {
                return ResourceManager.GetString("AutoMixerView_Mixer", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_Reset {
            get {
                return ResourceManager.GetString("AutoMixerView_Reset", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_ResetAll {
            get {
                return ResourceManager.GetString("AutoMixerView_ResetAll", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_Response {
            get {
                return ResourceManager.GetString("AutoMixerView_Response", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_Slope {
            get {
                return ResourceManager.GetString("AutoMixerView_Slope", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_Text {
            get {
                return ResourceManager.GetString("AutoMixerView_Text", resourceCulture);
            }
        }
        
        internal static string AutoMixerView_TitleStr {
            get {
                return ResourceManager.GetString("AutoMixerView_TitleStr", resourceCulture);
            }
        }
        
        internal static string btnSave {
            get {
                return ResourceManager.GetString("btnSave", resourceCulture);
            }
        }
        
        internal static string CCForm_Button {
            get {
                return ResourceManager.GetString("CCForm_Button", resourceCulture);
            }
        }
        
        internal static string CCForm_CCData {
            get {
                return ResourceManager.GetString("CCForm_CCData", resourceCulture);
            }
        }
        
        internal static string CCForm_Chann {
            get {
                return ResourceManager.GetString("CCForm_Chann", resourceCulture);
            }
        }
        
        internal static string CCForm_Close {
            get {
                return ResourceManager.GetString("CCForm_Close", resourceCulture);
            }
        }
        
        internal static string CCForm_Code {
            get {
                return ResourceManager.GetString("CCForm_Code", resourceCulture);
            }
        }
        
        internal static string CCForm_Command {
            get {
                return ResourceManager.GetString("CCForm_Command", resourceCulture);
            }
        }
        
        internal static string CCForm_COMPCCData {
            get {
                return ResourceManager.GetString("CCForm_COMPCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_DELAYCCData {
            get {
                return ResourceManager.GetString("CCForm_DELAYCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_DICCData {
            get {
                return ResourceManager.GetString("CCForm_DICCData", resourceCulture);
            }
        }
        
        internal static string CCForm_DisablePanel {
            get {
                return ResourceManager.GetString("CCForm_DisablePanel", resourceCulture);
            }
        }
        
        internal static string CCForm_DIVCCData {
            get {
                return ResourceManager.GetString("CCForm_DIVCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_EnablePanel {
            get {
                return ResourceManager.GetString("CCForm_EnablePanel", resourceCulture);
            }
        }
        
        internal static string CCForm_EXPCCData {
            get {
                return ResourceManager.GetString("CCForm_EXPCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_GEQCCData {
            get {
                return ResourceManager.GetString("CCForm_GEQCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_Help2 {
            get {
                return ResourceManager.GetString("CCForm_Help2", resourceCulture);
            }
        }
        
        internal static string CCForm_INCCData {
            get {
                return ResourceManager.GetString("CCForm_INCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_Intro {
            get {
                return ResourceManager.GetString("CCForm_Intro", resourceCulture);
            }
        }
        
        internal static string CCForm_Intro1 {
            get {
                return ResourceManager.GetString("CCForm_Intro1", resourceCulture);
            }
        }
        
        internal static string CCForm_Intro2 {
            get {
                return ResourceManager.GetString("CCForm_Intro2", resourceCulture);
            }
        }
        
        internal static string CCForm_Intro3 {
            get {
                return ResourceManager.GetString("CCForm_Intro3", resourceCulture);
            }
        }
        
        internal static string CCForm_Intro4 {
            get {
                return ResourceManager.GetString("CCForm_Intro4", resourceCulture);
            }
        }
        
        internal static string CCForm_LIMCCData {
            get {
                return ResourceManager.GetString("CCForm_LIMCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_MIXCCData {
            get {
                return ResourceManager.GetString("CCForm_MIXCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_MTCCCData {
            get {
                return ResourceManager.GetString("CCForm_MTCCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_NFCCData {
            get {
                return ResourceManager.GetString("CCForm_NFCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_NSCCData {
            get {
                return ResourceManager.GetString("CCForm_NSCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_OUTCCData {
            get {
                return ResourceManager.GetString("CCForm_OUTCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_OutOfRang {
            get {
                return ResourceManager.GetString("CCForm_OutOfRang", resourceCulture);
            }
        }
        
        internal static string CCForm_Panel {
            get {
                return ResourceManager.GetString("CCForm_Panel", resourceCulture);
            }
        }
        
        internal static string CCForm_Param1 {
            get {
                return ResourceManager.GetString("CCForm_Param1", resourceCulture);
            }
        }
        
        internal static string CCForm_Param2 {
            get {
                return ResourceManager.GetString("CCForm_Param2", resourceCulture);
            }
        }
        
        internal static string CCForm_Param3 {
            get {
                return ResourceManager.GetString("CCForm_Param3", resourceCulture);
            }
        }
        
        internal static string CCForm_PEQCCData {
            get {
                return ResourceManager.GetString("CCForm_PEQCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_Scene {
            get {
                return ResourceManager.GetString("CCForm_Scene", resourceCulture);
            }
        }
        
        internal static string CCForm_SEQCCData {
            get {
                return ResourceManager.GetString("CCForm_SEQCCData", resourceCulture);
            }
        }
        
        internal static string CCForm_SetParamSuccessed {
            get {
                return ResourceManager.GetString("CCForm_SetParamSuccessed", resourceCulture);
            }
        }
        
        internal static string CCForm_Setting {
            get {
                return ResourceManager.GetString("CCForm_Setting", resourceCulture);
            }
        }
        
        internal static string CCForm_String_NoOps {
            get {
                return ResourceManager.GetString("CCForm_String_NoOps", resourceCulture);
            }
        }
        
        internal static string CCForm_Title {
            get {
                return ResourceManager.GetString("CCForm_Title", resourceCulture);
            }
        }
        
        internal static string CCForm_Type {
            get {
                return ResourceManager.GetString("CCForm_Type", resourceCulture);
            }
        }
        
        internal static string CCFrom_Help {
            get {
                return ResourceManager.GetString("CCFrom_Help", resourceCulture);
            }
        }
        
        internal static string ChanAutoMixerControl_AutoMixer {
            get {
                return ResourceManager.GetString("ChanAutoMixerControl_AutoMixer", resourceCulture);
            }
        }
        
        internal static string ChanAutoMixerControl_Mute {
            get {
                return ResourceManager.GetString("ChanAutoMixerControl_Mute", resourceCulture);
            }
        }
        
        internal static string ChanConfigForm_Color {
            get {
                return ResourceManager.GetString("ChanConfigForm_Color", resourceCulture);
            }
        }
        
        internal static string ChanConfigForm_Dis {
            get {
                return ResourceManager.GetString("ChanConfigForm_Dis", resourceCulture);
            }
        }
        
        internal static string ChanConfigForm_Text {
            get {
                return ResourceManager.GetString("ChanConfigForm_Text", resourceCulture);
            }
        }
        
        internal static string CheckedRouterMixerControl_MixMatrix {
            get {
                return ResourceManager.GetString("CheckedRouterMixerControl_MixMatrix", resourceCulture);
            }
        }
        
        internal static string common {
            get {
                return ResourceManager.GetString("common", resourceCulture);
            }
        }
        
        internal static string Common_GainText {
            get {
                return ResourceManager.GetString("Common_GainText", resourceCulture);
            }
        }
        
        internal static string COMP_Text {
            get {
                return ResourceManager.GetString("COMP_Text", resourceCulture);
            }
        }
        
        internal static string COMP_Text2 {
            get {
                return ResourceManager.GetString("COMP_Text2", resourceCulture);
            }
        }
        
        internal static string CompressView_Attack {
            get {
                return ResourceManager.GetString("CompressView_Attack", resourceCulture);
            }
        }
        
        internal static string CompressView_ByPass_Checked {
            get {
                return ResourceManager.GetString("CompressView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string CompressView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("CompressView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string CompressView_Decay {
            get {
                return ResourceManager.GetString("CompressView_Decay", resourceCulture);
            }
        }
        
        internal static string CompressView_GR {
            get {
                return ResourceManager.GetString("CompressView_GR", resourceCulture);
            }
        }
        
        internal static string CompressView_Output {
            get {
                return ResourceManager.GetString("CompressView_Output", resourceCulture);
            }
        }
        
        internal static string CompressView_Ratio {
            get {
                return ResourceManager.GetString("CompressView_Ratio", resourceCulture);
            }
        }
        
        internal static string CompressView_ResetAll {
            get {
                return ResourceManager.GetString("CompressView_ResetAll", resourceCulture);
            }
        }
        
        internal static string CompressView_Text {
            get {
                return ResourceManager.GetString("CompressView_Text", resourceCulture);
            }
        }
        
        internal static string CompressView_ThresHold {
            get {
                return ResourceManager.GetString("CompressView_ThresHold", resourceCulture);
            }
        }
        
        internal static string ConfigView_In {
            get {
                return ResourceManager.GetString("ConfigView_In", resourceCulture);
            }
        }
        
        internal static string ConfigView_Mode1 {
            get {
                return ResourceManager.GetString("ConfigView_Mode1", resourceCulture);
            }
        }
        
        internal static string ConfigView_Mode2 {
            get {
                return ResourceManager.GetString("ConfigView_Mode2", resourceCulture);
            }
        }
        
        internal static string ConfigView_Out {
            get {
                return ResourceManager.GetString("ConfigView_Out", resourceCulture);
            }
        }
        
        internal static string ConfigView_WaitTime {
            get {
                return ResourceManager.GetString("ConfigView_WaitTime", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_ADD {
            get {
                return ResourceManager.GetString("ConnectLogin_ADD", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_AddDev {
            get {
                return ResourceManager.GetString("ConnectLogin_AddDev", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_Cancel {
            get {
                return ResourceManager.GetString("ConnectLogin_Cancel", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_IP {
            get {
                return ResourceManager.GetString("ConnectLogin_IP", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_Login {
            get {
                return ResourceManager.GetString("ConnectLogin_Login", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_PassWord {
            get {
                return ResourceManager.GetString("ConnectLogin_PassWord", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_test {
            get {
                return ResourceManager.GetString("ConnectLogin_test", resourceCulture);
            }
        }
        
        internal static string ConnectLogin_UserName {
            get {
                return ResourceManager.GetString("ConnectLogin_UserName", resourceCulture);
            }
        }
        
        internal static string ConventForm_Scene_Data {
            get {
                return ResourceManager.GetString("ConventForm_Scene_Data", resourceCulture);
            }
        }
        
        internal static string CopyChannel {
            get {
                return ResourceManager.GetString("CopyChannel", resourceCulture);
            }
        }
        
        internal static string CopyDevice {
            get {
                return ResourceManager.GetString("CopyDevice", resourceCulture);
            }
        }
        
        internal static string Dante_Addr {
            get {
                return ResourceManager.GetString("Dante_Addr", resourceCulture);
            }
        }
        
        internal static string Dante_Addr_Conf1 {
            get {
                return ResourceManager.GetString("Dante_Addr_Conf1", resourceCulture);
            }
        }
        
        internal static string Dante_Addr_Conf2 {
            get {
                return ResourceManager.GetString("Dante_Addr_Conf2", resourceCulture);
            }
        }
        
        internal static string Dante_ChangeTip {
            get {
                return ResourceManager.GetString("Dante_ChangeTip", resourceCulture);
            }
        }
        
        internal static string Dante_Cur {
            get {
                return ResourceManager.GetString("Dante_Cur", resourceCulture);
            }
        }
        
        internal static string Dante_Cur_latency {
            get {
                return ResourceManager.GetString("Dante_Cur_latency", resourceCulture);
            }
        }
        
        internal static string Dante_Dev_Conf {
            get {
                return ResourceManager.GetString("Dante_Dev_Conf", resourceCulture);
            }
        }
        
        internal static string Dante_Dev_Info {
            get {
                return ResourceManager.GetString("Dante_Dev_Info", resourceCulture);
            }
        }
        
        internal static string Dante_Encoding {
            get {
                return ResourceManager.GetString("Dante_Encoding", resourceCulture);
            }
        }
        
        internal static string Dante_F_Version {
            get {
                return ResourceManager.GetString("Dante_F_Version", resourceCulture);
            }
        }
        
        internal static string Dante_IN_Text {
            get {
                return ResourceManager.GetString("Dante_IN_Text", resourceCulture);
            }
        }
        
        internal static string Dante_Info {
            get {
                return ResourceManager.GetString("Dante_Info", resourceCulture);
            }
        }
        
        internal static string Dante_Interfaces {
            get {
                return ResourceManager.GetString("Dante_Interfaces", resourceCulture);
            }
        }
        
        internal static string Dante_Ip_addr {
            get {
                return ResourceManager.GetString("Dante_Ip_addr", resourceCulture);
            }
        }
        
        internal static string Dante_KeepIp {
            get {
                return ResourceManager.GetString("Dante_KeepIp", resourceCulture);
            }
        }
        
        internal static string Dante_latency {
            get {
                return ResourceManager.GetString("Dante_latency", resourceCulture);
            }
        }
        
        internal static string Dante_Mac {
            get {
                return ResourceManager.GetString("Dante_Mac", resourceCulture);
            }
        }
        
        internal static string Dante_Manufacturer {
            get {
                return ResourceManager.GetString("Dante_Manufacturer", resourceCulture);
            }
        }
        
        internal static string Dante_Model {
            get {
                return ResourceManager.GetString("Dante_Model", resourceCulture);
            }
        }
        
        internal static string Dante_MSec {
            get {
                return ResourceManager.GetString("Dante_MSec", resourceCulture);
            }
        }
        
        internal static string Dante_Net_Conf {
            get {
                return ResourceManager.GetString("Dante_Net_Conf", resourceCulture);
            }
        }
        
        internal static string Dante_NetTip {
            get {
                return ResourceManager.GetString("Dante_NetTip", resourceCulture);
            }
        }
        
        internal static string Dante_New {
            get {
                return ResourceManager.GetString("Dante_New", resourceCulture);
            }
        }
        
        internal static string Dante_NoSel {
            get {
                return ResourceManager.GetString("Dante_NoSel", resourceCulture);
            }
        }
        
        internal static string Dante_OUT_Text {
            get {
                return ResourceManager.GetString("Dante_OUT_Text", resourceCulture);
            }
        }
        
        internal static string Dante_P {
            get {
                return ResourceManager.GetString("Dante_P", resourceCulture);
            }
        }
        
        internal static string Dante_P_Type {
            get {
                return ResourceManager.GetString("Dante_P_Type", resourceCulture);
            }
        }
        
        internal static string Dante_P_Version {
            get {
                return ResourceManager.GetString("Dante_P_Version", resourceCulture);
            }
        }
        
        internal static string Dante_R_Dev {
            get {
                return ResourceManager.GetString("Dante_R_Dev", resourceCulture);
            }
        }
        
        internal static string Dante_Reboot {
            get {
                return ResourceManager.GetString("Dante_Reboot", resourceCulture);
            }
        }
        
        internal static string Dante_RebootTip {
            get {
                return ResourceManager.GetString("Dante_RebootTip", resourceCulture);
            }
        }
        
        internal static string Dante_Red {
            get {
                return ResourceManager.GetString("Dante_Red", resourceCulture);
            }
        }
        
        internal static string Dante_Redu {
            get {
                return ResourceManager.GetString("Dante_Redu", resourceCulture);
            }
        }
        
        internal static string Dante_Remote_IN_Text {
            get {
                return ResourceManager.GetString("Dante_Remote_IN_Text", resourceCulture);
            }
        }
        
        internal static string Dante_Reset_Dev {
            get {
                return ResourceManager.GetString("Dante_Reset_Dev", resourceCulture);
            }
        }
        
        internal static string Dante_S {
            get {
                return ResourceManager.GetString("Dante_S", resourceCulture);
            }
        }
        
        internal static string Dante_S_Rate {
            get {
                return ResourceManager.GetString("Dante_S_Rate", resourceCulture);
            }
        }
        
        internal static string Dante_S_Version {
            get {
                return ResourceManager.GetString("Dante_S_Version", resourceCulture);
            }
        }
        
        internal static string Dante_Status {
            get {
                return ResourceManager.GetString("Dante_Status", resourceCulture);
            }
        }
        
        internal static string Dante_Switched {
            get {
                return ResourceManager.GetString("Dante_Switched", resourceCulture);
            }
        }
        
        internal static string Dante_USec {
            get {
                return ResourceManager.GetString("Dante_USec", resourceCulture);
            }
        }
        
        internal static string DanteChnView_Chn {
            get {
                return ResourceManager.GetString("DanteChnView_Chn", resourceCulture);
            }
        }
        
        internal static string DanteChnView_Chn_Conf {
            get {
                return ResourceManager.GetString("DanteChnView_Chn_Conf", resourceCulture);
            }
        }
        
        internal static string DanteChnView_Chn_Name {
            get {
                return ResourceManager.GetString("DanteChnView_Chn_Name", resourceCulture);
            }
        }
        
        internal static string DanteChnView_Input {
            get {
                return ResourceManager.GetString("DanteChnView_Input", resourceCulture);
            }
        }
        
        internal static string DanteChnView_lblin {
            get {
                return ResourceManager.GetString("DanteChnView_lblin", resourceCulture);
            }
        }
        
        internal static string DanteChnView_lblout {
            get {
                return ResourceManager.GetString("DanteChnView_lblout", resourceCulture);
            }
        }
        
        internal static string DanteChnView_Output {
            get {
                return ResourceManager.GetString("DanteChnView_Output", resourceCulture);
            }
        }
        
        internal static string DanteChnView_Status {
            get {
                return ResourceManager.GetString("DanteChnView_Status", resourceCulture);
            }
        }
        
        internal static string DanteDev_Clear {
            get {
                return ResourceManager.GetString("DanteDev_Clear", resourceCulture);
            }
        }
        
        internal static string DanteDev_Latency {
            get {
                return ResourceManager.GetString("DanteDev_Latency", resourceCulture);
            }
        }
        
        internal static string Del_dev_notice {
            get {
                return ResourceManager.GetString("Del_dev_notice", resourceCulture);
            }
        }
        
        internal static string Del_Error {
            get {
                return ResourceManager.GetString("Del_Error", resourceCulture);
            }
        }
        
        internal static string DelAccount {
            get {
                return ResourceManager.GetString("DelAccount", resourceCulture);
            }
        }
        
        internal static string DelayView_ByPass_Checked {
            get {
                return ResourceManager.GetString("DelayView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string DelayView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("DelayView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string DelayView_dist {
            get {
                return ResourceManager.GetString("DelayView_dist", resourceCulture);
            }
        }
        
        internal static string DelayView_Meter {
            get {
                return ResourceManager.GetString("DelayView_Meter", resourceCulture);
            }
        }
        
        internal static string DelayView_ResetAll {
            get {
                return ResourceManager.GetString("DelayView_ResetAll", resourceCulture);
            }
        }
        
        internal static string DelayView_Text {
            get {
                return ResourceManager.GetString("DelayView_Text", resourceCulture);
            }
        }
        
        internal static string DelayView_Usec {
            get {
                return ResourceManager.GetString("DelayView_Usec", resourceCulture);
            }
        }
        
        internal static string dev_dynamic {
            get {
                return ResourceManager.GetString("dev_dynamic", resourceCulture);
            }
        }
        
        internal static string Dev_Mac {
            get {
                return ResourceManager.GetString("Dev_Mac", resourceCulture);
            }
        }
        
        internal static string dev_name {
            get {
                return ResourceManager.GetString("dev_name", resourceCulture);
            }
        }
        
        internal static string dev_reboot {
            get {
                return ResourceManager.GetString("dev_reboot", resourceCulture);
            }
        }
        
        internal static string dev_static {
            get {
                return ResourceManager.GetString("dev_static", resourceCulture);
            }
        }
        
        internal static string DevForm {
            get {
                return ResourceManager.GetString("DevForm", resourceCulture);
            }
        }
        
        internal static string DevForm_Connect {
            get {
                return ResourceManager.GetString("DevForm_Connect", resourceCulture);
            }
        }
        
        internal static string DevForm_ConnectOrNot {
            get {
                return ResourceManager.GetString("DevForm_ConnectOrNot", resourceCulture);
            }
        }
        
        internal static string DevForm_DevDisConnect {
            get {
                return ResourceManager.GetString("DevForm_DevDisConnect", resourceCulture);
            }
        }
        
        internal static string DevForm_DevLabel {
            get {
                return ResourceManager.GetString("DevForm_DevLabel", resourceCulture);
            }
        }
        
        internal static string DevForm_DevName {
            get {
                return ResourceManager.GetString("DevForm_DevName", resourceCulture);
            }
        }
        
        internal static string DevForm_DevType {
            get {
                return ResourceManager.GetString("DevForm_DevType", resourceCulture);
            }
        }
        
        internal static string DevForm_DisConnect {
            get {
                return ResourceManager.GetString("DevForm_DisConnect", resourceCulture);
            }
        }
        
        internal static string DevForm_InformationNotConsistent {
            get {
                return ResourceManager.GetString("DevForm_InformationNotConsistent", resourceCulture);
            }
        }
        
        internal static string DevForm_InvalidIP {
            get {
                return ResourceManager.GetString("DevForm_InvalidIP", resourceCulture);
            }
        }
        
        internal static string DevForm_IP {
            get {
                return ResourceManager.GetString("DevForm_IP", resourceCulture);
            }
        }
        
        internal static string DevForm_Mask {
            get {
                return ResourceManager.GetString("DevForm_Mask", resourceCulture);
            }
        }
        
        internal static string DevForm_ModifyDevIP {
            get {
                return ResourceManager.GetString("DevForm_ModifyDevIP", resourceCulture);
            }
        }
        
        internal static string DevForm_ModifyDevName {
            get {
                return ResourceManager.GetString("DevForm_ModifyDevName", resourceCulture);
            }
        }
        
        internal static string DevForm_OnlineIP {
            get {
                return ResourceManager.GetString("DevForm_OnlineIP", resourceCulture);
            }
        }
        
        internal static string DevForm_SearchBt {
            get {
                return ResourceManager.GetString("DevForm_SearchBt", resourceCulture);
            }
        }
        
        internal static string DevForm_Status {
            get {
                return ResourceManager.GetString("DevForm_Status", resourceCulture);
            }
        }
        
        internal static string DevForm_UnConnect {
            get {
                return ResourceManager.GetString("DevForm_UnConnect", resourceCulture);
            }
        }
        
        internal static string DevForm_Version {
            get {
                return ResourceManager.GetString("DevForm_Version", resourceCulture);
            }
        }
        
        internal static string DeviceLink_TimeOut {
            get {
                return ResourceManager.GetString("DeviceLink_TimeOut", resourceCulture);
            }
        }
        
        internal static string DevList_Add {
            get {
                return ResourceManager.GetString("DevList_Add", resourceCulture);
            }
        }
        
        internal static string DevList_SaveSence {
            get {
                return ResourceManager.GetString("DevList_SaveSence", resourceCulture);
            }
        }
        
        internal static string DevList_Search {
            get {
                return ResourceManager.GetString("DevList_Search", resourceCulture);
            }
        }
        
        internal static string DevListView_DevList {
            get {
                return ResourceManager.GetString("DevListView_DevList", resourceCulture);
            }
        }
        
        internal static string DevListView_EnableSenceText {
            get {
                return ResourceManager.GetString("DevListView_EnableSenceText", resourceCulture);
            }
        }
        
        internal static string DevListView_modify_failed {
            get {
                return ResourceManager.GetString("DevListView_modify_failed", resourceCulture);
            }
        }
        
        internal static string DevListView_NODevListText {
            get {
                return ResourceManager.GetString("DevListView_NODevListText", resourceCulture);
            }
        }
        
        internal static string DevsetForm {
            get {
                return ResourceManager.GetString("DevsetForm", resourceCulture);
            }
        }
        
        internal static string DevsetForm_Close {
            get {
                return ResourceManager.GetString("DevsetForm_Close", resourceCulture);
            }
        }
        
        internal static string DevsetForm_DevSetting {
            get {
                return ResourceManager.GetString("DevsetForm_DevSetting", resourceCulture);
            }
        }
        
        internal static string DevsetForm_NetCfgForm {
            get {
                return ResourceManager.GetString("DevsetForm_NetCfgForm", resourceCulture);
            }
        }
        
        internal static string DevsetForm_SceneForm {
            get {
                return ResourceManager.GetString("DevsetForm_SceneForm", resourceCulture);
            }
        }
        
        internal static string DevsetForm_SetserialForm {
            get {
                return ResourceManager.GetString("DevsetForm_SetserialForm", resourceCulture);
            }
        }
        
        internal static string DevsetForm_UserForm {
            get {
                return ResourceManager.GetString("DevsetForm_UserForm", resourceCulture);
            }
        }
        
        internal static string DevsetForm_VoiceForm {
            get {
                return ResourceManager.GetString("DevsetForm_VoiceForm", resourceCulture);
            }
        }
        
        internal static string DevSetting_MDN {
            get {
                return ResourceManager.GetString("DevSetting_MDN", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_Input {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_Input", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_Output {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_Output", resourceCulture);
            }
        }
        
        internal static string DigitalOutputMixerView_text {
            get {
                return ResourceManager.GetString("DigitalOutputMixerView_text", resourceCulture);
            }
        }
        
        internal static string Disconnect_Dev {
            get {
                return ResourceManager.GetString("Disconnect_Dev", resourceCulture);
            }
        }
        
        internal static string DuckerView_AFC {
            get {
                return ResourceManager.GetString("DuckerView_AFC", resourceCulture);
            }
        }
        
        internal static string DuckerView_ANS {
            get {
                return ResourceManager.GetString("DuckerView_ANS", resourceCulture);
            }
        }
        
        internal static string DuckerView_AttackTime {
            get {
                return ResourceManager.GetString("DuckerView_AttackTime", resourceCulture);
            }
        }
        
        internal static string DuckerView_ByPass_Checked {
            get {
                return ResourceManager.GetString("DuckerView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string DuckerView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("DuckerView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string DuckerView_Depth {
            get {
                return ResourceManager.GetString("DuckerView_Depth", resourceCulture);
            }
        }
        
        internal static string DuckerView_DuckerControl {
            get {
                return ResourceManager.GetString("DuckerView_DuckerControl", resourceCulture);
            }
        }
        
        internal static string DuckerView_FlattenAll {
            get {
                return ResourceManager.GetString("DuckerView_FlattenAll", resourceCulture);
            }
        }
        
        internal static string DuckerView_Gain {
            get {
                return ResourceManager.GetString("DuckerView_Gain", resourceCulture);
            }
        }
        
        internal static string DuckerView_HoldTime {
            get {
                return ResourceManager.GetString("DuckerView_HoldTime", resourceCulture);
            }
        }
        
        internal static string DuckerView_Mixer {
            get {
                return ResourceManager.GetString("DuckerView_Mixer", resourceCulture);
            }
        }
        
        internal static string DuckerView_MixerTitle {
            get {
                return ResourceManager.GetString("DuckerView_MixerTitle", resourceCulture);
            }
        }
        
        internal static string DuckerView_Reduction {
            get {
                return ResourceManager.GetString("DuckerView_Reduction", resourceCulture);
            }
        }
        
        internal static string DuckerView_ReleaseTime {
            get {
                return ResourceManager.GetString("DuckerView_ReleaseTime", resourceCulture);
            }
        }
        
        internal static string DuckerView_ResetAll {
            get {
                return ResourceManager.GetString("DuckerView_ResetAll", resourceCulture);
            }
        }
        
        internal static string DuckerView_RouterTitle {
            get {
                return ResourceManager.GetString("DuckerView_RouterTitle", resourceCulture);
            }
        }
        
        internal static string DuckerView_Text {
            get {
                return ResourceManager.GetString("DuckerView_Text", resourceCulture);
            }
        }
        
        internal static string DuckerView_ThresHold {
            get {
                return ResourceManager.GetString("DuckerView_ThresHold", resourceCulture);
            }
        }
        
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        internal static string enable {
            get {
                return ResourceManager.GetString("enable", resourceCulture);
            }
        }
        
        internal static string eng {
            get {
                return ResourceManager.GetString("eng", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass0_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass0_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass0_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass0_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass1_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass1_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass1_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass1_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass2_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass2_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass2_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass2_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass3_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass3_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass3_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass3_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass4_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass4_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass4_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass4_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass6_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass6_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass6_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass6_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass7_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass7_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass7_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass7_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass8_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass8_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPass8_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass8_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPassAll_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPassAll_Checked", resourceCulture);
            }
        }
        
        internal static string EQView_ByPassAll_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPassAll_UnChecked", resourceCulture);
            }
        }
        
        internal static string EQView_Freq {
            get {
                return ResourceManager.GetString("EQView_Freq", resourceCulture);
            }
        }
        
        internal static string EQView_Gain {
            get {
                return ResourceManager.GetString("EQView_Gain", resourceCulture);
            }
        }
        
        internal static string EQView_QValue {
            get {
                return ResourceManager.GetString("EQView_QValue", resourceCulture);
            }
        }
        
        internal static string EQView_ResetAll {
            get {
                return ResourceManager.GetString("EQView_ResetAll", resourceCulture);
            }
        }
        
        internal static string EQView_Text {
            get {
                return ResourceManager.GetString("EQView_Text", resourceCulture);
            }
        }
        
        internal static string Error_Scene_Topo_Type {
            get {
                return ResourceManager.GetString("Error_Scene_Topo_Type", resourceCulture);
            }
        }
        
        internal static string Error_Scene_Topo_UnKnow {
            get {
                return ResourceManager.GetString("Error_Scene_Topo_UnKnow", resourceCulture);
            }
        }
        
        internal static string Error_Scene_Topo_Uploading {
            get {
                return ResourceManager.GetString("Error_Scene_Topo_Uploading", resourceCulture);
            }
        }
        
        internal static string Errot_ProgramIsRunning {
            get {
                return ResourceManager.GetString("Errot_ProgramIsRunning", resourceCulture);
            }
        }
        
        internal static string Exception_String {
            get {
                return ResourceManager.GetString("Exception_String", resourceCulture);
            }
        }
        
        internal static string Exit_App {
            get {
                return ResourceManager.GetString("Exit_App", resourceCulture);
            }
        }
        
        internal static string ExpanderView_Attack {
            get {
                return ResourceManager.GetString("ExpanderView_Attack", resourceCulture);
            }
        }
        
        internal static string ExpanderView_ByPass {
            get {
                return ResourceManager.GetString("ExpanderView_ByPass", resourceCulture);
            }
        }
        
        internal static string ExpanderView_ByPass_Checked {
            get {
                return ResourceManager.GetString("ExpanderView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string ExpanderView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("ExpanderView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string ExpanderView_Decay {
            get {
                return ResourceManager.GetString("ExpanderView_Decay", resourceCulture);
            }
        }
        
        internal static string ExpanderView_GR {
            get {
                return ResourceManager.GetString("ExpanderView_GR", resourceCulture);
            }
        }
        
        internal static string ExpanderView_Ratio {
            get {
                return ResourceManager.GetString("ExpanderView_Ratio", resourceCulture);
            }
        }
        
        internal static string ExpanderView_ResetAll {
            get {
                return ResourceManager.GetString("ExpanderView_ResetAll", resourceCulture);
            }
        }
        
        internal static string ExpanderView_Text {
            get {
                return ResourceManager.GetString("ExpanderView_Text", resourceCulture);
            }
        }
        
        internal static string ExpanderView_ThresHold {
            get {
                return ResourceManager.GetString("ExpanderView_ThresHold", resourceCulture);
            }
        }
        
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        internal static string FilterControl_ByPass_Checked {
            get {
                return ResourceManager.GetString("FilterControl_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string FilterControl_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("FilterControl_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string FilterDetailControl_Reset {
            get {
                return ResourceManager.GetString("FilterDetailControl_Reset", resourceCulture);
            }
        }
        
        internal static string flow_comp {
            get {
                return ResourceManager.GetString("flow_comp", resourceCulture);
            }
        }
        
        internal static string flow_delay {
            get {
                return ResourceManager.GetString("flow_delay", resourceCulture);
            }
        }
        
        internal static string flow_gain {
            get {
                return ResourceManager.GetString("flow_gain", resourceCulture);
            }
        }
        
        internal static string flow_in_geq {
            get {
                return ResourceManager.GetString("flow_in_geq", resourceCulture);
            }
        }
        
        internal static string flow_in_io {
            get {
                return ResourceManager.GetString("flow_in_io", resourceCulture);
            }
        }
        
        internal static string flow_in_peq {
            get {
                return ResourceManager.GetString("flow_in_peq", resourceCulture);
            }
        }
        
        internal static string flow_mix {
            get {
                return ResourceManager.GetString("flow_mix", resourceCulture);
            }
        }
        
        internal static string flow_out_delay {
            get {
                return ResourceManager.GetString("flow_out_delay", resourceCulture);
            }
        }
        
        internal static string flow_out_io {
            get {
                return ResourceManager.GetString("flow_out_io", resourceCulture);
            }
        }
        
        internal static string flow_out_limiter {
            get {
                return ResourceManager.GetString("flow_out_limiter", resourceCulture);
            }
        }
        
        internal static string flow_xover {
            get {
                return ResourceManager.GetString("flow_xover", resourceCulture);
            }
        }
        
        internal static string ganging {
            get {
                return ResourceManager.GetString("ganging", resourceCulture);
            }
        }
        
        internal static string GangView_gangset {
            get {
                return ResourceManager.GetString("GangView_gangset", resourceCulture);
            }
        }
        
        internal static string GangView_notice1 {
            get {
                return ResourceManager.GetString("GangView_notice1", resourceCulture);
            }
        }
        
        internal static string GangView_notice2 {
            get {
                return ResourceManager.GetString("GangView_notice2", resourceCulture);
            }
        }
        
        internal static string GEQView_ByPassAll_Checked {
            get {
                return ResourceManager.GetString("GEQView_ByPassAll_Checked", resourceCulture);
            }
        }
        
        internal static string GEQView_ByPassAll_UnChecked {
            get {
                return ResourceManager.GetString("GEQView_ByPassAll_UnChecked", resourceCulture);
            }
        }
        
        internal static string GEQView_FlattenAll {
            get {
                return ResourceManager.GetString("GEQView_FlattenAll", resourceCulture);
            }
        }
        
        internal static string GEQView_Freq {
            get {
                return ResourceManager.GetString("GEQView_Freq", resourceCulture);
            }
        }
        
        internal static string GEQView_Gain {
            get {
                return ResourceManager.GetString("GEQView_Gain", resourceCulture);
            }
        }
        
        internal static string GEQView_Narrow {
            get {
                return ResourceManager.GetString("GEQView_Narrow", resourceCulture);
            }
        }
        
        internal static string GEQView_Normal {
            get {
                return ResourceManager.GetString("GEQView_Normal", resourceCulture);
            }
        }
        
        internal static string GEQView_Text {
            get {
                return ResourceManager.GetString("GEQView_Text", resourceCulture);
            }
        }
        
        internal static string GEQView_Wide {
            get {
                return ResourceManager.GetString("GEQView_Wide", resourceCulture);
            }
        }
        
        internal static string GPIO_Cmd_cmbgb485Cmd {
            get {
                return ResourceManager.GetString("GPIO_Cmd_cmbgb485Cmd", resourceCulture);
            }
        }
        
        internal static string GPIO_Cmd_cmbgbUARTCmd {
            get {
                return ResourceManager.GetString("GPIO_Cmd_cmbgbUARTCmd", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbCmd {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbCmd", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbCmd232 {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbCmd232", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbCmd485 {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbCmd485", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbLimitDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbLimitDis", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbMix {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMix", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbMute {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMute", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbMuteDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMuteDis", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbScene {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbScene", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbSceneDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSceneDis", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbSysMute {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSysMute", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbSysMuteDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSysMuteDis", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_cmbVolume {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbVolume", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_gbGpioInOutSet {
            get {
                return ResourceManager.GetString("GPIO_Form_gbGpioInOutSet", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_gbGpioSet {
            get {
                return ResourceManager.GetString("GPIO_Form_gbGpioSet", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_lblGpioChn {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioChn", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_lblGpioDisType {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioDisType", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_lblGpioState {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioState", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_lblGpioType {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioType", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_Note {
            get {
                return ResourceManager.GetString("GPIO_Form_Note", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_rdoGpioIn {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioIn", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_rdoGpioOff {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioOff", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_rdoGpioOn {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioOn", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_rdoGpioOut {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioOut", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_szInputChn {
            get {
                return ResourceManager.GetString("GPIO_Form_szInputChn", resourceCulture);
            }
        }
        
        internal static string GPIO_Form_szOutputChn {
            get {
                return ResourceManager.GetString("GPIO_Form_szOutputChn", resourceCulture);
            }
        }
        
        internal static string GPIO_LevelDis_lblLimitLevel {
            get {
                return ResourceManager.GetString("GPIO_LevelDis_lblLimitLevel", resourceCulture);
            }
        }
        
        internal static string GPIO_MessageBox_CmdError {
            get {
                return ResourceManager.GetString("GPIO_MessageBox_CmdError", resourceCulture);
            }
        }
        
        internal static string GPIO_MessageBox_CmdSaveFail {
            get {
                return ResourceManager.GetString("GPIO_MessageBox_CmdSaveFail", resourceCulture);
            }
        }
        
        internal static string GPIO_Mix_Trigger_MixrdoF {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoF", resourceCulture);
            }
        }
        
        internal static string GPIO_Mix_Trigger_MixrdoFR {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoFR", resourceCulture);
            }
        }
        
        internal static string GPIO_Mix_Trigger_MixrdoR {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoR", resourceCulture);
            }
        }
        
        internal static string GPIO_Mix_Trigger_MixrdoRF {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoRF", resourceCulture);
            }
        }
        
        internal static string GPIO_Mute_Trigger_MuterdoF {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoF", resourceCulture);
            }
        }
        
        internal static string GPIO_Mute_Trigger_MuterdoFR {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoFR", resourceCulture);
            }
        }
        
        internal static string GPIO_Mute_Trigger_MuterdoR {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoR", resourceCulture);
            }
        }
        
        internal static string GPIO_Mute_Trigger_MuterdoRF {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoRF", resourceCulture);
            }
        }
        
        internal static string GPIO_Note_Close {
            get {
                return ResourceManager.GetString("GPIO_Note_Close", resourceCulture);
            }
        }
        
        internal static string GPIO_Note_InHigh {
            get {
                return ResourceManager.GetString("GPIO_Note_InHigh", resourceCulture);
            }
        }
        
        internal static string GPIO_Note_InLow {
            get {
                return ResourceManager.GetString("GPIO_Note_InLow", resourceCulture);
            }
        }
        
        internal static string GPIO_Note_OutHigh {
            get {
                return ResourceManager.GetString("GPIO_Note_OutHigh", resourceCulture);
            }
        }
        
        internal static string GPIO_Note_OutLow {
            get {
                return ResourceManager.GetString("GPIO_Note_OutLow", resourceCulture);
            }
        }
        
        internal static string GPIO_Outlevel_gbOutputLevelType {
            get {
                return ResourceManager.GetString("GPIO_Outlevel_gbOutputLevelType", resourceCulture);
            }
        }
        
        internal static string GPIO_OutlevelType_rdoLevelHigh {
            get {
                return ResourceManager.GetString("GPIO_OutlevelType_rdoLevelHigh", resourceCulture);
            }
        }
        
        internal static string GPIO_OutlevelType_rdoLevelLow {
            get {
                return ResourceManager.GetString("GPIO_OutlevelType_rdoLevelLow", resourceCulture);
            }
        }
        
        internal static string GPIO_Parame_cmblblInOrOut {
            get {
                return ResourceManager.GetString("GPIO_Parame_cmblblInOrOut", resourceCulture);
            }
        }
        
        internal static string GPIO_Parame_gbParameter {
            get {
                return ResourceManager.GetString("GPIO_Parame_gbParameter", resourceCulture);
            }
        }
        
        internal static string GPIO_Parame_lblChnSelect {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblChnSelect", resourceCulture);
            }
        }
        
        internal static string GPIO_Parame_lblIn {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblIn", resourceCulture);
            }
        }
        
        internal static string GPIO_Parame_lblOut {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblOut", resourceCulture);
            }
        }
        
        internal static string GPIO_Scene_lblSceneSet {
            get {
                return ResourceManager.GetString("GPIO_Scene_lblSceneSet", resourceCulture);
            }
        }
        
        internal static string GPIO_Scene_szDefaultSceneName {
            get {
                return ResourceManager.GetString("GPIO_Scene_szDefaultSceneName", resourceCulture);
            }
        }
        
        internal static string GPIO_Scene_szSceneName {
            get {
                return ResourceManager.GetString("GPIO_Scene_szSceneName", resourceCulture);
            }
        }
        
        internal static string GPIO_SceneDis_lblSceneDis {
            get {
                return ResourceManager.GetString("GPIO_SceneDis_lblSceneDis", resourceCulture);
            }
        }
        
        internal static string GPIO_SetInfoFail {
            get {
                return ResourceManager.GetString("GPIO_SetInfoFail", resourceCulture);
            }
        }
        
        internal static string GPIO_SysMute_lblSysMute {
            get {
                return ResourceManager.GetString("GPIO_SysMute_lblSysMute", resourceCulture);
            }
        }
        
        internal static string GPIO_Trigger_gbTriggerType {
            get {
                return ResourceManager.GetString("GPIO_Trigger_gbTriggerType", resourceCulture);
            }
        }
        
        internal static string GPIO_Trigger_rdoF {
            get {
                return ResourceManager.GetString("GPIO_Trigger_rdoF", resourceCulture);
            }
        }
        
        internal static string GPIO_Trigger_rdoR {
            get {
                return ResourceManager.GetString("GPIO_Trigger_rdoR", resourceCulture);
            }
        }
        
        internal static string GPIO_Volume_rdoSetLevelDown {
            get {
                return ResourceManager.GetString("GPIO_Volume_rdoSetLevelDown", resourceCulture);
            }
        }
        
        internal static string GPIO_Volume_rdoSetLevelUp {
            get {
                return ResourceManager.GetString("GPIO_Volume_rdoSetLevelUp", resourceCulture);
            }
        }
        
        internal static string GPIO_Volume_VoluemChange {
            get {
                return ResourceManager.GetString("GPIO_Volume_VoluemChange", resourceCulture);
            }
        }
        
        internal static string GPIO_Volume_VolumerdoStep {
            get {
                return ResourceManager.GetString("GPIO_Volume_VolumerdoStep", resourceCulture);
            }
        }
        
        internal static string GPIOForm_btnApply {
            get {
                return ResourceManager.GetString("GPIOForm_btnApply", resourceCulture);
            }
        }
        
        internal static string GPIOForm_btnCancel {
            get {
                return ResourceManager.GetString("GPIOForm_btnCancel", resourceCulture);
            }
        }
        
        internal static string GPIOForm_btnSave {
            get {
                return ResourceManager.GetString("GPIOForm_btnSave", resourceCulture);
            }
        }
        
        internal static string GPIOForm_Title {
            get {
                return ResourceManager.GetString("GPIOForm_Title", resourceCulture);
            }
        }
        
        internal static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        internal static string HelpFileName {
            get {
                return ResourceManager.GetString("HelpFileName", resourceCulture);
            }
        }
        
        internal static string InAECView_AECLevel {
            get {
                return ResourceManager.GetString("InAECView_AECLevel", resourceCulture);
            }
        }
        
        internal static string InAECView_ANSLevel {
            get {
                return ResourceManager.GetString("InAECView_ANSLevel", resourceCulture);
            }
        }
        
        internal static string InAFCMixerView_AFC {
            get {
                return ResourceManager.GetString("InAFCMixerView_AFC", resourceCulture);
            }
        }
        
        internal static string InAFCMixerView_ANS {
            get {
                return ResourceManager.GetString("InAFCMixerView_ANS", resourceCulture);
            }
        }
        
        internal static string InAFCMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("InAFCMixerView_AutoMixer", resourceCulture);
            }
        }
        
        internal static string InAFCMixerView_Ducker {
            get {
                return ResourceManager.GetString("InAFCMixerView_Ducker", resourceCulture);
            }
        }
        
        internal static string InAFCMixerView_SPL {
            get {
                return ResourceManager.GetString("InAFCMixerView_SPL", resourceCulture);
            }
        }
        
        internal static string InAFCMixerView_Text {
            get {
                return ResourceManager.GetString("InAFCMixerView_Text", resourceCulture);
            }
        }
        
        internal static string InANSMixerView_AFC {
            get {
                return ResourceManager.GetString("InANSMixerView_AFC", resourceCulture);
            }
        }
        
        internal static string InANSMixerView_ANS {
            get {
                return ResourceManager.GetString("InANSMixerView_ANS", resourceCulture);
            }
        }
        
        internal static string InANSMixerView_AutoMixer {
            get {
                return ResourceManager.GetString("InANSMixerView_AutoMixer", resourceCulture);
            }
        }
        
        internal static string InANSMixerView_Ducker {
            get {
                return ResourceManager.GetString("InANSMixerView_Ducker", resourceCulture);
            }
        }
        
        internal static string InANSMixerView_SPL {
            get {
                return ResourceManager.GetString("InANSMixerView_SPL", resourceCulture);
            }
        }
        
        internal static string InANSMixerView_Text {
            get {
                return ResourceManager.GetString("InANSMixerView_Text", resourceCulture);
            }
        }
        
        internal static string InitForm_ {
            get {
                return ResourceManager.GetString("InitForm_", resourceCulture);
            }
        }
        
        internal static string InputChanAlias {
            get {
                return ResourceManager.GetString("InputChanAlias", resourceCulture);
            }
        }
        
        internal static string InputSourceView_AnalogSign {
            get {
                return ResourceManager.GetString("InputSourceView_AnalogSign", resourceCulture);
            }
        }
        
        internal static string InputSourceView_DanteLbl {
            get {
                return ResourceManager.GetString("InputSourceView_DanteLbl", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Freq {
            get {
                return ResourceManager.GetString("InputSourceView_Freq", resourceCulture);
            }
        }
        
        internal static string InputSourceView_GENSource {
            get {
                return ResourceManager.GetString("InputSourceView_GENSource", resourceCulture);
            }
        }
        
        internal static string InputSourceView_InputIndex {
            get {
                return ResourceManager.GetString("InputSourceView_InputIndex", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Invert {
            get {
                return ResourceManager.GetString("InputSourceView_Invert", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Level {
            get {
                return ResourceManager.GetString("InputSourceView_Level", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Mute {
            get {
                return ResourceManager.GetString("InputSourceView_Mute", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Phant {
            get {
                return ResourceManager.GetString("InputSourceView_Phant", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Pink {
            get {
                return ResourceManager.GetString("InputSourceView_Pink", resourceCulture);
            }
        }
        
        internal static string InputSourceView_RxSel {
            get {
                return ResourceManager.GetString("InputSourceView_RxSel", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Sensitivity {
            get {
                return ResourceManager.GetString("InputSourceView_Sensitivity", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Sine {
            get {
                return ResourceManager.GetString("InputSourceView_Sine", resourceCulture);
            }
        }
        
        internal static string InputSourceView_TestSign {
            get {
                return ResourceManager.GetString("InputSourceView_TestSign", resourceCulture);
            }
        }
        
        internal static string InputSourceView_Text {
            get {
                return ResourceManager.GetString("InputSourceView_Text", resourceCulture);
            }
        }
        
        internal static string InputSourceView_White {
            get {
                return ResourceManager.GetString("InputSourceView_White", resourceCulture);
            }
        }
        
        internal static string InputView_Analog {
            get {
                return ResourceManager.GetString("InputView_Analog", resourceCulture);
            }
        }
        
        internal static string InputView_name {
            get {
                return ResourceManager.GetString("InputView_name", resourceCulture);
            }
        }
        
        internal static string InputView_sensitivity {
            get {
                return ResourceManager.GetString("InputView_sensitivity", resourceCulture);
            }
        }
        
        internal static string IPLink_Cancel {
            get {
                return ResourceManager.GetString("IPLink_Cancel", resourceCulture);
            }
        }
        
        internal static string IPLink_Ip {
            get {
                return ResourceManager.GetString("IPLink_Ip", resourceCulture);
            }
        }
        
        internal static string IPLink_OK {
            get {
                return ResourceManager.GetString("IPLink_OK", resourceCulture);
            }
        }
        
        internal static string IPLink_Text {
            get {
                return ResourceManager.GetString("IPLink_Text", resourceCulture);
            }
        }
        
        internal static string IPREM {
            get {
                return ResourceManager.GetString("IPREM", resourceCulture);
            }
        }
        
        internal static string Lang {
            get {
                return ResourceManager.GetString("Lang", resourceCulture);
            }
        }
        
        internal static string LangChs {
            get {
                return ResourceManager.GetString("LangChs", resourceCulture);
            }
        }
        
        internal static string LangCht {
            get {
                return ResourceManager.GetString("LangCht", resourceCulture);
            }
        }
        
        internal static string Level_Big {
            get {
                return ResourceManager.GetString("Level_Big", resourceCulture);
            }
        }
        
        internal static string Level_Mid {
            get {
                return ResourceManager.GetString("Level_Mid", resourceCulture);
            }
        }
        
        internal static string Level_Small {
            get {
                return ResourceManager.GetString("Level_Small", resourceCulture);
            }
        }
        
        internal static string Level_Strong {
            get {
                return ResourceManager.GetString("Level_Strong", resourceCulture);
            }
        }
        
        internal static string Level_Stronger {
            get {
                return ResourceManager.GetString("Level_Stronger", resourceCulture);
            }
        }
        
        internal static string Level_Strongest {
            get {
                return ResourceManager.GetString("Level_Strongest", resourceCulture);
            }
        }
        
        internal static string Level_Weak {
            get {
                return ResourceManager.GetString("Level_Weak", resourceCulture);
            }
        }
        
        internal static string Level_Weaker {
            get {
                return ResourceManager.GetString("Level_Weaker", resourceCulture);
            }
        }
        
        internal static string Level_WeaKest {
            get {
                return ResourceManager.GetString("Level_WeaKest", resourceCulture);
            }
        }
        
        internal static string Limiter_view_comp {
            get {
                return ResourceManager.GetString("Limiter_view_comp", resourceCulture);
            }
        }
        
        internal static string Limiter_view_thord {
            get {
                return ResourceManager.GetString("Limiter_view_thord", resourceCulture);
            }
        }
        
        internal static string Limiter_view_time {
            get {
                return ResourceManager.GetString("Limiter_view_time", resourceCulture);
            }
        }
        
        internal static string LimiterView_ByPass_Checked {
            get {
                return ResourceManager.GetString("LimiterView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string LimiterView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("LimiterView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string LimiterView_Decay {
            get {
                return ResourceManager.GetString("LimiterView_Decay", resourceCulture);
            }
        }
        
        internal static string LimiterView_EffectsDis {
            get {
                return ResourceManager.GetString("LimiterView_EffectsDis", resourceCulture);
            }
        }
        
        internal static string LimiterView_Output {
            get {
                return ResourceManager.GetString("LimiterView_Output", resourceCulture);
            }
        }
        
        internal static string LimiterView_ResetAll {
            get {
                return ResourceManager.GetString("LimiterView_ResetAll", resourceCulture);
            }
        }
        
        internal static string LimiterView_Text {
            get {
                return ResourceManager.GetString("LimiterView_Text", resourceCulture);
            }
        }
        
        internal static string LimiterView_ThresHold {
            get {
                return ResourceManager.GetString("LimiterView_ThresHold", resourceCulture);
            }
        }
        
        internal static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        internal static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }
        
        internal static string LoadScene {
            get {
                return ResourceManager.GetString("LoadScene", resourceCulture);
            }
        }
        
        internal static string Local_IN_Text {
            get {
                return ResourceManager.GetString("Local_IN_Text", resourceCulture);
            }
        }
        
        internal static string Local_OUT_Text {
            get {
                return ResourceManager.GetString("Local_OUT_Text", resourceCulture);
            }
        }
        
        internal static string Local_Text {
            get {
                return ResourceManager.GetString("Local_Text", resourceCulture);
            }
        }
        
        internal static string lockstate {
            get {
                return ResourceManager.GetString("lockstate", resourceCulture);
            }
        }
        
        internal static string LockWin_Cancel {
            get {
                return ResourceManager.GetString("LockWin_Cancel", resourceCulture);
            }
        }
        
        internal static string LockWin_NewPwd {
            get {
                return ResourceManager.GetString("LockWin_NewPwd", resourceCulture);
            }
        }
        
        internal static string LockWin_notice1 {
            get {
                return ResourceManager.GetString("LockWin_notice1", resourceCulture);
            }
        }
        
        internal static string LockWin_notice2 {
            get {
                return ResourceManager.GetString("LockWin_notice2", resourceCulture);
            }
        }
        
        internal static string LockWin_notice3 {
            get {
                return ResourceManager.GetString("LockWin_notice3", resourceCulture);
            }
        }
        
        internal static string LockWin_notice4 {
            get {
                return ResourceManager.GetString("LockWin_notice4", resourceCulture);
            }
        }
        
        internal static string LockWin_OK {
            get {
                return ResourceManager.GetString("LockWin_OK", resourceCulture);
            }
        }
        
        internal static string LockWin_oldPwd {
            get {
                return ResourceManager.GetString("LockWin_oldPwd", resourceCulture);
            }
        }
        
        internal static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        internal static string login_account {
            get {
                return ResourceManager.GetString("login_account", resourceCulture);
            }
        }
        
        internal static string Login_error {
            get {
                return ResourceManager.GetString("Login_error", resourceCulture);
            }
        }
        
        internal static string login_error1 {
            get {
                return ResourceManager.GetString("login_error1", resourceCulture);
            }
        }
        
        internal static string login_error2 {
            get {
                return ResourceManager.GetString("login_error2", resourceCulture);
            }
        }
        
        internal static string login_lock {
            get {
                return ResourceManager.GetString("login_lock", resourceCulture);
            }
        }
        
        internal static string Login_TimeOut {
            get {
                return ResourceManager.GetString("Login_TimeOut", resourceCulture);
            }
        }
        
        internal static string LoginAgain {
            get {
                return ResourceManager.GetString("LoginAgain", resourceCulture);
            }
        }
        
        internal static string LoginForm_UnLock {
            get {
                return ResourceManager.GetString("LoginForm_UnLock", resourceCulture);
            }
        }
        
        internal static string LoginForm_UserOrPwdNull {
            get {
                return ResourceManager.GetString("LoginForm_UserOrPwdNull", resourceCulture);
            }
        }
        
        internal static string LoginOff {
            get {
                return ResourceManager.GetString("LoginOff", resourceCulture);
            }
        }
        
        internal static string LoginView_Ip {
            get {
                return ResourceManager.GetString("LoginView_Ip", resourceCulture);
            }
        }
        
        internal static string LoginView_login {
            get {
                return ResourceManager.GetString("LoginView_login", resourceCulture);
            }
        }
        
        internal static string LoginView_User {
            get {
                return ResourceManager.GetString("LoginView_User", resourceCulture);
            }
        }
        
        internal static string loudspeaker {
            get {
                return ResourceManager.GetString("loudspeaker", resourceCulture);
            }
        }
        
        internal static string main_play {
            get {
                return ResourceManager.GetString("main_play", resourceCulture);
            }
        }
        
        internal static string main_rec {
            get {
                return ResourceManager.GetString("main_rec", resourceCulture);
            }
        }
        
        internal static string MainForm_About {
            get {
                return ResourceManager.GetString("MainForm_About", resourceCulture);
            }
        }
        
        internal static string MainForm_AddRepeatUserFailed {
            get {
                return ResourceManager.GetString("MainForm_AddRepeatUserFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_AddUserFailed {
            get {
                return ResourceManager.GetString("MainForm_AddUserFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_AddUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_AddUserSucceed", resourceCulture);
            }
        }
        
        internal static string MainForm_CCGen {
            get {
                return ResourceManager.GetString("MainForm_CCGen", resourceCulture);
            }
        }
        
        internal static string MainForm_CenterControlCommand {
            get {
                return ResourceManager.GetString("MainForm_CenterControlCommand", resourceCulture);
            }
        }
        
        internal static string MainForm_CHT {
            get {
                return ResourceManager.GetString("MainForm_CHT", resourceCulture);
            }
        }
        
        internal static string MainForm_CN {
            get {
                return ResourceManager.GetString("MainForm_CN", resourceCulture);
            }
        }
        
        internal static string MainForm_Connect {
            get {
                return ResourceManager.GetString("MainForm_Connect", resourceCulture);
            }
        }
        
        internal static string MainForm_Copy {
            get {
                return ResourceManager.GetString("MainForm_Copy", resourceCulture);
            }
        }
        
        internal static string MainForm_Del {
            get {
                return ResourceManager.GetString("MainForm_Del", resourceCulture);
            }
        }
        
        internal static string MainForm_DelUserFailed {
            get {
                return ResourceManager.GetString("MainForm_DelUserFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_DelUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_DelUserSucceed", resourceCulture);
            }
        }
        
        internal static string MainForm_DevSet {
            get {
                return ResourceManager.GetString("MainForm_DevSet", resourceCulture);
            }
        }
        
        internal static string MainForm_DownLoadTopo {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopo", resourceCulture);
            }
        }
        
        internal static string MainForm_DownLoadTopoComplete {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoComplete", resourceCulture);
            }
        }
        
        internal static string MainForm_DownLoadTopoException {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoException", resourceCulture);
            }
        }
        
        internal static string MainForm_DownLoadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_DownLoadTopoInterrupt {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoInterrupt", resourceCulture);
            }
        }
        
        internal static string MainForm_Dsp1RatioHigh {
            get {
                return ResourceManager.GetString("MainForm_Dsp1RatioHigh", resourceCulture);
            }
        }
        
        internal static string MainForm_Dsp2RatioHigh {
            get {
                return ResourceManager.GetString("MainForm_Dsp2RatioHigh", resourceCulture);
            }
        }
        
        internal static string MainForm_DSPDownPresetFailed {
            get {
                return ResourceManager.GetString("MainForm_DSPDownPresetFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_DspLoadTopo {
            get {
                return ResourceManager.GetString("MainForm_DspLoadTopo", resourceCulture);
            }
        }
        
        internal static string MainForm_DspLoadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_DspLoadTopoFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_DspUpgrade {
            get {
                return ResourceManager.GetString("MainForm_DspUpgrade", resourceCulture);
            }
        }
        
        internal static string MainForm_EN {
            get {
                return ResourceManager.GetString("MainForm_EN", resourceCulture);
            }
        }
        
        internal static string MainForm_Exit {
            get {
                return ResourceManager.GetString("MainForm_Exit", resourceCulture);
            }
        }
        
        internal static string MainForm_Failure {
            get {
                return ResourceManager.GetString("MainForm_Failure", resourceCulture);
            }
        }
        
        internal static string MainForm_File {
            get {
                return ResourceManager.GetString("MainForm_File", resourceCulture);
            }
        }
        
        internal static string MainForm_FileTypeError {
            get {
                return ResourceManager.GetString("MainForm_FileTypeError", resourceCulture);
            }
        }
        
        internal static string MainForm_GPIO {
            get {
                return ResourceManager.GetString("MainForm_GPIO", resourceCulture);
            }
        }
        
        internal static string MainForm_Group {
            get {
                return ResourceManager.GetString("MainForm_Group", resourceCulture);
            }
        }
        
        internal static string MainForm_Help {
            get {
                return ResourceManager.GetString("MainForm_Help", resourceCulture);
            }
        }
        
        internal static string MainForm_HelpFile {
            get {
                return ResourceManager.GetString("MainForm_HelpFile", resourceCulture);
            }
        }
        
        internal static string MainForm_HighUserOnLine {
            get {
                return ResourceManager.GetString("MainForm_HighUserOnLine", resourceCulture);
            }
        }
        
        internal static string MainForm_InOutpGroupConfig {
            get {
                return ResourceManager.GetString("MainForm_InOutpGroupConfig", resourceCulture);
            }
        }
        
        internal static string MainForm_IPLink {
            get {
                return ResourceManager.GetString("MainForm_IPLink", resourceCulture);
            }
        }
        
        internal static string MainForm_Lang {
            get {
                return ResourceManager.GetString("MainForm_Lang", resourceCulture);
            }
        }
        
        internal static string MainForm_Link {
            get {
                return ResourceManager.GetString("MainForm_Link", resourceCulture);
            }
        }
        
        internal static string MainForm_LinkToolButton {
            get {
                return ResourceManager.GetString("MainForm_LinkToolButton", resourceCulture);
            }
        }
        
        internal static string MainForm_LinuxLoadPreset {
            get {
                return ResourceManager.GetString("MainForm_LinuxLoadPreset", resourceCulture);
            }
        }
        
        internal static string MainForm_LocalSet {
            get {
                return ResourceManager.GetString("MainForm_LocalSet", resourceCulture);
            }
        }
        
        internal static string MainForm_Login {
            get {
                return ResourceManager.GetString("MainForm_Login", resourceCulture);
            }
        }
        
        internal static string MainForm_LoginFailed {
            get {
                return ResourceManager.GetString("MainForm_LoginFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_LoginOtherUserOnLine {
            get {
                return ResourceManager.GetString("MainForm_LoginOtherUserOnLine", resourceCulture);
            }
        }
        
        internal static string MainForm_LogOutFailed {
            get {
                return ResourceManager.GetString("MainForm_LogOutFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_ModifyUserFailed {
            get {
                return ResourceManager.GetString("MainForm_ModifyUserFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_ModifyUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_ModifyUserSucceed", resourceCulture);
            }
        }
        
        internal static string MainForm_Mute {
            get {
                return ResourceManager.GetString("MainForm_Mute", resourceCulture);
            }
        }
        
        internal static string MainForm_NeedDspUpgrade {
            get {
                return ResourceManager.GetString("MainForm_NeedDspUpgrade", resourceCulture);
            }
        }
        
        internal static string MainForm_NetCfg {
            get {
                return ResourceManager.GetString("MainForm_NetCfg", resourceCulture);
            }
        }
        
        internal static string MainForm_New {
            get {
                return ResourceManager.GetString("MainForm_New", resourceCulture);
            }
        }
        
        internal static string MainForm_NewToolButton {
            get {
                return ResourceManager.GetString("MainForm_NewToolButton", resourceCulture);
            }
        }
        
        internal static string MainForm_NewTopAsk {
            get {
                return ResourceManager.GetString("MainForm_NewTopAsk", resourceCulture);
            }
        }
        
        internal static string MainForm_NextTimeValible {
            get {
                return ResourceManager.GetString("MainForm_NextTimeValible", resourceCulture);
            }
        }
        
        internal static string MainForm_NotConnect {
            get {
                return ResourceManager.GetString("MainForm_NotConnect", resourceCulture);
            }
        }
        
        internal static string MainForm_Open {
            get {
                return ResourceManager.GetString("MainForm_Open", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenAllChecked {
            get {
                return ResourceManager.GetString("MainForm_OpenAllChecked", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenAllHidded {
            get {
                return ResourceManager.GetString("MainForm_OpenAllHidded", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenInputChecked {
            get {
                return ResourceManager.GetString("MainForm_OpenInputChecked", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenInputHidden {
            get {
                return ResourceManager.GetString("MainForm_OpenInputHidden", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenOutputChecked {
            get {
                return ResourceManager.GetString("MainForm_OpenOutputChecked", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenOutputHidden {
            get {
                return ResourceManager.GetString("MainForm_OpenOutputHidden", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenSearchListChecked {
            get {
                return ResourceManager.GetString("MainForm_OpenSearchListChecked", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenSearchListHidden {
            get {
                return ResourceManager.GetString("MainForm_OpenSearchListHidden", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenToolButton {
            get {
                return ResourceManager.GetString("MainForm_OpenToolButton", resourceCulture);
            }
        }
        
        internal static string MainForm_ParamModified {
            get {
                return ResourceManager.GetString("MainForm_ParamModified", resourceCulture);
            }
        }
        
        internal static string MainForm_ParamReset {
            get {
                return ResourceManager.GetString("MainForm_ParamReset", resourceCulture);
            }
        }
        
        internal static string MainForm_Paste {
            get {
                return ResourceManager.GetString("MainForm_Paste", resourceCulture);
            }
        }
        
        internal static string MainForm_Register {
            get {
                return ResourceManager.GetString("MainForm_Register", resourceCulture);
            }
        }
        
        internal static string Mainform_Remove {
            get {
                return ResourceManager.GetString("Mainform_Remove", resourceCulture);
            }
        }
        
        internal static string MainForm_Save {
            get {
                return ResourceManager.GetString("MainForm_Save", resourceCulture);
            }
        }
        
        internal static string MainForm_SaveTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_SaveTopoFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_Scene {
            get {
                return ResourceManager.GetString("MainForm_Scene", resourceCulture);
            }
        }
        
        internal static string MainForm_Scene_ExecuteFail {
            get {
                return ResourceManager.GetString("MainForm_Scene_ExecuteFail", resourceCulture);
            }
        }
        
        internal static string MainForm_SceneFile {
            get {
                return ResourceManager.GetString("MainForm_SceneFile", resourceCulture);
            }
        }
        
        internal static string MainForm_SearchDev {
            get {
                return ResourceManager.GetString("MainForm_SearchDev", resourceCulture);
            }
        }
        
        internal static string MainForm_Serial {
            get {
                return ResourceManager.GetString("MainForm_Serial", resourceCulture);
            }
        }
        
        internal static string MainForm_Set {
            get {
                return ResourceManager.GetString("MainForm_Set", resourceCulture);
            }
        }
        
        internal static string MainForm_SomeOneOccupyYourUser {
            get {
                return ResourceManager.GetString("MainForm_SomeOneOccupyYourUser", resourceCulture);
            }
        }
        
        internal static string MainForm_StatusLink {
            get {
                return ResourceManager.GetString("MainForm_StatusLink", resourceCulture);
            }
        }
        
        internal static string MainForm_StatusLogin {
            get {
                return ResourceManager.GetString("MainForm_StatusLogin", resourceCulture);
            }
        }
        
        internal static string MainForm_StatusUnlink {
            get {
                return ResourceManager.GetString("MainForm_StatusUnlink", resourceCulture);
            }
        }
        
        internal static string MainForm_StatusUnLogin {
            get {
                return ResourceManager.GetString("MainForm_StatusUnLogin", resourceCulture);
            }
        }
        
        internal static string MainForm_Text {
            get {
                return ResourceManager.GetString("MainForm_Text", resourceCulture);
            }
        }
        
        internal static string MainForm_TimeOut {
            get {
                return ResourceManager.GetString("MainForm_TimeOut", resourceCulture);
            }
        }
        
        internal static string MainForm_TopoDataError {
            get {
                return ResourceManager.GetString("MainForm_TopoDataError", resourceCulture);
            }
        }
        
        internal static string MainForm_UnLink {
            get {
                return ResourceManager.GetString("MainForm_UnLink", resourceCulture);
            }
        }
        
        internal static string MainForm_UnlinkToolButton {
            get {
                return ResourceManager.GetString("MainForm_UnlinkToolButton", resourceCulture);
            }
        }
        
        internal static string MainForm_Upgrade {
            get {
                return ResourceManager.GetString("MainForm_Upgrade", resourceCulture);
            }
        }
        
        internal static string MainForm_UpgradeComplete {
            get {
                return ResourceManager.GetString("MainForm_UpgradeComplete", resourceCulture);
            }
        }
        
        internal static string MainForm_UpgradeDevfail {
            get {
                return ResourceManager.GetString("MainForm_UpgradeDevfail", resourceCulture);
            }
        }
        
        internal static string MainForm_UpgradeFile {
            get {
                return ResourceManager.GetString("MainForm_UpgradeFile", resourceCulture);
            }
        }
        
        internal static string MainForm_UpgradeInterrupt {
            get {
                return ResourceManager.GetString("MainForm_UpgradeInterrupt", resourceCulture);
            }
        }
        
        internal static string MainForm_Upgrading {
            get {
                return ResourceManager.GetString("MainForm_Upgrading", resourceCulture);
            }
        }
        
        internal static string MainForm_UploadTopo {
            get {
                return ResourceManager.GetString("MainForm_UploadTopo", resourceCulture);
            }
        }
        
        internal static string MainForm_UploadTopoComplete {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoComplete", resourceCulture);
            }
        }
        
        internal static string MainForm_UploadTopoException {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoException", resourceCulture);
            }
        }
        
        internal static string MainForm_UploadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_UploadTopoInterrupt {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoInterrupt", resourceCulture);
            }
        }
        
        internal static string MainForm_UpScene_IllegalFile {
            get {
                return ResourceManager.GetString("MainForm_UpScene_IllegalFile", resourceCulture);
            }
        }
        
        internal static string MainForm_User {
            get {
                return ResourceManager.GetString("MainForm_User", resourceCulture);
            }
        }
        
        internal static string MainForm_VersionSelect {
            get {
                return ResourceManager.GetString("MainForm_VersionSelect", resourceCulture);
            }
        }
        
        internal static string MainForm_Voice {
            get {
                return ResourceManager.GetString("MainForm_Voice", resourceCulture);
            }
        }
        
        internal static string MainForm_Windows {
            get {
                return ResourceManager.GetString("MainForm_Windows", resourceCulture);
            }
        }
        
        internal static string MainText5 {
            get {
                return ResourceManager.GetString("MainText5", resourceCulture);
            }
        }
        
        internal static string MainView_AEC {
            get {
                return ResourceManager.GetString("MainView_AEC", resourceCulture);
            }
        }
        
        internal static string MainView_AFC {
            get {
                return ResourceManager.GetString("MainView_AFC", resourceCulture);
            }
        }
        
        internal static string MainView_AFCAECANS {
            get {
                return ResourceManager.GetString("MainView_AFCAECANS", resourceCulture);
            }
        }
        
        internal static string MainView_AGC {
            get {
                return ResourceManager.GetString("MainView_AGC", resourceCulture);
            }
        }
        
        internal static string MainView_AM {
            get {
                return ResourceManager.GetString("MainView_AM", resourceCulture);
            }
        }
        
        internal static string MainView_ANS {
            get {
                return ResourceManager.GetString("MainView_ANS", resourceCulture);
            }
        }
        
        internal static string MainView_AutoMixer {
            get {
                return ResourceManager.GetString("MainView_AutoMixer", resourceCulture);
            }
        }
        
        internal static string MainView_Close {
            get {
                return ResourceManager.GetString("MainView_Close", resourceCulture);
            }
        }
        
        internal static string MainView_COMP {
            get {
                return ResourceManager.GetString("MainView_COMP", resourceCulture);
            }
        }
        
        internal static string MainView_Delay {
            get {
                return ResourceManager.GetString("MainView_Delay", resourceCulture);
            }
        }
        
        internal static string MainView_Ducker {
            get {
                return ResourceManager.GetString("MainView_Ducker", resourceCulture);
            }
        }
        
        internal static string MainView_EQ {
            get {
                return ResourceManager.GetString("MainView_EQ", resourceCulture);
            }
        }
        
        internal static string MainView_Exp {
            get {
                return ResourceManager.GetString("MainView_Exp", resourceCulture);
            }
        }
        
        internal static string MainView_GATE {
            get {
                return ResourceManager.GetString("MainView_GATE", resourceCulture);
            }
        }
        
        internal static string MainView_Input {
            get {
                return ResourceManager.GetString("MainView_Input", resourceCulture);
            }
        }
        
        internal static string MainView_LIM {
            get {
                return ResourceManager.GetString("MainView_LIM", resourceCulture);
            }
        }
        
        internal static string MainView_Main_Text {
            get {
                return ResourceManager.GetString("MainView_Main_Text", resourceCulture);
            }
        }
        
        internal static string MainView_MIX {
            get {
                return ResourceManager.GetString("MainView_MIX", resourceCulture);
            }
        }
        
        internal static string MainView_Open {
            get {
                return ResourceManager.GetString("MainView_Open", resourceCulture);
            }
        }
        
        internal static string MainView_Output {
            get {
                return ResourceManager.GetString("MainView_Output", resourceCulture);
            }
        }
        
        internal static string MainView_Setup_Text {
            get {
                return ResourceManager.GetString("MainView_Setup_Text", resourceCulture);
            }
        }
        
        internal static string MainView_SPL {
            get {
                return ResourceManager.GetString("MainView_SPL", resourceCulture);
            }
        }
        
        internal static string MainView_XOVER {
            get {
                return ResourceManager.GetString("MainView_XOVER", resourceCulture);
            }
        }
        
        internal static string MENU_Lock {
            get {
                return ResourceManager.GetString("MENU_Lock", resourceCulture);
            }
        }
        
        internal static string MENU_UnLock {
            get {
                return ResourceManager.GetString("MENU_UnLock", resourceCulture);
            }
        }
        
        internal static string MessageBox_Cancel {
            get {
                return ResourceManager.GetString("MessageBox_Cancel", resourceCulture);
            }
        }
        
        internal static string MessageBox_CannotSaveToDefault {
            get {
                return ResourceManager.GetString("MessageBox_CannotSaveToDefault", resourceCulture);
            }
        }
        
        internal static string MessageBox_DeviceOff {
            get {
                return ResourceManager.GetString("MessageBox_DeviceOff", resourceCulture);
            }
        }
        
        internal static string MessageBox_Error {
            get {
                return ResourceManager.GetString("MessageBox_Error", resourceCulture);
            }
        }
        
        internal static string MessageBox_IPNotInSameNet {
            get {
                return ResourceManager.GetString("MessageBox_IPNotInSameNet", resourceCulture);
            }
        }
        
        internal static string MessageBox_No {
            get {
                return ResourceManager.GetString("MessageBox_No", resourceCulture);
            }
        }
        
        internal static string MessageBox_OK {
            get {
                return ResourceManager.GetString("MessageBox_OK", resourceCulture);
            }
        }
        
        internal static string MessageBox_ParseDataFailed {
            get {
                return ResourceManager.GetString("MessageBox_ParseDataFailed", resourceCulture);
            }
        }
        
        internal static string MessageBox_SetNetCfgFailure {
            get {
                return ResourceManager.GetString("MessageBox_SetNetCfgFailure", resourceCulture);
            }
        }
        
        internal static string MessageBox_SetNetCfgSuccess {
            get {
                return ResourceManager.GetString("MessageBox_SetNetCfgSuccess", resourceCulture);
            }
        }
        
        internal static string MessageBox_SetSerialFailure {
            get {
                return ResourceManager.GetString("MessageBox_SetSerialFailure", resourceCulture);
            }
        }
        
        internal static string MessageBox_SetSerialSuccess {
            get {
                return ResourceManager.GetString("MessageBox_SetSerialSuccess", resourceCulture);
            }
        }
        
        internal static string MessageBox_Tip {
            get {
                return ResourceManager.GetString("MessageBox_Tip", resourceCulture);
            }
        }
        
        internal static string MessageBox_Tips {
            get {
                return ResourceManager.GetString("MessageBox_Tips", resourceCulture);
            }
        }
        
        internal static string MessageBox_Yes {
            get {
                return ResourceManager.GetString("MessageBox_Yes", resourceCulture);
            }
        }
        
        internal static string MianForm_LoginFailed {
            get {
                return ResourceManager.GetString("MianForm_LoginFailed", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene0 {
            get {
                return ResourceManager.GetString("MidForm_Scene0", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene1 {
            get {
                return ResourceManager.GetString("MidForm_Scene1", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene2 {
            get {
                return ResourceManager.GetString("MidForm_Scene2", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene3 {
            get {
                return ResourceManager.GetString("MidForm_Scene3", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene4 {
            get {
                return ResourceManager.GetString("MidForm_Scene4", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene5 {
            get {
                return ResourceManager.GetString("MidForm_Scene5", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene6 {
            get {
                return ResourceManager.GetString("MidForm_Scene6", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene7 {
            get {
                return ResourceManager.GetString("MidForm_Scene7", resourceCulture);
            }
        }
        
        internal static string MidForm_Scene8 {
            get {
                return ResourceManager.GetString("MidForm_Scene8", resourceCulture);
            }
        }
        
        internal static string Mix_out {
            get {
                return ResourceManager.GetString("Mix_out", resourceCulture);
            }
        }
        
        internal static string Mod_Error {
            get {
                return ResourceManager.GetString("Mod_Error", resourceCulture);
            }
        }
        
        internal static string Mod_Error2 {
            get {
                return ResourceManager.GetString("Mod_Error2", resourceCulture);
            }
        }
        
        internal static string ModAccount {
            get {
                return ResourceManager.GetString("ModAccount", resourceCulture);
            }
        }
        
        internal static string Modify_Ip {
            get {
                return ResourceManager.GetString("Modify_Ip", resourceCulture);
            }
        }
        
        internal static string Modify_Tip {
            get {
                return ResourceManager.GetString("Modify_Tip", resourceCulture);
            }
        }
        
        internal static string ModNetCfgForm_Tip {
            get {
                return ResourceManager.GetString("ModNetCfgForm_Tip", resourceCulture);
            }
        }
        
        internal static string MouseMeun_Copy {
            get {
                return ResourceManager.GetString("MouseMeun_Copy", resourceCulture);
            }
        }
        
        internal static string MouseMeun_DcaCancel {
            get {
                return ResourceManager.GetString("MouseMeun_DcaCancel", resourceCulture);
            }
        }
        
        internal static string MouseMeun_DcaSet {
            get {
                return ResourceManager.GetString("MouseMeun_DcaSet", resourceCulture);
            }
        }
        
        internal static string MouseMeun_GroupCancel {
            get {
                return ResourceManager.GetString("MouseMeun_GroupCancel", resourceCulture);
            }
        }
        
        internal static string MouseMeun_GroupSet {
            get {
                return ResourceManager.GetString("MouseMeun_GroupSet", resourceCulture);
            }
        }
        
        internal static string MouseMeun_Paste {
            get {
                return ResourceManager.GetString("MouseMeun_Paste", resourceCulture);
            }
        }
        
        internal static string NConnect {
            get {
                return ResourceManager.GetString("NConnect", resourceCulture);
            }
        }
        
        internal static string NetCfg_SetNetCfgFailure {
            get {
                return ResourceManager.GetString("NetCfg_SetNetCfgFailure", resourceCulture);
            }
        }
        
        internal static string NetCfg_SetNetCfgSuccess {
            get {
                return ResourceManager.GetString("NetCfg_SetNetCfgSuccess", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg1 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg1", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg2 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg2", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg3 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg3", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg4 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg4", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg5 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg5", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg6 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg6", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg7 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg7", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg8 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg8", resourceCulture);
            }
        }
        
        internal static string NetCfgErrorMsg9 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg9", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_btnApply {
            get {
                return ResourceManager.GetString("NetCfgForm_btnApply", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_dns {
            get {
                return ResourceManager.GetString("NetCfgForm_dns", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_GateWay {
            get {
                return ResourceManager.GetString("NetCfgForm_GateWay", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_GetInfoError {
            get {
                return ResourceManager.GetString("NetCfgForm_GetInfoError", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_groupCfg {
            get {
                return ResourceManager.GetString("NetCfgForm_groupCfg", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_IP {
            get {
                return ResourceManager.GetString("NetCfgForm_IP", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_Limiter {
            get {
                return ResourceManager.GetString("NetCfgForm_Limiter", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_Mask {
            get {
                return ResourceManager.GetString("NetCfgForm_Mask", resourceCulture);
            }
        }
        
        internal static string NetCfgForm_Text {
            get {
                return ResourceManager.GetString("NetCfgForm_Text", resourceCulture);
            }
        }
        
        internal static string Network_Setting {
            get {
                return ResourceManager.GetString("Network_Setting", resourceCulture);
            }
        }
        
        internal static string OfflineNotice {
            get {
                return ResourceManager.GetString("OfflineNotice", resourceCulture);
            }
        }
        
        internal static string OpenScene {
            get {
                return ResourceManager.GetString("OpenScene", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_Invert {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Invert", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_Mute {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Mute", resourceCulture);
            }
        }
        
        internal static string OutputSensitivityView_Text {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Text", resourceCulture);
            }
        }
        
        internal static string Panel_Command {
            get {
                return ResourceManager.GetString("Panel_Command", resourceCulture);
            }
        }
        
        internal static string PanelForm_LableCmd {
            get {
                return ResourceManager.GetString("PanelForm_LableCmd", resourceCulture);
            }
        }
        
        internal static string PanelForm_Title {
            get {
                return ResourceManager.GetString("PanelForm_Title", resourceCulture);
            }
        }
        
        internal static string PasteChnn {
            get {
                return ResourceManager.GetString("PasteChnn", resourceCulture);
            }
        }
        
        internal static string PEQ_View_All {
            get {
                return ResourceManager.GetString("PEQ_View_All", resourceCulture);
            }
        }
        
        internal static string PEQ_View_disable {
            get {
                return ResourceManager.GetString("PEQ_View_disable", resourceCulture);
            }
        }
        
        internal static string PEQ_View_enable {
            get {
                return ResourceManager.GetString("PEQ_View_enable", resourceCulture);
            }
        }
        
        internal static string PEQ_View_filter {
            get {
                return ResourceManager.GetString("PEQ_View_filter", resourceCulture);
            }
        }
        
        internal static string Permissions {
            get {
                return ResourceManager.GetString("Permissions", resourceCulture);
            }
        }
        
        internal static string PlayListDele {
            get {
                return ResourceManager.GetString("PlayListDele", resourceCulture);
            }
        }
        
        internal static string PlayListRM {
            get {
                return ResourceManager.GetString("PlayListRM", resourceCulture);
            }
        }
        
        internal static string PLAYTitle {
            get {
                return ResourceManager.GetString("PLAYTitle", resourceCulture);
            }
        }
        
        internal static string PLAYVIEW_FN {
            get {
                return ResourceManager.GetString("PLAYVIEW_FN", resourceCulture);
            }
        }
        
        internal static string PLAYVIEW_OP {
            get {
                return ResourceManager.GetString("PLAYVIEW_OP", resourceCulture);
            }
        }
        
        internal static string PLAYVIEW_RF {
            get {
                return ResourceManager.GetString("PLAYVIEW_RF", resourceCulture);
            }
        }
        
        internal static string preset {
            get {
                return ResourceManager.GetString("preset", resourceCulture);
            }
        }
        
        internal static string Program_CreateNewInstance {
            get {
                return ResourceManager.GetString("Program_CreateNewInstance", resourceCulture);
            }
        }
        
        internal static string Program_PortUsed {
            get {
                return ResourceManager.GetString("Program_PortUsed", resourceCulture);
            }
        }
        
        internal static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }
        
        internal static string ReconnectForm_Cancel {
            get {
                return ResourceManager.GetString("ReconnectForm_Cancel", resourceCulture);
            }
        }
        
        internal static string ReconnectForm_Status {
            get {
                return ResourceManager.GetString("ReconnectForm_Status", resourceCulture);
            }
        }
        
        internal static string RECTitle {
            get {
                return ResourceManager.GetString("RECTitle", resourceCulture);
            }
        }
        
        internal static string Register_SetError {
            get {
                return ResourceManager.GetString("Register_SetError", resourceCulture);
            }
        }
        
        internal static string Register_SetFailure {
            get {
                return ResourceManager.GetString("Register_SetFailure", resourceCulture);
            }
        }
        
        internal static string Register_SetSuccess {
            get {
                return ResourceManager.GetString("Register_SetSuccess", resourceCulture);
            }
        }
        
        internal static string RegisterForm_DevMAC {
            get {
                return ResourceManager.GetString("RegisterForm_DevMAC", resourceCulture);
            }
        }
        
        internal static string RegisterForm_InvalidTime {
            get {
                return ResourceManager.GetString("RegisterForm_InvalidTime", resourceCulture);
            }
        }
        
        internal static string RegisterForm_Key {
            get {
                return ResourceManager.GetString("RegisterForm_Key", resourceCulture);
            }
        }
        
        internal static string RegisterForm_KeyActive {
            get {
                return ResourceManager.GetString("RegisterForm_KeyActive", resourceCulture);
            }
        }
        
        internal static string RegisterForm_KeyError {
            get {
                return ResourceManager.GetString("RegisterForm_KeyError", resourceCulture);
            }
        }
        
        internal static string RegisterForm_KeyLock {
            get {
                return ResourceManager.GetString("RegisterForm_KeyLock", resourceCulture);
            }
        }
        
        internal static string RegisterForm_OK {
            get {
                return ResourceManager.GetString("RegisterForm_OK", resourceCulture);
            }
        }
        
        internal static string RegisterForm_State {
            get {
                return ResourceManager.GetString("RegisterForm_State", resourceCulture);
            }
        }
        
        internal static string RegisterForm_Text {
            get {
                return ResourceManager.GetString("RegisterForm_Text", resourceCulture);
            }
        }
        
        internal static string RegisterForm_txtError {
            get {
                return ResourceManager.GetString("RegisterForm_txtError", resourceCulture);
            }
        }
        
        internal static string Remote_IN_Text {
            get {
                return ResourceManager.GetString("Remote_IN_Text", resourceCulture);
            }
        }
        
        internal static string RouterMixerControl_MixMatrix_Checked {
            get {
                return ResourceManager.GetString("RouterMixerControl_MixMatrix_Checked", resourceCulture);
            }
        }
        
        internal static string RouterMixerControl_MixMatrix_UnChecked {
            get {
                return ResourceManager.GetString("RouterMixerControl_MixMatrix_UnChecked", resourceCulture);
            }
        }
        
        internal static string Scence_Add {
            get {
                return ResourceManager.GetString("Scence_Add", resourceCulture);
            }
        }
        
        internal static string Scence_Del {
            get {
                return ResourceManager.GetString("Scence_Del", resourceCulture);
            }
        }
        
        internal static string Scene_devmsg {
            get {
                return ResourceManager.GetString("Scene_devmsg", resourceCulture);
            }
        }
        
        internal static string Scene_SaveOK {
            get {
                return ResourceManager.GetString("Scene_SaveOK", resourceCulture);
            }
        }
        
        internal static string SceneAddForm_Add_Text {
            get {
                return ResourceManager.GetString("SceneAddForm_Add_Text", resourceCulture);
            }
        }
        
        internal static string SceneForm {
            get {
                return ResourceManager.GetString("SceneForm", resourceCulture);
            }
        }
        
        internal static string SceneForm_Close {
            get {
                return ResourceManager.GetString("SceneForm_Close", resourceCulture);
            }
        }
        
        internal static string SceneForm_Current {
            get {
                return ResourceManager.GetString("SceneForm_Current", resourceCulture);
            }
        }
        
        internal static string SceneForm_Default {
            get {
                return ResourceManager.GetString("SceneForm_Default", resourceCulture);
            }
        }
        
        internal static string SceneForm_DownloadtoLocal {
            get {
                return ResourceManager.GetString("SceneForm_DownloadtoLocal", resourceCulture);
            }
        }
        
        internal static string SceneForm_Empty {
            get {
                return ResourceManager.GetString("SceneForm_Empty", resourceCulture);
            }
        }
        
        internal static string SceneForm_ID {
            get {
                return ResourceManager.GetString("SceneForm_ID", resourceCulture);
            }
        }
        
        internal static string SceneForm_LoadScene {
            get {
                return ResourceManager.GetString("SceneForm_LoadScene", resourceCulture);
            }
        }
        
        internal static string SceneForm_ModifyName {
            get {
                return ResourceManager.GetString("SceneForm_ModifyName", resourceCulture);
            }
        }
        
        internal static string SceneForm_NameState {
            get {
                return ResourceManager.GetString("SceneForm_NameState", resourceCulture);
            }
        }
        
        internal static string SceneForm_Open {
            get {
                return ResourceManager.GetString("SceneForm_Open", resourceCulture);
            }
        }
        
        internal static string SceneForm_Recover {
            get {
                return ResourceManager.GetString("SceneForm_Recover", resourceCulture);
            }
        }
        
        internal static string SceneForm_RecoverAll {
            get {
                return ResourceManager.GetString("SceneForm_RecoverAll", resourceCulture);
            }
        }
        
        internal static string SceneForm_SavetoScene {
            get {
                return ResourceManager.GetString("SceneForm_SavetoScene", resourceCulture);
            }
        }
        
        internal static string SceneForm_SceneList {
            get {
                return ResourceManager.GetString("SceneForm_SceneList", resourceCulture);
            }
        }
        
        internal static string SceneForm_SetDefault {
            get {
                return ResourceManager.GetString("SceneForm_SetDefault", resourceCulture);
            }
        }
        
        internal static string SceneForm_SetUnDefault {
            get {
                return ResourceManager.GetString("SceneForm_SetUnDefault", resourceCulture);
            }
        }
        
        internal static string SceneLoad_Failed {
            get {
                return ResourceManager.GetString("SceneLoad_Failed", resourceCulture);
            }
        }
        
        internal static string SceneLoad_tip {
            get {
                return ResourceManager.GetString("SceneLoad_tip", resourceCulture);
            }
        }
        
        internal static string SceneNameForm_Cancel {
            get {
                return ResourceManager.GetString("SceneNameForm_Cancel", resourceCulture);
            }
        }
        
        internal static string SceneNameForm_Name {
            get {
                return ResourceManager.GetString("SceneNameForm_Name", resourceCulture);
            }
        }
        
        internal static string SceneNameForm_OK {
            get {
                return ResourceManager.GetString("SceneNameForm_OK", resourceCulture);
            }
        }
        
        internal static string SceneNameForm_Text {
            get {
                return ResourceManager.GetString("SceneNameForm_Text", resourceCulture);
            }
        }
        
        internal static string SceneTipForm_Tip {
            get {
                return ResourceManager.GetString("SceneTipForm_Tip", resourceCulture);
            }
        }
        
        internal static string SceneView_List {
            get {
                return ResourceManager.GetString("SceneView_List", resourceCulture);
            }
        }
        
        internal static string SceneView_S {
            get {
                return ResourceManager.GetString("SceneView_S", resourceCulture);
            }
        }
        
        internal static string security {
            get {
                return ResourceManager.GetString("security", resourceCulture);
            }
        }
        
        internal static string select {
            get {
                return ResourceManager.GetString("select", resourceCulture);
            }
        }
        
        internal static string series {
            get {
                return ResourceManager.GetString("series", resourceCulture);
            }
        }
        
        internal static string SetDefault_Text {
            get {
                return ResourceManager.GetString("SetDefault_Text", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Baud {
            get {
                return ResourceManager.GetString("SetserialForm_Baud", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Data {
            get {
                return ResourceManager.GetString("SetserialForm_Data", resourceCulture);
            }
        }
        
        internal static string SetserialForm_FormText {
            get {
                return ResourceManager.GetString("SetserialForm_FormText", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Parity {
            get {
                return ResourceManager.GetString("SetserialForm_Parity", resourceCulture);
            }
        }
        
        internal static string SetserialForm_ProtocalType {
            get {
                return ResourceManager.GetString("SetserialForm_ProtocalType", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Reset {
            get {
                return ResourceManager.GetString("SetserialForm_Reset", resourceCulture);
            }
        }
        
        internal static string SetserialForm_SerialNum {
            get {
                return ResourceManager.GetString("SetserialForm_SerialNum", resourceCulture);
            }
        }
        
        internal static string SetserialForm_SerialSave {
            get {
                return ResourceManager.GetString("SetserialForm_SerialSave", resourceCulture);
            }
        }
        
        internal static string SetserialForm_SerialSettings {
            get {
                return ResourceManager.GetString("SetserialForm_SerialSettings", resourceCulture);
            }
        }
        
        internal static string SetserialForm_Stop {
            get {
                return ResourceManager.GetString("SetserialForm_Stop", resourceCulture);
            }
        }
        
        internal static string SettingReset {
            get {
                return ResourceManager.GetString("SettingReset", resourceCulture);
            }
        }
        
        internal static string SetupView_Lock {
            get {
                return ResourceManager.GetString("SetupView_Lock", resourceCulture);
            }
        }
        
        internal static string SetupView_Save {
            get {
                return ResourceManager.GetString("SetupView_Save", resourceCulture);
            }
        }
        
        internal static string SetupView_SSID {
            get {
                return ResourceManager.GetString("SetupView_SSID", resourceCulture);
            }
        }
        
        internal static string SetupView_Unlock {
            get {
                return ResourceManager.GetString("SetupView_Unlock", resourceCulture);
            }
        }
        
        internal static string SetupView_Wifi_Pwd {
            get {
                return ResourceManager.GetString("SetupView_Wifi_Pwd", resourceCulture);
            }
        }
        
        internal static string Simple_Mode {
            get {
                return ResourceManager.GetString("Simple_Mode", resourceCulture);
            }
        }
        
        internal static string SimpleAECView_Text {
            get {
                return ResourceManager.GetString("SimpleAECView_Text", resourceCulture);
            }
        }
        
        internal static string stp_channel {
            get {
                return ResourceManager.GetString("stp_channel", resourceCulture);
            }
        }
        
        internal static string stp_device {
            get {
                return ResourceManager.GetString("stp_device", resourceCulture);
            }
        }
        
        internal static string stp_function {
            get {
                return ResourceManager.GetString("stp_function", resourceCulture);
            }
        }
        
        internal static string StpView_Close {
            get {
                return ResourceManager.GetString("StpView_Close", resourceCulture);
            }
        }
        
        internal static string StpView_Connect {
            get {
                return ResourceManager.GetString("StpView_Connect", resourceCulture);
            }
        }
        
        internal static string StpView_CType {
            get {
                return ResourceManager.GetString("StpView_CType", resourceCulture);
            }
        }
        
        internal static string StpView_Dantelable {
            get {
                return ResourceManager.GetString("StpView_Dantelable", resourceCulture);
            }
        }
        
        internal static string StpView_defaultSetting {
            get {
                return ResourceManager.GetString("StpView_defaultSetting", resourceCulture);
            }
        }
        
        internal static string StpView_EditPwd {
            get {
                return ResourceManager.GetString("StpView_EditPwd", resourceCulture);
            }
        }
        
        internal static string Stpview_eidtpwd {
            get {
                return ResourceManager.GetString("Stpview_eidtpwd", resourceCulture);
            }
        }
        
        internal static string StpView_ErrTip {
            get {
                return ResourceManager.GetString("StpView_ErrTip", resourceCulture);
            }
        }
        
        internal static string StpView_export {
            get {
                return ResourceManager.GetString("StpView_export", resourceCulture);
            }
        }
        
        internal static string StpView_ExportScene {
            get {
                return ResourceManager.GetString("StpView_ExportScene", resourceCulture);
            }
        }
        
        internal static string StpView_import {
            get {
                return ResourceManager.GetString("StpView_import", resourceCulture);
            }
        }
        
        internal static string StpView_Mode {
            get {
                return ResourceManager.GetString("StpView_Mode", resourceCulture);
            }
        }
        
        internal static string StpView_Models {
            get {
                return ResourceManager.GetString("StpView_Models", resourceCulture);
            }
        }
        
        internal static string StpView_Open {
            get {
                return ResourceManager.GetString("StpView_Open", resourceCulture);
            }
        }
        
        internal static string StpView_Port {
            get {
                return ResourceManager.GetString("StpView_Port", resourceCulture);
            }
        }
        
        internal static string StpView_Rs485 {
            get {
                return ResourceManager.GetString("StpView_Rs485", resourceCulture);
            }
        }
        
        internal static string StpView_Save {
            get {
                return ResourceManager.GetString("StpView_Save", resourceCulture);
            }
        }
        
        internal static string StpView_SelLan {
            get {
                return ResourceManager.GetString("StpView_SelLan", resourceCulture);
            }
        }
        
        internal static string StpView_Status {
            get {
                return ResourceManager.GetString("StpView_Status", resourceCulture);
            }
        }
        
        internal static string StpView_Type {
            get {
                return ResourceManager.GetString("StpView_Type", resourceCulture);
            }
        }
        
        internal static string StpView_WaitTime {
            get {
                return ResourceManager.GetString("StpView_WaitTime", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string TEL_AutoApt {
            get {
                return ResourceManager.GetString("TEL_AutoApt", resourceCulture);
            }
        }
        
        internal static string TEL_AutoHandup {
            get {
                return ResourceManager.GetString("TEL_AutoHandup", resourceCulture);
            }
        }
        
        internal static string TEL_Call {
            get {
                return ResourceManager.GetString("TEL_Call", resourceCulture);
            }
        }
        
        internal static string TEL_CallIn {
            get {
                return ResourceManager.GetString("TEL_CallIn", resourceCulture);
            }
        }
        
        internal static string TEL_CallOut {
            get {
                return ResourceManager.GetString("TEL_CallOut", resourceCulture);
            }
        }
        
        internal static string TEL_Conf {
            get {
                return ResourceManager.GetString("TEL_Conf", resourceCulture);
            }
        }
        
        internal static string TEL_Contact {
            get {
                return ResourceManager.GetString("TEL_Contact", resourceCulture);
            }
        }
        
        internal static string TEL_Dial {
            get {
                return ResourceManager.GetString("TEL_Dial", resourceCulture);
            }
        }
        
        internal static string TEL_ERROR_TIP {
            get {
                return ResourceManager.GetString("TEL_ERROR_TIP", resourceCulture);
            }
        }
        
        internal static string TEL_Log {
            get {
                return ResourceManager.GetString("TEL_Log", resourceCulture);
            }
        }
        
        internal static string TEL_Name {
            get {
                return ResourceManager.GetString("TEL_Name", resourceCulture);
            }
        }
        
        internal static string TEL_Num {
            get {
                return ResourceManager.GetString("TEL_Num", resourceCulture);
            }
        }
        
        internal static string TEL_offhook {
            get {
                return ResourceManager.GetString("TEL_offhook", resourceCulture);
            }
        }
        
        internal static string TEL_Ops {
            get {
                return ResourceManager.GetString("TEL_Ops", resourceCulture);
            }
        }
        
        internal static string TEL_Search {
            get {
                return ResourceManager.GetString("TEL_Search", resourceCulture);
            }
        }
        
        internal static string TEL_SER {
            get {
                return ResourceManager.GetString("TEL_SER", resourceCulture);
            }
        }
        
        internal static string TEL_String {
            get {
                return ResourceManager.GetString("TEL_String", resourceCulture);
            }
        }
        
        internal static string TEL_Tip {
            get {
                return ResourceManager.GetString("TEL_Tip", resourceCulture);
            }
        }
        
        internal static string TEL_Tip2 {
            get {
                return ResourceManager.GetString("TEL_Tip2", resourceCulture);
            }
        }
        
        internal static string TEL_Tip3 {
            get {
                return ResourceManager.GetString("TEL_Tip3", resourceCulture);
            }
        }
        
        internal static string TEL_Tip4 {
            get {
                return ResourceManager.GetString("TEL_Tip4", resourceCulture);
            }
        }
        
        internal static string TEL_Tip5 {
            get {
                return ResourceManager.GetString("TEL_Tip5", resourceCulture);
            }
        }
        
        internal static string TEL_Title {
            get {
                return ResourceManager.GetString("TEL_Title", resourceCulture);
            }
        }
        
        internal static string TEL_UNKnowName {
            get {
                return ResourceManager.GetString("TEL_UNKnowName", resourceCulture);
            }
        }
        
        internal static string TEL_UNKnowNum {
            get {
                return ResourceManager.GetString("TEL_UNKnowNum", resourceCulture);
            }
        }
        
        internal static string Tip {
            get {
                return ResourceManager.GetString("Tip", resourceCulture);
            }
        }
        
        internal static string Tool {
            get {
                return ResourceManager.GetString("Tool", resourceCulture);
            }
        }
        
        internal static string UnCheckedRouterMixerControl_MixMatrix {
            get {
                return ResourceManager.GetString("UnCheckedRouterMixerControl_MixMatrix", resourceCulture);
            }
        }
        
        internal static string Unlock {
            get {
                return ResourceManager.GetString("Unlock", resourceCulture);
            }
        }
        
        internal static string Upgrade {
            get {
                return ResourceManager.GetString("Upgrade", resourceCulture);
            }
        }
        
        internal static string Upgrade_Failed {
            get {
                return ResourceManager.GetString("Upgrade_Failed", resourceCulture);
            }
        }
        
        internal static string Upgrade_Invaild {
            get {
                return ResourceManager.GetString("Upgrade_Invaild", resourceCulture);
            }
        }
        
        internal static string Upgrade_OK {
            get {
                return ResourceManager.GetString("Upgrade_OK", resourceCulture);
            }
        }
        
        internal static string Upgrating_tip {
            get {
                return ResourceManager.GetString("Upgrating_tip", resourceCulture);
            }
        }
        
        internal static string USB_AutoPlay {
            get {
                return ResourceManager.GetString("USB_AutoPlay", resourceCulture);
            }
        }
        
        internal static string USB_AutoRec {
            get {
                return ResourceManager.GetString("USB_AutoRec", resourceCulture);
            }
        }
        
        internal static string USB_Config {
            get {
                return ResourceManager.GetString("USB_Config", resourceCulture);
            }
        }
        
        internal static string USB_FullTip {
            get {
                return ResourceManager.GetString("USB_FullTip", resourceCulture);
            }
        }
        
        internal static string USB_ROnlyTip {
            get {
                return ResourceManager.GetString("USB_ROnlyTip", resourceCulture);
            }
        }
        
        internal static string USB_UnSupportTip {
            get {
                return ResourceManager.GetString("USB_UnSupportTip", resourceCulture);
            }
        }
        
        internal static string USBFORM_FileName {
            get {
                return ResourceManager.GetString("USBFORM_FileName", resourceCulture);
            }
        }
        
        internal static string USBFORM_ISDEL {
            get {
                return ResourceManager.GetString("USBFORM_ISDEL", resourceCulture);
            }
        }
        
        internal static string USBFORM_START {
            get {
                return ResourceManager.GetString("USBFORM_START", resourceCulture);
            }
        }
        
        internal static string user_login {
            get {
                return ResourceManager.GetString("user_login", resourceCulture);
            }
        }
        
        internal static string UserForm {
            get {
                return ResourceManager.GetString("UserForm", resourceCulture);
            }
        }
        
        internal static string UserForm_Add {
            get {
                return ResourceManager.GetString("UserForm_Add", resourceCulture);
            }
        }
        
        internal static string UserForm_Admin {
            get {
                return ResourceManager.GetString("UserForm_Admin", resourceCulture);
            }
        }
        
        internal static string UserForm_CommonUser {
            get {
                return ResourceManager.GetString("UserForm_CommonUser", resourceCulture);
            }
        }
        
        internal static string UserForm_CurrentUser {
            get {
                return ResourceManager.GetString("UserForm_CurrentUser", resourceCulture);
            }
        }
        
        internal static string UserForm_Delete {
            get {
                return ResourceManager.GetString("UserForm_Delete", resourceCulture);
            }
        }
        
        internal static string UserForm_Designer {
            get {
                return ResourceManager.GetString("UserForm_Designer", resourceCulture);
            }
        }
        
        internal static string UserForm_Exit {
            get {
                return ResourceManager.GetString("UserForm_Exit", resourceCulture);
            }
        }
        
        internal static string UserForm_ListviewID {
            get {
                return ResourceManager.GetString("UserForm_ListviewID", resourceCulture);
            }
        }
        
        internal static string UserForm_ListviewType {
            get {
                return ResourceManager.GetString("UserForm_ListviewType", resourceCulture);
            }
        }
        
        internal static string UserForm_ListviewUser {
            get {
                return ResourceManager.GetString("UserForm_ListviewUser", resourceCulture);
            }
        }
        
        internal static string UserForm_Modify {
            get {
                return ResourceManager.GetString("UserForm_Modify", resourceCulture);
            }
        }
        
        internal static string UserForm_Operator {
            get {
                return ResourceManager.GetString("UserForm_Operator", resourceCulture);
            }
        }
        
        internal static string UserForm_Pwd {
            get {
                return ResourceManager.GetString("UserForm_Pwd", resourceCulture);
            }
        }
        
        internal static string UserForm_PwdOutOfLenth {
            get {
                return ResourceManager.GetString("UserForm_PwdOutOfLenth", resourceCulture);
            }
        }
        
        internal static string UserForm_SelectUser {
            get {
                return ResourceManager.GetString("UserForm_SelectUser", resourceCulture);
            }
        }
        
        internal static string UserForm_UserName {
            get {
                return ResourceManager.GetString("UserForm_UserName", resourceCulture);
            }
        }
        
        internal static string UserForm_UserNameorPassWordIsNull {
            get {
                return ResourceManager.GetString("UserForm_UserNameorPassWordIsNull", resourceCulture);
            }
        }
        
        internal static string UserForm_UserNameOutOfLenth {
            get {
                return ResourceManager.GetString("UserForm_UserNameOutOfLenth", resourceCulture);
            }
        }
        
        internal static string UserForm_UserType {
            get {
                return ResourceManager.GetString("UserForm_UserType", resourceCulture);
            }
        }
        
        internal static string UserForm_Viewer {
            get {
                return ResourceManager.GetString("UserForm_Viewer", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        internal static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        internal static string VoiceForm {
            get {
                return ResourceManager.GetString("VoiceForm", resourceCulture);
            }
        }
        
        internal static string VoiceForm_AperBig {
            get {
                return ResourceManager.GetString("VoiceForm_AperBig", resourceCulture);
            }
        }
        
        internal static string VoiceForm_AperSmall {
            get {
                return ResourceManager.GetString("VoiceForm_AperSmall", resourceCulture);
            }
        }
        
        internal static string VoiceForm_AutoTrace {
            get {
                return ResourceManager.GetString("VoiceForm_AutoTrace", resourceCulture);
            }
        }
        
        internal static string VoiceForm_BandPreset {
            get {
                return ResourceManager.GetString("VoiceForm_BandPreset", resourceCulture);
            }
        }
        
        internal static string VoiceForm_BoundMic {
            get {
                return ResourceManager.GetString("VoiceForm_BoundMic", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Call {
            get {
                return ResourceManager.GetString("VoiceForm_Call", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CameraAddr {
            get {
                return ResourceManager.GetString("VoiceForm_CameraAddr", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CameraSettings {
            get {
                return ResourceManager.GetString("VoiceForm_CameraSettings", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Clear {
            get {
                return ResourceManager.GetString("VoiceForm_Clear", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CustomCMD {
            get {
                return ResourceManager.GetString("VoiceForm_CustomCMD", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CustomGroup {
            get {
                return ResourceManager.GetString("VoiceForm_CustomGroup", resourceCulture);
            }
        }
        
        internal static string VoiceForm_CustomSent {
            get {
                return ResourceManager.GetString("VoiceForm_CustomSent", resourceCulture);
            }
        }
        
        internal static string VoiceForm_DefaultMic {
            get {
                return ResourceManager.GetString("VoiceForm_DefaultMic", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Down {
            get {
                return ResourceManager.GetString("VoiceForm_Down", resourceCulture);
            }
        }
        
        internal static string VoiceForm_EnabledCustomCMD {
            get {
                return ResourceManager.GetString("VoiceForm_EnabledCustomCMD", resourceCulture);
            }
        }
        
        internal static string VoiceForm_FocusFar {
            get {
                return ResourceManager.GetString("VoiceForm_FocusFar", resourceCulture);
            }
        }
        
        internal static string VoiceForm_FocusNear {
            get {
                return ResourceManager.GetString("VoiceForm_FocusNear", resourceCulture);
            }
        }
        
        internal static string VoiceForm_lblActTime {
            get {
                return ResourceManager.GetString("VoiceForm_lblActTime", resourceCulture);
            }
        }
        
        internal static string VoiceForm_lblInter {
            get {
                return ResourceManager.GetString("VoiceForm_lblInter", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Left {
            get {
                return ResourceManager.GetString("VoiceForm_Left", resourceCulture);
            }
        }
        
        internal static string VoiceForm_LN {
            get {
                return ResourceManager.GetString("VoiceForm_LN", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicGroup {
            get {
                return ResourceManager.GetString("VoiceForm_MicGroup", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicNum {
            get {
                return ResourceManager.GetString("VoiceForm_MicNum", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicPriority {
            get {
                return ResourceManager.GetString("VoiceForm_MicPriority", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicSave {
            get {
                return ResourceManager.GetString("VoiceForm_MicSave", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicTraceSet {
            get {
                return ResourceManager.GetString("VoiceForm_MicTraceSet", resourceCulture);
            }
        }
        
        internal static string VoiceForm_MicTraceSeting {
            get {
                return ResourceManager.GetString("VoiceForm_MicTraceSeting", resourceCulture);
            }
        }
        
        internal static string VoiceForm_NoGap {
            get {
                return ResourceManager.GetString("VoiceForm_NoGap", resourceCulture);
            }
        }
        
        internal static string VoiceForm_PresetCtrl {
            get {
                return ResourceManager.GetString("VoiceForm_PresetCtrl", resourceCulture);
            }
        }
        
        internal static string VoiceForm_PresetNum {
            get {
                return ResourceManager.GetString("VoiceForm_PresetNum", resourceCulture);
            }
        }
        
        internal static string VoiceForm_ProtocalType {
            get {
                return ResourceManager.GetString("VoiceForm_ProtocalType", resourceCulture);
            }
        }
        
        internal static string VoiceForm_PZTSave {
            get {
                return ResourceManager.GetString("VoiceForm_PZTSave", resourceCulture);
            }
        }
        
        internal static string VoiceForm_right {
            get {
                return ResourceManager.GetString("VoiceForm_right", resourceCulture);
            }
        }
        
        internal static string VoiceForm_SaveCustomCmdFailed {
            get {
                return ResourceManager.GetString("VoiceForm_SaveCustomCmdFailed", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Send {
            get {
                return ResourceManager.GetString("VoiceForm_Send", resourceCulture);
            }
        }
        
        internal static string VoiceForm_SerialNO {
            get {
                return ResourceManager.GetString("VoiceForm_SerialNO", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Speedlabel {
            get {
                return ResourceManager.GetString("VoiceForm_Speedlabel", resourceCulture);
            }
        }
        
        internal static string VoiceForm_SwitchTime {
            get {
                return ResourceManager.GetString("VoiceForm_SwitchTime", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Threshold {
            get {
                return ResourceManager.GetString("VoiceForm_Threshold", resourceCulture);
            }
        }
        
        internal static string VoiceForm_TraceSettings {
            get {
                return ResourceManager.GetString("VoiceForm_TraceSettings", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Track {
            get {
                return ResourceManager.GetString("VoiceForm_Track", resourceCulture);
            }
        }
        
        internal static string VoiceForm_TrackClose {
            get {
                return ResourceManager.GetString("VoiceForm_TrackClose", resourceCulture);
            }
        }
        
        internal static string VoiceForm_TrackOpen {
            get {
                return ResourceManager.GetString("VoiceForm_TrackOpen", resourceCulture);
            }
        }
        
        internal static string VoiceForm_txtCmd {
            get {
                return ResourceManager.GetString("VoiceForm_txtCmd", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Up {
            get {
                return ResourceManager.GetString("VoiceForm_Up", resourceCulture);
            }
        }
        
        internal static string VoiceForm_Vidicon {
            get {
                return ResourceManager.GetString("VoiceForm_Vidicon", resourceCulture);
            }
        }
        
        internal static string VoiceForm_ZoomIn {
            get {
                return ResourceManager.GetString("VoiceForm_ZoomIn", resourceCulture);
            }
        }
        
        internal static string VoiceForm_ZoomOut {
            get {
                return ResourceManager.GetString("VoiceForm_ZoomOut", resourceCulture);
            }
        }
        
        internal static string Wait_FormText {
            get {
                return ResourceManager.GetString("Wait_FormText", resourceCulture);
            }
        }
        
        internal static string XOVERView_Bessel {
            get {
                return ResourceManager.GetString("XOVERView_Bessel", resourceCulture);
            }
        }
        
        internal static string XOVERView_ButterWorth {
            get {
                return ResourceManager.GetString("XOVERView_ButterWorth", resourceCulture);
            }
        }
        
        internal static string XOVERView_ByPass_Checked {
            get {
                return ResourceManager.GetString("XOVERView_ByPass_Checked", resourceCulture);
            }
        }
        
        internal static string XOVERView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("XOVERView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        internal static string XoverView_Delay_Time {
            get {
                return ResourceManager.GetString("XoverView_Delay_Time", resourceCulture);
            }
        }
        
        internal static string XOVERView_Freq {
            get {
                return ResourceManager.GetString("XOVERView_Freq", resourceCulture);
            }
        }
        
        internal static string XoverView_HF {
            get {
                return ResourceManager.GetString("XoverView_HF", resourceCulture);
            }
        }
        
        internal static string XOVERView_HighByPassButtonCheckText {
            get {
                return ResourceManager.GetString("XOVERView_HighByPassButtonCheckText", resourceCulture);
            }
        }
        
        internal static string XOVERView_HighByPassButtonUnCheckText {
            get {
                return ResourceManager.GetString("XOVERView_HighByPassButtonUnCheckText", resourceCulture);
            }
        }
        
        internal static string XoverView_LF {
            get {
                return ResourceManager.GetString("XoverView_LF", resourceCulture);
            }
        }
        
        internal static string XoverView_Limiter_Rt {
            get {
                return ResourceManager.GetString("XoverView_Limiter_Rt", resourceCulture);
            }
        }
        
        internal static string XoverView_Limiter_Val {
            get {
                return ResourceManager.GetString("XoverView_Limiter_Val", resourceCulture);
            }
        }
        
        internal static string XOVERView_Linkwitz {
            get {
                return ResourceManager.GetString("XOVERView_Linkwitz", resourceCulture);
            }
        }
        
        internal static string XOVERView_LowByPassButtonCheckText {
            get {
                return ResourceManager.GetString("XOVERView_LowByPassButtonCheckText", resourceCulture);
            }
        }
        
        internal static string XOVERView_LowByPassButtonUnCheckText {
            get {
                return ResourceManager.GetString("XOVERView_LowByPassButtonUnCheckText", resourceCulture);
            }
        }
        
        internal static string XOVERView_Reset {
            get {
                return ResourceManager.GetString("XOVERView_Reset", resourceCulture);
            }
        }
        
        internal static string XOVERView_ResetAll {
            get {
                return ResourceManager.GetString("XOVERView_ResetAll", resourceCulture);
            }
        }
        
        internal static string XoverView_SLope {
            get {
                return ResourceManager.GetString("XoverView_SLope", resourceCulture);
            }
        }
        
        internal static string XOVERView_Text {
            get {
                return ResourceManager.GetString("XOVERView_Text", resourceCulture);
            }
        }
        
        internal static string XoverView_Type {
            get {
                return ResourceManager.GetString("XoverView_Type", resourceCulture);
            }
        }
    }
}
