/*
 * Minimal logger: all instances share static level flags and one CDebuggerLayer, and each enabled
 * call writes one line through its TraceLn. Debug is off and the other levels are on; the flags
 * have no setters, so these levels stay fixed.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Runtime.CompilerServices;
using DeviceDriverAccess;

namespace log4net
{
  public class ILog
  {
    static private CDebuggerLayer _DebuggerLayer = new CDebuggerLayer();
    static private bool _isDebugEnabled = false;
    static private bool _isInfoEnabled = true;
    static private bool _isWarningEnabled = true;
    static private bool _isErrorEnabled = true;
    static private bool _isFatalEnabled = true;

    public ILog()
    {
    }

    /// <summary>
    /// Exposes the single shared debugger layer that every instance writes to.
    /// </summary>
    public CDebuggerLayer oldDebuggerLayer
    {
      get { return _DebuggerLayer; }
    }
    public bool IsDebugEnabled
    {
      get { return _isDebugEnabled; }
    }
    public bool IsInfoEnabled
    {
      get { return _isInfoEnabled; }
    }
    public bool IsWarningEnabled
    {
      get { return _isWarningEnabled; }
    }
    public bool IsErrorEnabled
    {
      get { return _isErrorEnabled; }
    }
    public bool IsFatalEnabled
    {
      get { return _isFatalEnabled; }
    }
    /// <summary>
    /// Synchronized locks the instance; since LogManager hands out one shared instance, all logging
    /// through it is serialized.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void Debug(string txt)
    {
      if (_isDebugEnabled)
        _DebuggerLayer.TraceLn(txt);
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void Info(StringBuilder txt)
    {
      // The StringBuilder is converted with ToString only when the level is enabled.
      if (_isInfoEnabled)
        _DebuggerLayer.TraceLn(txt.ToString());
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void Info(string txt)
    {
      if (_isInfoEnabled)
        _DebuggerLayer.TraceLn(txt);
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void Warn(StringBuilder txt)
    {
      if (_isWarningEnabled)
        _DebuggerLayer.TraceLn(txt.ToString());
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void Warn(string txt)
    {
      if (_isWarningEnabled)
        _DebuggerLayer.TraceLn(txt);
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void Error(string txt)
    {
      if (_isErrorEnabled)
        _DebuggerLayer.TraceLn(txt);
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void Fatal(string txt)
    {
      if (_isFatalEnabled)
        _DebuggerLayer.TraceLn(txt);
    }
    /// <summary>
    /// Writes the text, two spaces and the exception message; the stack trace is not written.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void Fatal(string txt, Exception ex)
    {
      if (_isFatalEnabled)
        _DebuggerLayer.TraceLn(txt + "  " + ex.Message);
    }
  }
}
