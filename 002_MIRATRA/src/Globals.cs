/*
 * Holds application-wide names and settings: XML element and column names, registry key and value
 * names, file extensions, and the folders and files the program reads and writes. Folder paths
 * start from Application.StartupPath or from the user's special folders. Readonly fields are fixed
 * once at type initialization, while the properties (DIR_USER, REG_KEY, MATERIALS_FILE,
 * XML_CONFIGURATION and others) are rebuilt on every read from APPLICATION_NAME and
 * APPLICATION_MODE, so changing those two statics redirects them. The permission arrays,
 * registration flags and expiration date are plain public statics that start at their defaults:
 * all false and a default DateTime.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Bralerio.TalmeRia.CryptionClient;

namespace Bralerio.TalmeRia.App
{
  public class Globals
    {
        public const string XML_ROOT = "Setings_Table";
        public const string XML_LANG = "lang";

        public const string XML_PART = "Part";
        public const string XML_PART_ID = "Id";
        public const string XML_PART_PARENT_ID = "Parent_Id";
        public const string XML_PART_NODE = "Localized_Node";
        public const string XML_PART_NAME = "Localized_Name";
        public const string XML_PART_FILE = "File";
        public const string XML_PART_PICTURE_2D = "Picture_2D";
        public const string XML_PART_PICTURE_3D = "Picture_3D";
        public const string XML_PART_XML_FILE = "Xml_File";
        public const string XML_PART_XML_TABLE = "Xml_Table";
        public const string XML_PART_NORM = "Norm";

        public const string XML_TOOLBAR = "ToolBar";
        public const string XML_TOOLBAR_ID = "Id";
        public const string XML_TOOLBAR_NODE_ID = "Node_Id";
        public const string XML_TOOLBAR_NAME = "Localized_Name";
        public const string XML_TOOLBAR_ICON_SMALL = "Icon_Small";
        public const string XML_TOOLBAR_ICON_BIG = "Icon_Big";

    /// <summary>
    /// Program.Main passes this name to OneInstance.MutexRunningProcesses to detect an instance
    /// that is already running.
    /// </summary>
    public const string MUTEX_NAME = "dc_talmeria";
    
    /// <summary>
    /// Not const because it feeds DIR_PARTS_SAVE_IN_DEFAULT, DIR_USER and REG_KEY. It is
    /// initialized before DIR_PARTS_SAVE_IN_USER, so that field is built from "DataPart".
    /// </summary>
    public static string APPLICATION_NAME  = "DataPart";
    /// <summary>
    /// Selects the code that GetVersionType returns, which goes into the user folder, the registry
    /// key and the configuration, materials and panel file names.
    /// </summary>
    public static PROG_TYPE APPLICATION_MODE = PROG_TYPE.Renvonix;
    public static readonly DateTime DATE_APPLICATION = new DateTime(2010, 12, 14);

    //This variable stores current information if 
    //user is allowed to use specified parts
    public static bool[] PARTS_PERMISSIONS_LIST = new bool[16];
    
    //This variable stores current information if 
    //user is allowed to use specified plugins
    public static bool[] PLUGINS_PERMISSIONS_LIST = new bool[8];

    //Is user already regisered.
    public static bool IS_REGISTERED = false;

    //Is user allowed to update.
    public static bool ALLOW_UPDATE = false;

    //defines expiration date
    public static DateTime DATE_EXPIRATION = new DateTime();

    /// <summary>
    /// Returns "SE" or "AD" for the two known modes and an empty string for any other. For example,
    /// Renvonix mode gives "AD", so XML_CONFIGURATION becomes Data\AD_configuration.xml. With an
    /// empty code the same property gives Data\_configuration.xml.
    /// </summary>
    public static string GetVersionType
    {
      get
      {
        if(Globals.APPLICATION_MODE==PROG_TYPE.SolidEdge)
          return "SE";
        else if (Globals.APPLICATION_MODE == PROG_TYPE.Renvonix)
          return "AD";
        else
          return "";
      }
    }

    /// <summary>
    /// Application.StartupPath has no trailing separator, so each folder adds a leading backslash.
    /// DIR_XML, DIR_PARTS, DIR_ICONS, DIR_LOCALS, DIR_HELP and the 2D and 3D picture folders end
    /// with one, while DIR_DATA and DIR_PICTURES do not, and that decides how names are appended
    /// below.
    /// </summary>
    public static readonly string DIR_DATA = Application.StartupPath + "\\Data";
    public static readonly string DIR_PICTURES = DIR_DATA + "\\Pictures";
    public static readonly string DIR_XML = DIR_DATA + "\\XML\\";
    public static readonly string DIR_PARTS = DIR_DATA + "\\Parts\\";
    public static readonly string DIR_ICONS = DIR_DATA + "\\Icons\\";
    public static readonly string DIR_PICTURES_2D = DIR_PICTURES + "\\2D\\";
    public static readonly string DIR_PICTURES_3D = DIR_PICTURES + "\\3D\\";

    public static readonly string DIR_LOCALS = DIR_DATA + "\\Locals\\";
    public static readonly string DIR_HELP = DIR_DATA + "\\Help\\";

    /// <summary>
    /// The user's Personal (Documents) folder plus APPLICATION_NAME, e.g. Documents\DataPart with
    /// the default name.
    /// </summary>
    public static string DIR_PARTS_SAVE_IN_DEFAULT
    {
      get
      {
        return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + APPLICATION_NAME;
      }
    }
    
    //DIR_PARTS_SAVE_IN_USER - where the user has defined to save files.
    public static string DIR_PARTS_SAVE_IN_USER = DIR_PARTS_SAVE_IN_DEFAULT;

    /// <summary>
    /// The ApplicationData folder, a fixed vendor folder, APPLICATION_NAME and the version code,
    /// ending in a backslash, e.g. ...\DataPart\AD\ in Renvonix mode.
    /// </summary>
    public static string DIR_USER
    {
      get
      {
                return
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                    + "\\Bralerio\\"
                    + APPLICATION_NAME + "\\"
                    + GetVersionType + "\\";
      }
    }

    public static string XML_LINKED_STANDARDS
    {
        get { return  DIR_XML + @"\linked_standards.xml"; }
    }

      /// <summary>
      /// Kept directly in DIR_DATA and prefixed with the version code, one configuration per mode.
      /// </summary>
      public static string XML_CONFIGURATION
      {
          get { return DIR_DATA + "\\" + GetVersionType + "_configuration.xml"; }
      }

    public static readonly string LOGO_START_WINDOW_BCZ = DIR_ICONS + "start_window.jpg";
    public static readonly string LOGO_SPLASH_BCZ = DIR_ICONS + "splash.jpg";
    public static readonly string LOGO_ABOUT_BCZ = DIR_ICONS + "about.jpg";
    public static readonly string LOGO_BCZ = DIR_ICONS + "logo.jpg";

    public static readonly string LOGO_RENVONIX = DIR_ICONS + "logo_renvonix.bmp";
    public static readonly string LOGO_SOLID = DIR_ICONS + "logo_solid.bmp";

    public static readonly string LOCALS_PROPERTIES = DIR_LOCALS + "properties";
    public static readonly string LOCALS_MESSAGES = DIR_LOCALS + "messages";

    /// <summary>
    /// Placed in the per-user folder, so it moves whenever APPLICATION_NAME or APPLICATION_MODE
    /// changes.
    /// </summary>
    public static string LOG_FILE
    {
      get { return DIR_USER + "\\log.txt"; }
    }

    /// <summary>
    /// The base part that the shafts presenter copies to a temporary file before setting
    /// parameters; the copy keeps this file's extension.
    /// </summary>
    public static string SHAFTS_FILE
    {
      get { return DIR_PARTS + "shafts.AD_PRT"; }
    }

    /// <summary>
    /// DIR_XML already ends with a separator, so this gives e.g. Data\XML\AD_materials.xml.
    /// </summary>
    public static string MATERIALS_FILE
    {
      get 
      { 
          return DIR_XML + GetVersionType + "_materials.xml";
      }
    }

    /// <summary>
    /// Ships in DIR_DATA with a version-code prefix; the user layout below needs no prefix because
    /// DIR_USER already contains the code.
    /// </summary>
    public static string CONFIGURATION_PANELS_DEFAULT 
    {
      get { return DIR_DATA + "\\" + GetVersionType +"_panels_default.config"; } 
    }

  public static string CONFIGURATION_PANELS_USER 
  {
      get { return DIR_USER + "panels_user.config"; } 
  }

    #region Registry
  /// <summary>
  /// A relative registry path ending in a backslash, e.g. ...\DataPart\AD\, so each mode keeps
  /// separate values.
  /// </summary>
  public static string REG_KEY
  {
    get { return "SOFTWARE\\BRALERIO\\" + APPLICATION_NAME + "\\" + GetVersionType + "\\"; }
  }

  public static readonly string REG_LAST_RUN = "LastRun";
  public static readonly string REG_SHOW_THREAD_HELP = "ShowThreadHelp";
  public static readonly string REG_APP_REGISTRATION_CODE = "RegistrationCode";

  public static readonly string REG_LAST_NODE = "LastNode";
  public static readonly string REG_LAST_SUBCATEGORY = "LastSubCategory";
  public static readonly string REG_LAST_CATEGORY = "LastCategory";

  public static readonly string REG_DISPLAY_SPLASH = "DisplaySplash";
  public static readonly string REG_DISPLAY_DLG_SAVE_INFO = "DisplaySaveInfo";
  public static readonly string REG_DISPLAY_START_WINDOW = "DisplayStartWindow";
  public static readonly string REG_DIR_PARTS = "PartsDir";

  public static readonly string REG_LANG = "Lang";

  //Reg 2.3 old settings, current settings can be found in root key
  public static readonly string REG23_APP_ROOT = "SOFTWARE\\BRALERIO\\TalmeRia\\";
  public static readonly string REG23_APP_REGISTRY_RENVONIX = "APPREG_RENVONIX";
  public static readonly string REG23_APP_REGISTRY_SOLID = "APPREG_SOLID";

    #endregion

  //HelpThreads indexes
  public static readonly int[] HELP_THREADS_IDS = new int[] { 50, 316, 182 };

  /// <summary>
  /// Extensions are stored without the leading dot.
  /// </summary>
  public static readonly string FileFormatRenvonix = "AD_PRT";
  public static readonly string FileFormatSolidEdge = "PAR";
  public static readonly string FileFormatSat = "sat";

  /// <summary>
  /// Ends with a backslash; the two RENVONIX strings start empty and can be reassigned, and
  /// RENVONIX_ADDON_TALMERIA is a relative path.
  /// </summary>
  public static readonly string ADD_ON_DIR = DIR_DATA + "\\Allibre_AddON\\";
  public static String RENVONIX_VERSION = "";
  public static String RENVONIX_HOME_DIRECTORY = "";
  public static readonly string RENVONIX_ADDON_TALMERIA = "Program\\AddOns\\TalmeRiaAddOn\\";

  //Extended width for the grid column, so a grid can display at the end of table
  public static readonly int COLUMN_EXTRA_WIDTH = 35;
  #region XML
  //Column names (xml columns names)
  public static readonly string COLUMN_NAME = "Nazwa";
  public static readonly string COLUMN_GWINT = "Gwint";

  public static readonly string ISTOREAD = "IsToRead";
  public static readonly string CELLCONTROL = "CellControl";
  /// <summary>
  /// The file name carries its own extension and is not combined with any folder here.
  /// </summary>
  public static readonly string XML_Thread_Table_Name = "thread";
  public static readonly string XML_Thread_File_Name = "threads.bcz";
  public static readonly string XML_Nominal_Diameter = "nominal_diameter";
  public static readonly string XML_Internal_Minor_Diameter = "internal_minor_diameter";
  public static readonly string XML_External_Minor_Diameter = "external_minor_diameter";
  public static readonly string XML_Thread_Type = "thread_type"; //metric or american
  #endregion
  }
}
