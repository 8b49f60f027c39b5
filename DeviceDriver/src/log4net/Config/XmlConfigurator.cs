/*
 * Configure and ConfigureAndWatch accept a file but do nothing, so no configuration is read.
 */
using System.IO;
using DeviceDriverAccess;
namespace log4net.Config
{
  public class XmlConfigurator
  {
    static public void Configure(FileInfo fileinfo)
    {

    }
    static public void ConfigureAndWatch(FileInfo fileinfo)
    {

    }
  }
}//namespace
