/*
 * Loads the application's startup settings from XML files in the "config" folder beside the
 * executable and keeps them in static fields. DeviceConfig's static constructor reads, in order,
 * the remembered-login dictionary, the system settings, and the company branding list, filling
 * defaults when a file is absent. The CompanyInfo property picks the branding entry whose
 * LanguageCode matches SysConfig.Language. SaveSysConfig writes only the system settings back.
 * ViewConfig loads the main/sub view pairing list the same way, and SysConfig exposes a static
 * LanguageChanged event that callers fire through ChangeLanuage.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Manager;
namespace Ixdenex.app.Configuration
{
    /// <summary>
    /// 企业的多语言配置-软件版本、公司名称、更多信息的配置
    /// </summary>
    public class CompanyConfig
    {
        public CompanyConfig()
        {
            // The list is created here so a new CompanyConfig can take entries through
            // CompanyInfos.Add without a null check.
            this.CompanyInfos = new List<CompanyInfo>();
        }

        public string Name { get; set; }

        public List<CompanyInfo> CompanyInfos { get; set; } 

    }
    /// <summary>
    /// 企业的多语言配置-软件版本、公司名称、更多信息的配置
    /// </summary>
    public class CompanyInfo
    {
        /// <summary>
        /// With XmlSerializer, each of these four properties is written as an attribute of the
        /// CompanyInfo element rather than as a child element.
        /// </summary>
        [XmlAttribute]
        public string LanguageCode { get; set; } 

        [XmlAttribute]
        public string SoftwareName { get; set; }

        [XmlAttribute]
        public string CompanyName { get; set; }

        [XmlAttribute]
        public string WebSites { get; set; } 
    }
    public class DeviceConfig
    {
        /// <summary>
        /// Runs once, on first use of any DeviceConfig static member. Only the remembered-password
        /// read is guarded; an exception while reading the system or company file escapes, and the
        /// runtime then throws TypeInitializationException on this and every later use of
        /// DeviceConfig.
        /// </summary>
        static DeviceConfig()
        {
            // An empty dictionary is set before the read, so a missing or unreadable password file
            // still leaves RememberPwd usable.
            RememberPwd = new Ixdenex.bas.Helper.SerializableDictionary<string, List<Ixdenex.bas.Core.SubDevice.LoginUserInfo>>();
            try
            {
                if (System.IO.File.Exists(RbrPwdFileName))
                {
                    RememberPwd = Ixdenex.bas.Helper.ConfigFile.ReadRemPwdConfig(RbrPwdFileName);
                }
            }
            catch (Exception ex)
            {
                // The error is only written to the console, and RememberPwd stays the empty
                // dictionary from above.
                System.Console.WriteLine(ex.Message);
            }

            // Without the file, a fresh SysConfig starts with null strings and false flags, and
            // the checks below fill in three of the strings.
            if (System.IO.File.Exists(SysConfigFileName))
            {
                SysConfig = Ixdenex.bas.Helper.ConfigFile.ReadConfig<SysConfig>(SysConfigFileName);
            }
            else
            {
                SysConfig = new SysConfig();
            }
            // Defaults replace only null values; an empty string read from the file is kept as it
            // is.
            if (SysConfig.DevMainVersion == null)
            {
                SysConfig.DevMainVersion = Application.ProductVersion;
            }
            if (SysConfig.IsViewSame == null)
            {
                // The flag is stored as a string, so the default becomes the text "False".
                SysConfig.IsViewSame = false.ToString();
            }
            if (SysConfig.Language == null)
            {
                SysConfig.Language = "zh-CN";
            }
            // The company file must have exactly the name CompanyConfigFileName inside the config
            // folder.
            if (System.IO.File.Exists(System.IO.Path.Combine(CompanyConfigDicFullPath, CompanyConfigFileName)))
            {
                CurrentCompanyConfig = Ixdenex.bas.Helper.ConfigFile.ReadConfig<CompanyConfig>(System.IO.Path.Combine(CompanyConfigDicFullPath, CompanyConfigFileName));
            }
            else
            {
                // Fallback branding has a single zh-CN entry. If SysConfig.Language is anything
                // else, for example "en-US", the CompanyInfo property finds no match and returns
                // null.
                CurrentCompanyConfig = new CompanyConfig();
                CurrentCompanyConfig.CompanyInfos = new List<CompanyInfo>();
                CompanyInfo ci = new CompanyInfo();
                ci.CompanyName = "Example Audio Co";
                ci.SoftwareName = "Ixdenex";
                ci.LanguageCode = "zh-CN";
                ci.WebSites = "www.example-audio.example";
                CurrentCompanyConfig.Name = "Example Audio Co";
                CurrentCompanyConfig.CompanyInfos.Add(ci);

            }


        }
        /// <summary>
        /// 系统配置（程序运行目录下，config，sys.xml）
        /// </summary>
        public static SysConfig SysConfig;
        /// <summary>
        /// 企业多语言配置信息
        /// </summary>
        public static CompanyInfo CompanyInfo => CurrentCompanyConfig.CompanyInfos.FirstOrDefault(c => c.LanguageCode == SysConfig.Language);

        /// <summary>
        /// Getter-only, so it can be assigned only in the static constructor.
        /// </summary>
        public static CompanyConfig CurrentCompanyConfig { get; }

        /// <summary>
        /// 程序配置文件
        /// </summary>
        public static String SysConfigFileName
        {
            // The path is rebuilt on every read from Application.StartupPath, giving
            // <startup>\config\Ixdenex.sys.xml.
            get { return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config\\Ixdenex.sys.xml"); }
        }
        /// <summary>
        /// 文件名必须是这个
        /// </summary>
        public static string CompanyConfigFileName => "Ixdenex.com.xml";
        /// <summary>
        /// 公司多语言文件目录
        /// </summary>
        public static string CompanyConfigDicFullPath => System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config");
        /// <summary>
        /// 记住密码配置文件
        /// </summary>
        public static String RbrPwdFileName
        {
            get { return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config\\Ixdenex.rbrpwd.xml"); }
        }
        /// <summary>
        /// 帮助文档的PDF文件对应路径，如果有对应语言的版本，这个是语言对应的，否则是文件名是help.pdf 这另一句
        /// </summary>
        public static string HelpFilePath
        {
            get
            {
                // The language-specific name is tried first. For Language "en-US" this is
                // help_en-US.pdf, and if that file is absent the generic help.pdf is tried.
                string helpfilepath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "help_" + DeviceConfig.SysConfig.Language + ".pdf");
                if (System.IO.File.Exists(helpfilepath))
                {
                    return helpfilepath;
                }
                helpfilepath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "help.pdf");
                if (System.IO.File.Exists(helpfilepath))
                {
                    return helpfilepath;
                }

                // When neither file exists the result is an empty string, so callers must check
                // for it before opening the path.
                return string.Empty;

            }
        }
        /// <summary>
        /// 记住密码配置文件内在对象
        /// </summary>
        public static Ixdenex.bas.Helper.SerializableDictionary<String, List<Ixdenex.bas.Core.SubDevice.LoginUserInfo>> RememberPwd;
        /// <summary>
        /// 保存系统配置
        /// </summary>
        public static void SaveSysConfig()
        {
            // Only SysConfig is persisted here; RememberPwd and the company settings are not
            // written by this method.
            Ixdenex.bas.Helper.ConfigFile.SaveConfig(SysConfig, SysConfigFileName);
        }
    }

    class FormConfig
    {
    }

    /// <summary>
    /// 配置的内在实现类
    /// </summary>
    public class SysConfig
    {
        /// <summary>
        /// Backing fields for the properties below. In a new instance, strings start as null and
        /// bools as false.
        /// </summary>
        private string _language;
        private string _mode_id;
        private string _isViewSame;
        private string _copyright;
        private bool _isNeutral;
        private bool _isNeedStartForm;

        private bool _isshowserial;
        private bool _IsShowLanguage;
        private string _TitleBarText;
        /// <summary>
        /// 界面的语言文化
        /// </summary>
        public String Language
        { 
            get { return _language; }
            set
            {
                // Assigning a new language only stores it and raises no event. Listeners are
                // notified only when ChangeLanuage is called afterwards.
                if (this._language != value)
                {
                    this._language = value;
                }
            }
        }
        /// <summary>
        /// 治疗和诊断模块是否数据共享
        /// </summary>
        public string IsViewSame
        { 
            get { return _isViewSame; }
            set
            {
                // As with Language, the comparison only skips equal assignments and triggers
                // nothing else.
                if (this._isViewSame != value)
                {
                    this._isViewSame = value;
                }
            }
        }
        private int _spliter1;
        public int spliter1 { get{ return _spliter1; } set { _spliter1 = value; } }
        private int _spliter2;
        public int spliter2 { get { return _spliter2; } set { _spliter2 = value; } }
        /// <summary>
        /// 已经选择进行互动的模块ID
        /// </summary>
        public string ModelId
        {
            get { return _mode_id; }
            set
            {
                // Same store-if-different pattern with no side effects.
                if (this._mode_id != value)
                {
                    this._mode_id = value;
                }
            }
        }
        /// <summary>
        /// 版本信息
        /// </summary>
        public string Copyright
        {
            get { return _copyright; }
            set
            {
                if (this._copyright != value)
                {
                    this._copyright = value;
                }
            }
        }

        /// <summary>
        /// 指定在特定目录下是使用自定义的中立界面还是原生界面
        /// </summary>
        public bool isNeutral
        {
            get { return _isNeutral; }
            set
            {
                // Same pattern: the bool is stored only when it differs.
                if (this._isNeutral != value)
                {
                    this._isNeutral = value;
                }
            }
        }
        /// <summary>
        /// 启动时是否显示起动器
        /// </summary>
        public bool isNeedStartForm
        {
            get { return _isNeedStartForm; }
            set
            {
                if (this._isNeedStartForm != value)
                {
                    this._isNeedStartForm = value;
                }
            }
        }
        /// <summary>
        /// 是否界面上显示序号
        /// </summary>
        public bool isShowSerial
        {
            get { return _isshowserial; }
            set
            {
                if (this._isshowserial != value)
                {
                    this._isshowserial = value;
                }
            }
        }
        /// <summary>
        /// 界面标题的内容
        /// </summary>
        public string TitleBarText
        {
            get { return _TitleBarText; }
            set
            {
                if (this._TitleBarText != value)
                {
                    this._TitleBarText = value;
                }
            }
        }
        /// <summary>
        /// 软件版本号
        /// </summary>
        public string DevMainVersion
        {
            // A plain auto-property. DeviceConfig's static constructor sets it to
            // Application.ProductVersion when it is null after loading.
            get;set;
        }
        /// <summary>
        /// 是否显示语言选择按钮
        /// </summary>
        public bool IsShowLanguage
        {
            get { return _IsShowLanguage; }
            set
            {
                if (this._IsShowLanguage != value)
                {
                    // Same store-if-different pattern as the other flags.
                    this._IsShowLanguage = value;
                }
            }
        }
        /// <summary>
        /// 主界面的外观配置信息
        /// </summary>
        public string MainViewConfig
        {
            // A free-form string with no defaulting in the shown code, so it stays null unless the
            // file supplies it.
            get; set;
        }

        /// <summary>
        /// The event is static, so every subscriber hears a call to ChangeLanuage on any SysConfig
        /// instance.
        /// </summary>
        public static event EventHandler<EventArgs> LanguageChanged;
        public void ChangeLanuage()
        {
            // Passes null for both sender and event arguments to EventHelper.RaiseNetEvent.
            EventHelper.RaiseNetEvent<EventArgs>(LanguageChanged, null, null);
        }
    }

    /// <summary>
    /// 界面配置
    /// </summary>
    public class ViewConfig
    {
        /// <summary>
        /// Runs once, on first use of a ViewConfig static member. The empty SimpleViewConfig
        /// created first remains in place if reading the file throws.
        /// </summary>
        static ViewConfig()
        {
            SViewConfig = new SimpleViewConfig();
            try
            {
                if (System.IO.File.Exists(ViewConfigFileName))
                {
                    // On a read failure this assignment does not happen, and the catch below only
                    // logs the message to the console.
                    SViewConfig = Ixdenex.bas.Helper.ConfigFile.ReadConfig<SimpleViewConfig>(ViewConfigFileName);
                }
                else
                {
                    SViewConfig = new SimpleViewConfig();
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 生成的界面配置文件
        /// </summary>
        public static String ViewConfigFileName
        {
            // Resolves to <startup>\Config\Ixdenex.view.xml. This is the same folder as the other
            // files, because Windows paths are case-insensitive.
            get { return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Config\\Ixdenex.view.xml"); }
        }
        /// <summary>
        /// 初级应用的界面配置类
        /// </summary>
        public static SimpleViewConfig SViewConfig;
    }
    /// <summary>
    /// 初级治疗的界面配置
    /// </summary>
    public class SimpleViewConfig
    {
        public SimpleViewConfig()
        {
            // The list is created here so VInfos is never null on a freshly constructed instance.
            VInfos = new List<MViewConfig>();
        }
        /// <summary>
        /// 主界面与对应的第三方程序界面
        /// </summary>
        public List<MViewConfig> VInfos { get; set; }
    }
    /// <summary>
    /// 配置内容类 记录主界面和被互动的子界面
    /// </summary>
    public class MViewConfig
    {
        /// <summary>
        /// Each entry pairs a main-view string with a linked sub-view string. With XmlSerializer,
        /// both are written as attributes.
        /// </summary>
        [XmlAttribute]
        public string DelayViewInfo { get; set; }
        [XmlAttribute]
        public string MainViewInfo { get; set; }
    }
}
