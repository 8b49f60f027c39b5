using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class LogHelperTests
    {
        // Logging is set up from the shipped logging.config, and a line reaches the file
        // that its appender names.
        [Fact]
        public void SetUpLoggingWritesToTheConfiguredAppenderFile()
        {
            LogHelper.Helper.setUpLogging();
            string file = LogHelper.Helper.findAppender("ValveSight");
            Assert.NotNull(file);
            string marker = "line " + Guid.NewGuid();
            log4net.LogManager.GetLogger("Tests").Info(marker);
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Contains(marker, reader.ReadToEnd());
        }
    }
}
