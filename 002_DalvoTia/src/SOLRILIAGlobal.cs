/*
 * Holds static helpers that are created once, the first time the class is used: the application
 * and Xpo objects, two global-function helpers, the register print mode and a log4net logger.
 */
using System.Windows.Forms;
using log4net;
using System.Reflection;


namespace DalvoTia
{
    class SOLRILIAGlobal
    {
        public SOLRILIAGlobal(){}

        public static cls_App oApp = new cls_App();
        public static cls_Xpo oXpo = new cls_Xpo();
        public static OutProject.cls_GlobalFunctions oFunc = new OutProject.cls_GlobalFunctions();
        public static cls_GlobalFunctions oFuncXpo = new cls_GlobalFunctions();
        // Register print-out mode (Globals.enumRezhPrintFReestrIMU): one report at a time unless set.
        public static int _RezhPrintFReestrIMU;

        /// <summary>
        /// The logger is named after the declaring type, SOLRILIAGlobal.
        /// </summary>
        public static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
