namespace Agilent.SATA
{
    using System;
    
    /// <summary>
    /// MATLAB Component Runtime state data. Used internally by the root wrapper class
    /// SATAMATLAB to manage state initialized from the CTF archive.
    /// </summary>
    public class MCRComponentState
    {
        /// <summary>
        /// Name of the CTF archive from which this component was initialized.
        /// </summary>
        public static String MCC_SATA_name_data = "SATA";
        
        /// <summary>
        /// The path on this host to where the CTF archive was extracted.
        /// </summary>
        public static String MCC_SATA_root_data = "";
        
        /// <summary>
        /// Public key data describing this CTF archive's checksum.
        /// </summary>
        public static byte[] MCC_SATA_public_data = System.Text.Encoding.ASCII.GetBytes("PUBLIC_KEY_PLACEHOLDER");
        
        /// <summary>
        /// The session key value as extracted from the CTF archive's contents.
        /// </summary>
        public static byte[] MCC_SATA_session_data = System.Text.Encoding.ASCII.GetBytes("SESSION_KEY_PLACEHOLDER");
        
        /// <summary>
        /// The list of all paths of all archive entries
        /// </summary>
        public static String[] MCC_SATA_matlabpath_data = new String[] {"SATA/", "toolbox/compiler/deploy/", "Skew/", "$TOOLBOXMATLABDIR/general/", "$TOOLBOXMATLABDIR/ops/", "$TOOLBOXMATLABDIR/lang/", "$TOOLBOXMATLABDIR/elmat/", "$TOOLBOXMATLABDIR/elfun/", "$TOOLBOXMATLABDIR/specfun/", "$TOOLBOXMATLABDIR/matfun/", "$TOOLBOXMATLABDIR/datafun/", "$TOOLBOXMATLABDIR/polyfun/", "$TOOLBOXMATLABDIR/funfun/", "$TOOLBOXMATLABDIR/sparfun/", "$TOOLBOXMATLABDIR/scribe/", "$TOOLBOXMATLABDIR/graph2d/", "$TOOLBOXMATLABDIR/graph3d/", "$TOOLBOXMATLABDIR/specgraph/", "$TOOLBOXMATLABDIR/graphics/", "$TOOLBOXMATLABDIR/uitools/", "$TOOLBOXMATLABDIR/strfun/", "$TOOLBOXMATLABDIR/imagesci/", "$TOOLBOXMATLABDIR/iofun/", "$TOOLBOXMATLABDIR/audiovideo/", "$TOOLBOXMATLABDIR/timefun/", "$TOOLBOXMATLABDIR/datatypes/", "$TOOLBOXMATLABDIR/verctrl/", "$TOOLBOXMATLABDIR/codetools/", "$TOOLBOXMATLABDIR/helptools/", "$TOOLBOXMATLABDIR/winfun/", "$TOOLBOXMATLABDIR/demos/", "$TOOLBOXMATLABDIR/timeseries/", "$TOOLBOXMATLABDIR/hds/", "$TOOLBOXMATLABDIR/guide/", "$TOOLBOXMATLABDIR/plottools/", "toolbox/local/", "toolbox/control/ctrlobsolete/", "toolbox/database/database/", "toolbox/compiler/"};
        
        /// <summary>
        /// The number of directories in the CTF archive
        /// </summary>
        public static int MCC_SATA_matlabpath_data_count = 39;
        
        /// <summary>
        /// A list of any static java paths to be added before any of the other paths
        /// </summary>
        public static String[] MCC_SATA_classpath_data = new String[] {"java/jar/toolbox/control.jar", "java/jar/toolbox/database.jar"};
        
        /// <summary>
        /// The number of Java paths in the CTF archive
        /// </summary>
        public static int MCC_SATA_classpath_data_count = 2;
        
        /// <summary>
        /// The list of all the directories and .dlls contained in the CTF
        /// archive that contain shared library files.
        /// </summary>
        public static String[] MCC_SATA_libpath_data = new String[] {"bin/win32/"};
        
        /// <summary>
        /// The number of paths in the CTF archive that need to be added to the
        /// shared library path.
        /// </summary>
        public static int MCC_SATA_libpath_data_count = 1;
        
        /// <summary>
        /// The application options that were specified at the time this component was compiled.
        /// </summary>
        public static String[] MCC_SATA_mcr_application_options = new String[] {"\u0000"};
        
        /// <summary>
        /// The number of application options that were specified at time of compilation
        /// </summary>
        public static int MCC_SATA_mcr_application_option_count = 0;
        
        /// <summary>
        /// The array of string that can be set by the user that contain command line options
        /// for the MATLAB Runtime.
        /// </summary>
        public static String[] MCC_SATA_mcr_runtime_options = new String[] {"\u0000"};
        
        /// <summary>
        /// The number of MCR options defined for this component
        /// </summary>
        public static int MCC_SATA_mcr_runtime_option_count = 0;
        
        /// <summary>
        /// The MCR Preference Directory is the root folder on the target machine
        /// where the MATLAB Runtime will create a folder using this component's
        /// MCR pref directory identifier. This folder is what allows MATLAB components
        /// running the same version of the MATLAB Runtime to share preference data
        /// between them.
        /// </summary>
        public static String MCC_SATA_mcr_pref_dir = "SATA_8748290D165AEFE2D35B5082CC1B7F8B";
        
        /// <summary>
        /// A list of String entries that need to be initialized at the time the
        /// component created.
        /// </summary>
        public static String[] MCC_SATA_set_warning_state = new String[] {"\u0000"};
        
        /// <summary>
        /// The number of warning states that need to be set when the MCR component
        /// is initialized.
        /// </summary>
        public static int MCC_SATA_set_warning_state_count = 0;
    }
}
