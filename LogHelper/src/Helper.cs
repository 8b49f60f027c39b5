/*
 * Configures log4net once, in the static constructor, from a logging.config file beside the
 * assembly holding Helper. After loading it, every file appender is pointed at the TEMP directory
 * before the logger is taken. If the file is absent, only an information box is shown and log
 * stays null. findAppender reads back the path an appender ended up with.
 */
using System;
using System.IO;

using System.Reflection;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using log4net.Appender;
namespace LogHelper
{
    public class Helper
    {
        private Helper()
        {
        }


        private static ILog log;
        private static string OutputPath = null;

        static Helper()
        {
            string configFile = getConfigFile();
            if ( File.Exists ( configFile ) )
            {
                // Must run before setOutputPath, because the appenders it rewrites come from this
                // configuration.
                XmlConfigurator.Configure(new System.IO.FileInfo(configFile));
                setUpLogging();
                setOutputPath ( getOutputPath() );
                log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
                log.Info("Log4Net config file = " + configFile );
                log.Debug("Helper Static Constructor Called.");

            }
            else
            {
                string str = "File Not Found: " + configFile;
                str +=  ".  Alarm Status screen will have limited functionality." ;
              MessageBox.Show(str, "LogHelper", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        public static void setUpLogging()
        {
        }

        private static void setOutputPath(string path)
        {
            // change file path 
            ILoggerRepository repository = LogManager.GetRepository();
            IAppender[] appenders = repository.GetAppenders();

            foreach ( IAppender appender in appenders )
            {
                // The file name is the appender name plus .log, so an appender named Main writes
                // to Main.log in TEMP. ActivateOptions makes the appender open the new file.
                if(appender is FileAppender )
                {
                    ( (FileAppender)appender).File = Path.Combine(path, appender.Name + ".log");
                    ( (FileAppender)appender).ActivateOptions();
                }

            }
        }
       
        public static string findAppender(string appenderName )
        {
            // look for selected appender

            string fullname = null;
            ILoggerRepository repository = log4net.LogManager.GetRepository();
            IAppender[] appenders = repository.GetAppenders();

            foreach ( IAppender appender in appenders )
            {
                // If several file appenders share the name, the last one wins. Null comes back
                // when none matches or when configuration never ran.
                if(appender is FileAppender && appender.Name == appenderName)
                {
                    fullname =  ((FileAppender)appender).File;
                } 

            }

            return fullname;


        }

        public static string getConfigFile()
        {
            string configFile = null;
            string configFileName = "logging.config";
            // Uses the assembly's location rather than the working directory, so the file is found
            // wherever the program starts from.
            string currentDir = Path.GetDirectoryName(Assembly.GetAssembly(typeof(Helper)).Location);
             configFile = Path.Combine(currentDir, configFileName);
 
          
            return configFile;
        }
        
        private static string getOutputPath()
        {

            OutputPath = Environment.GetEnvironmentVariable("TEMP");
            return OutputPath;
        }
    }
}
