using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

namespace linglyder
{
    /// <summary>
    /// Class <c>ConfigFile</c> represents the config.xml-file and has methods that enables manipulation of the configuration. It also handles save/load/add/updating of the
    /// configuration. <see cref="ConfigFile"/>
    /// </summary>
    public class ConfigFile
    {
        /// <summary>
        /// Cache of the serializer. XmlSerializer instances built with overrides or a root
        /// attribute are not cached by the framework, and each one generates a new assembly.
        /// Building it once and reusing it under a fixed key avoids that cost on every load and
        /// save.
        /// </summary>
        private static readonly Dictionary<string, XmlSerializer>
            _statiskserialiseringsobjekt =
                new Dictionary<string, XmlSerializer>();

        //Config-setting variables
        string _sapiVoice = "Inger Enkeltord HTS (bokmål)";
        /// <summary>
        /// Deserialization also runs this initializer, so the demo default applies only when the
        /// file has no LyderVoice element.
        /// </summary>
        string _lyderVoice = Linglyder.isDemo ? "Bente" : "Inger";
        bool _wantsLetters = false;
        bool _hasShownBalloontip = false;
        bool _readLetters = true;
        bool _readWords = true;

        private void init()
        {
        }

        /// <summary>
        /// Loads the per-user config. getPath creates a default file first if none exists, so
        /// opening the file only fails on I/O errors. Deserialize errors are not caught here and
        /// reach the caller.
        /// </summary>
        public static ConfigFile readFromFile(bool autoSave)
        {
            ConfigFile config;
            FileStream sr = null;
            try
            {
                String path = getPath();
                sr = new FileStream(path, FileMode.Open);
                XmlSerializer xsi = produceSerializableObject();
                config = (ConfigFile) xsi.Deserialize(sr);
                config.init();
            }
            finally
            {
                if (sr != null) sr.Close();
            }
            // Must stay after Deserialize. The serializer fills the object through the property
            // setters, and each setter calls endringUtfoert. With AutolagreEndringer still false,
            // loading never writes the file back.
            config.AutolagreEndringer = autoSave;
            return config;
        }

        /// <summary>
        /// Has a side effect: if config.xml is missing, a default ConfigFile is written there
        /// before the path is returned.
        /// </summary>
        public static String getPath()
        {
            String appdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            String path = appdata + Path.DirectorySeparatorChar + "Ixrarel"
                          + Path.DirectorySeparatorChar + "Linglyder" + Path.DirectorySeparatorChar + "config.xml";

            if (!File.Exists(path))
            {
                ConfigFile standardConfig = new ConfigFile();
                standardConfig.writeToFile(path);
            }
            return path;
        }

        private static XmlSerializer produceSerializableObject()
        {
            if (!_statiskserialiseringsobjekt.ContainsKey("nb_no"))
            {
                XmlAttributeOverrides xao = new XmlAttributeOverrides();

                XmlRootAttribute rootAtt = new XmlRootAttribute();
                rootAtt.ElementName = "ConfigFile";
                rootAtt.IsNullable = true;

                // The overrides are empty and the namespace is "". The root element name must stay
                // "ConfigFile" or existing files will no longer load.
                XmlSerializer statiskSer = new XmlSerializer(typeof(ConfigFile), xao, new[] {typeof (String)}, rootAtt, "");
                _statiskserialiseringsobjekt.Add("nb_no", statiskSer);
            }
            return _statiskserialiseringsobjekt["nb_no"];
        }

        /// <summary>
        /// Dynamic setter method for the config file
        /// Example: Method is called with an XML-tagname (parameter) and a string-based value that needs to be saved
        /// Method finds correct internal datatype for parameter, checks if the user input can be converted to that datatype (eg. string to bool)
        /// Finally it sets the converted value on the matching property of the configuration object
        /// </summary>
        /// <param name="egenskap">XML-tagname</param>
        /// <param name="verdi">Value that needs to be stored</param>
        public void setParameter(String egenskap, String verdi)
        {
            // Unknown property names are silently ignored. A null name, or a value the converter
            // rejects, ends in the message box below. Example: setParameter("ReadWords", " false
            // ") trims the value, converts it to false and goes through the setter, so it saves
            // when autosave is on.
            try
            {
                //PropertyInfo based on dictionary-key that has been entered on input (as string)
                PropertyInfo egenskapSetInfo = this.GetType().GetProperty(egenskap.Trim());

                //Check if abovementioned extracted PropertyInfo is null
                if (egenskapSetInfo == null) return;

                //Retrieves the datatype of PropertyInfo
                TypeConverter converter = TypeDescriptor.GetConverter(egenskapSetInfo.PropertyType);

                //Check if internal datatype can be converted
                bool convert = converter != null && converter.CanConvertFrom(typeof(string));

                //If convert is valid, setvalue that has been entered to the corresponding datatype
                if (convert)
                    egenskapSetInfo.SetValue(this, converter.ConvertFrom(verdi.Trim()), null);
            }
            catch (Exception ex)
            {
                // Errors thrown inside a setter arrive wrapped by reflection, so the inner
                // exception is the one worth showing.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        /// <summary>
        /// Dynamic getter-method for the configuration
        /// Example: Method is called with an XML-tagname (parameter)
        /// Method finds correct PropertyInfo for parameter (ConfigFile-object)
        /// Reads the value of the parameter and returns as a string-based value
        /// </summary>
        /// <param name="egenskap">XML-tagname</param>
        /// <returns>Value for the requested XML-tagname</returns>
        public String getParameter(String egenskap)
        {
            // An unknown name leaves egenskapGetInfo null. The resulting NullReferenceException is
            // shown in a message box and "" is returned.
            try
            {
                //PropertyInfo based on dictionary-key that has been entered on input (as string)
                PropertyInfo egenskapGetInfo = this.GetType().GetProperty(egenskap.Trim());

                //Retrieves value of abovementioned property and returns it as a string
                return egenskapGetInfo.GetValue(this, null).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
            // Reached only after an error. Callers cannot tell a failure from a property whose
            // string value is empty.
            return "";
        }

        /// <summary>
        /// Method that produces a XML-file based on the current ConfigFile-object
        /// </summary>
        /// <param name="filnavn"></param>
        public void writeToFile(String filnavn)
        {
            // Null means the default path. getPath may first write a default file there, which
            // this call then overwrites.
            if (filnavn == null) filnavn = ConfigFile.getPath();
            try
            {
                //Method that creates mappestrukturen if it does not exist
                Directory.CreateDirectory(Path.GetDirectoryName(filnavn));
                //Creates a streamwriter for the config.xml-file
                StreamWriter sw = new StreamWriter(new FileStream(filnavn, FileMode.Create, FileAccess.ReadWrite),
                                                   Encoding.UTF8);
                //Fetches the serializer-object from produceSerializableObject
                XmlSerializer xs = produceSerializableObject();
                //Writes current ConfigFile (this.ConfigFile) to the specified file
                xs.Serialize(sw, this);
                //Flushes all remaining text in the streamwriter and closes it
                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                // Write errors are shown to the user, not thrown, so callers never learn that
                // saving failed.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        /// <summary>
        /// Method that is responsible to check AutoSave-state and raise userSettingsChangedEvent;
        /// </summary>
        private void endringUtfoert()
        {
            //Check if AutoSave is enabled
            if (AutolagreEndringer)
            {
                //Calls writeToFile-method with the parameter 'null' (which means that it uses the default path)
                writeToFile(null);
            }
            //Notifies the subscribers of userSettingsChangedEvent
            if (userSettingsChangedEvent != null) userSettingsChangedEvent();
        }

        /// <summary>
        /// Carries no arguments. Subscribers must read the properties themselves to see what
        /// changed.
        /// </summary>
        public delegate void UserSettingChangedEventHandler();

        //Full implementation of sapiVoice (field + setter + getter which relates to the XML-tagname)
        public string SAPIVoice
        {
            get
            {
                return _sapiVoice;
            }
            set
            {
                _sapiVoice = value;
                endringUtfoert();
            }
        }

        //Full implementation of lyderVoice (field + setter + getter which relates to the XML-tagname)
        public string LyderVoice
        {
            get { return _lyderVoice; }
            set
            {
                _lyderVoice = value;
                endringUtfoert();
            }
        }

        //Full implementation of wantsLetters (field + setter + getter which relates to the XML-tagname)
        public bool WantsLetters
        {
            get { return _wantsLetters; }
            set
            {
                _wantsLetters = value;
                endringUtfoert();
            }
        }

        //Full implementation of HasShownBalloonTip (field + setter + getter which relates to the XML-tagname)
        public bool HasShownBalloonTip
        {
            get { return _hasShownBalloontip; }
            set
            {
                _hasShownBalloontip = value;
                endringUtfoert();
            }
        }

        public bool ReadLetters
        {
            get { return _readLetters; }
            set { _readLetters = value; endringUtfoert();
            }
        }

        //Full implementation of ReadWords (field + setter + getter which relates to the XML-tagname)
        public bool ReadWords
        {
            get { return _readWords; }
            set { _readWords = value; endringUtfoert();
            }
        }

        //Autolagre-setter-overføring
        [XmlIgnore]
        public bool AutolagreEndringer { get; set; }

        /// <summary>
        /// Raised after the autosave write, once for every property set. Setting three properties
        /// therefore writes the file three times and raises the event three times.
        /// </summary>
        public event UserSettingChangedEventHandler userSettingsChangedEvent;
    }
}
