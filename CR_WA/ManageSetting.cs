using System;
using ZenneLin;
using System.Windows.Forms;
using System.IO;
using WeldaRa;

namespace CR_WA
{
    /// <summary>
    /// Select a setting file against all groups Setting information setting class
    /// </summary>
    class ManageSetting : CalteviaXmlFile
    {
        /// <summary>
        /// The group file names the sequence and parameter files, so it must be loaded before them.
        /// </summary>
        public SettingGroupCR_WA group;
        public SettingSequenceCR_WA sequence;
        public SettingParameterCR_WA parameter;
        public SettingRegistryCR_WA registry;
        string SettingFileDir;

        /// <summary>
        /// A missing group file yields an empty group instead of stopping startup.
        /// </summary>
        public ManageSetting(ManageApplication app, CalteviaLogger logger)
            : base(logger)
        {
            SettingFileDir = app.settingGroupFilesDir;

            //Retrieving group files
            string _filePath = SettingFileDir + "/" + app.application.LastGroupName.get() as String;
            try
            {
                // Only FileNotFoundException is handled here; any other read error leaves this
                // constructor.
                group = read<SettingGroupCR_WA>(_filePath as String);
                group.fileName = app.application.LastGroupName.get();
            }
            catch (FileNotFoundException e)
            {
                clsLogger.Write(e.Message);
                clsLogger.Write("Group File Not Found : Create Empty Instance", CalteviaLogWriter.LogLevel.ERROR);
                group = new SettingGroupCR_WA();//Generate empty database
                // Placeholder names ("00." plus the extension) give the UI a file name to show;
                // they are not checked against existing files.
                group.fileSequence = "00." + app.extensionSeq;    //Set accidental value for UI
                group.fileParameter = "00." + app.extensionParam; //Set accidental value for UI
            }

            // Sequence and parameter are always set afterwards, possibly empty, because every load
            // failure replaces them with a new instance.
            LoadSequence();
            LoadParameter();
        }

        public void LoadSequence()
        {
            //Load sequence file
            try
            {
                string ret = SelectFile(group.fileSequence);

                // An empty result means the file does not exist in the group directory.
                if (ret != "")
                {
                    //Read if file name is obtained in SelectFile
                    sequence = read<SettingSequenceCR_WA>(SettingFileDir + "/" + ret as String);
                    sequence.fileName = ret;
                }
                else
                {
                    //Create Empty if getting a file name in SelectFile is a failure
                    clsLogger.Write("Sequence File Not Found : Create Empty Instance", CalteviaLogWriter.LogLevel.ERROR);
                    sequence = new SettingSequenceCR_WA();
                }
            }
            catch (FileNotFoundException e)
            {
                clsLogger.Write(e.Message);
                sequence = new SettingSequenceCR_WA();
            }
            catch (Exception ex)
            {
                clsLogger.Write("Catch Unexpected Exception");
                clsLogger.Write(ex.Message);
                sequence = new SettingSequenceCR_WA();
            }
        }

        public void LoadParameter()
        {
            //Load Parameter File
            try
            {
                string ret = SelectFile(group.fileParameter);

                if (ret != "")
                {
                    parameter = read<SettingParameterCR_WA>(SettingFileDir + "/" + ret as String);
                    parameter.fileName = ret;
                }
                else
                {
                    clsLogger.Write("Parameter File Not Found : Create Empty Instance", CalteviaLogWriter.LogLevel.ERROR);
                    parameter = new SettingParameterCR_WA();
                }
            }
            catch (FileNotFoundException e)
            {
                clsLogger.Write(e.Message);
                parameter = new SettingParameterCR_WA();
            }
            catch (InvalidOperationException e)
            {
                clsLogger.Write(e.Message);
                parameter = new SettingParameterCR_WA();
            }
            catch (Exception ex)
            {
                clsLogger.Write("Catch Unexpected Exception");
                clsLogger.Write(ex.Message);
                parameter = new SettingParameterCR_WA();
            }
        }

        /// <summary>
        /// On any failure instance stays null, so callers must check for null.
        /// </summary>
        public void LoadRegistry(string registryFilepath, out SettingRegistryCR_WA instance)
        {
            instance = null;

            try
            {
                instance = read<SettingRegistryCR_WA>(registryFilepath);
            }
            catch (FileNotFoundException e)
            {
                clsLogger.Write(e.Message);
            }
            catch (InvalidOperationException e)
            {
                clsLogger.Write(e.Message);
            }
            catch (Exception e)
            {
                clsLogger.Write("Catch Unexpected Exception");
                clsLogger.Write(e.Message);
            }
        }

        /// <summary>
        /// Returns the file name if the file exists in the setting directory, otherwise an empty string.
        /// </summary>
        public string SelectFile(string file)
        {
            // If a file of the specified number exists, it is loaded and returned
            if (CalteviaUtility.IsExistFile(SettingFileDir + "/" + file, clsLogger))
            {
                // Only the name is returned; callers build the full path again from
                // SettingFileDir.
                return file;
            }

            // If there is no file name, return it for the time being
            return "";
        }
    }
}
