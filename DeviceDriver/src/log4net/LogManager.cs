/*
 * GetLogger ignores its type argument and returns one shared ILog instance.
 */
using DeviceDriverAccess;
using System;

namespace log4net
{
  public class LogManager
  {
    static private ILog _Log = new ILog();

    static public ILog GetLogger(Type logger)
    {
      return _Log;
    }
  }
}
