using System;
using System.Text;
using ZenneLin;
using System.Windows.Forms;
using System.IO;
using WeldaRa;
using System.Configuration;
using static WeldaRa.CalvevoDefine;
using CR_WA;
namespace CR_WA
{
    /// <summary>
    /// Specific classes required for the 3rd test module You need to create this class anyway.
    /// In this class, the specific information in the 3rd test module, settings, xml Reference to initial settings, The application-specific determination process also needs to perform it.
    /// </summary>
    class ManageApplication : CalteviaXmlFile
    {
        /// <summary>
        /// One configured module from the ModuleSettings.ModuleN keys; either field is null when
        /// its key is absent.
        /// </summary>
        public struct Module
        {
            public string name;
            public string prefix;
        }

        public string settingBasePath;				// Setting directory root absolute path
        public string settingApplicationPath;		// Application Setting Directory absolute path

        public string settingGroupFilesDir;			// Group Files Directory (filters are prepared by group name.xml acquires seq, parameter partial path (File name only) Group Files Directory absolute path

        public string settingApplicationFilePath;	// Application file absolute path

        public string extensionGroup;				// Group.xml file extension
        public string extensionSeq;					// Sequence.xml file extension
        public string extensionParam;				// Parameter.xml file extension
        public string extensionFirmwareSet;         // Firmware_Set.xml file extension
        public string LineNumber { get; set; }      //Line number for search F2USB

        /// <summary>
        /// Fixed at four entries, filled by GetModuleList from ModuleSettings.Module1 to Module4.
        /// </summary>
        public Module[] modules = new Module[4];

        public string prefixInitialValue;

        public SettingApplicationCR_WA application;

        private class clsResource
        {
            public string getResource(string name)
            {
                return Properties.Resources.ResourceManager.GetString(name);
            }
        }
        private clsResource rsc;

        /// <summary>
        /// Any missing settings directory ends the process with exit code 1 before the application
        /// file is read, so later code can assume all three directories exist.
        /// </summary>
        public ManageApplication(bool isStartUp,CalteviaLogger logger):base(logger)
        {
            rsc = new clsResource();
            // Must run before the application file is loaded, because both the module-name check
            // and the fallback default read modules.
            GetModuleList();

            // Acquire resources and acquire instances
            extensionGroup = rsc.getResource("ExtensionGroup");
            extensionSeq = rsc.getResource("ExtensionSeq");
            extensionParam = rsc.getResource("ExtensionParam");
            extensionFirmwareSet = rsc.getResource("ExtensionFirmwareSet");
            prefixInitialValue = rsc.getResource("PrefixInitialValue");
            settingBasePath = ConfigurationSettings.AppSettings["PathSettings.SettingBaseDir"];

            if (!CalteviaUtility.isExistFolder(settingBasePath, clsLogger))
            {
                MessageBox.Show(settingBasePath + " NOT FOUND");
                Environment.Exit(1);//Forcefully terminate
            }

            // Application file directory
            settingApplicationPath = settingBasePath + "/" + ConfigurationSettings.AppSettings["PathSettings.ApplicationDirName"];
            if (!CalteviaUtility.isExistFolder(settingApplicationPath, clsLogger))
            {
                MessageBox.Show(settingApplicationPath + " NOT FOUND");
                Environment.Exit(1);//Forcefully terminate
            }

            //Group file directory
            if (!CalteviaUtility.isExistFolder(settingBasePath + "/" + rsc.getResource("CountryCode"), clsLogger))
            {
                MessageBox.Show(settingBasePath + "/" + rsc.getResource("CountryCode") + " NOT FOUND");
                Environment.Exit(1);//Forcefully terminate
            }
            // Group files live under the base directory in a folder named by the CountryCode
            // resource.
            settingGroupFilesDir = settingBasePath + "/" + rsc.getResource("CountryCode");

            //Application file Load
            //Generate application filenames as absolute paths for name locking
            string applicationFileName = ConfigurationSettings.AppSettings["PathSettings.ApplicationFileName"];
            //For deserialization exception information
            try
            {
                // Missing file and unknown module both throw here so they take the same recovery
                // path in the catch below.
                settingApplicationFilePath = settingApplicationPath + "/" + applicationFileName;
                if (!CalteviaUtility.IsExistFile(settingApplicationFilePath, clsLogger))
                {
                    MessageBox.Show(settingApplicationFilePath + " NOT FOUND");
                    throw new FileNotFoundException();
                }

                // Any read or deserialization failure also lands in the catch, which replaces the
                // file with defaults.
                application = read<SettingApplicationCR_WA>(settingApplicationFilePath);
                application.fileName = applicationFileName;

                //Check Last User Registry setting
                if (!IsModuleNameExist(application.LastModuleName.get()))
                {
                    string message = string.Format("Module Name {0} is Not Defined", application.LastModuleName.get());
                    MessageBox.Show(message+Environment.NewLine+"Loading Default Setting");
                    throw new Exception(message);
                }
            }
            catch (Exception e)
            {
                //Jump as long as there is something wrong
                clsLogger.Write(e.Message);
                //Error application file backup
                if (CalteviaUtility.IsExistFile(settingApplicationFilePath, clsLogger))
                {
                    File.Copy(settingApplicationFilePath, settingApplicationPath + "/" + "error" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "." + applicationFileName);
                }
                //Create Empty instance
                application = new SettingApplicationCR_WA();
                application.fileName = applicationFileName;
                // Fallback selects the first configured module; if Module1 has no Name key this
                // stores null.
                application.LastModuleName .set(modules[0].name);
                // CRC is recomputed after every change and before each write.
                application.CRC = application.calcCrc();

                //Save Empty Setting
                write<SettingApplicationCR_WA>(settingApplicationFilePath, application);
            }

            // The counters are cleared only at startup with ClearSetting RUN_APPLICATION, and this also runs
            // right after the defaults were written.
            if (isStartUp && application.ClearSetting == SettingApplicationCR_WA.CLEAR_SETTING.RUN_APPLICATION)
            {
                application.ExecuteTestCount.TOTAL = 0;
                application.ExecuteTestCount.OK = 0;
                application.ExecuteTestCount.NG = 0;
                application.ExecuteTestCount.STOP = 0;
                application.ExecuteTestCount.ERROR = 0;
                application.ExecuteTestCount.CHECKOK = 0;
                application.ExecuteTestCount.CHECKNG = 0;
                application.CRC = application.calcCrc();
                //Save Empty Setting
                write<SettingApplicationCR_WA>(settingApplicationFilePath, application);
                clsLogger.Write("Initialize the number of Tests",CalteviaLogWriter.LogLevel.INFO);
            }
        }

        /// <summary>
        /// True only when the FlagCapture resource is exactly "1".
        /// </summary>
        public bool isCapture()
        {
            if (rsc.getResource("FlagCapture") == "1")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Module numbering in the config keys starts at 1 while the array index starts at 0.
        /// </summary>
        private void GetModuleList()
        {
            for (int i = 0; i < 4; i++)
            {
                modules[i].name = ConfigurationSettings.AppSettings[string.Format("ModuleSettings.Module{0}.Name", i + 1)];
                modules[i].prefix = ConfigurationSettings.AppSettings[string.Format("ModuleSettings.Module{0}.Prefix", i + 1)];
            }
        }

        /// <summary>
        /// Uses the module last saved in the application file.
        /// </summary>
        public string GetModulePrefix()
        {
            return GetModulePrefix(application.LastModuleName.get());
        }
        /// <summary>
        /// Returns the prefix with "_" appended, e.g. prefix "AB" gives "AB_"; unknown names give
        /// "moduleIsNotSelected_" rather than null.
        /// </summary>
        public string GetModulePrefix(string moduleName)
        {
            for (int i = 0; i < modules.Length; i++)
            {
                if (modules[i].name == moduleName)
                {
                    return modules[i].prefix + "_";
                }
            }
            return "moduleIsNotSelected_";
        }

        /// <summary>
        /// Plain string equality, so the comparison is case sensitive.
        /// </summary>
        private bool IsModuleNameExist(string name)
        {
            for (int i = 0; i < modules.Length; i++)
            {
                if (modules[i].name == name)
                {
                    return true;
                }
            }
            return false;
        }

    }
}
