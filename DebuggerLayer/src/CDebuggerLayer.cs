using System;
using System.Collections.Generic;
using System.Text;
using System.IO;                //for file and directory paths
using System.Reflection;        //for assembly info
using System.Threading;         //for concurrency during tracing
using CodeWrights.Tracer;


/*==============================================================================================*|
 * Class implementing the Debugger Layer interface. 
 * The Debugger Layer collects trace text and forwards complete lines to CWTracer
\*==============================================================================================*/
public class CDebuggerLayer : IDebuggerLayer
{
    //-------------------------------------------------------------------------
    // members
    //
    internal eTRACESEL m_TraceSel;
    /// <summary>
    /// A Mutex is owned by the thread that acquired it, so ReleaseMutex must run on the same thread
    /// that called WaitOne.
    /// </summary>
    private Mutex m_TraceLock;
    private CWTracer m_CWTracer;
    private StringBuilder m_TextAccu;


    //-------------------------------------------------------------------------
    // Constructor
    //
    public CDebuggerLayer() 
    {
        m_TraceSel = 0;
        m_TraceLock = new Mutex();
        m_CWTracer = new CWTracer();
        m_TextAccu = new StringBuilder();

        //Setup CWTracer components
        // get the DLL assembly name without path name
        string asmName = this.GetType().Assembly.FullName;
        asmName = asmName.Substring(0,asmName.IndexOf(','));
        // get the DLL full path and file name
        string asmPath = this.GetType().Assembly.Location;
        // strip off the file name attached
        asmPath = Path.GetDirectoryName(asmPath);

        // perform initialization of CWTracer
        m_CWTracer.Initialize(asmName, asmPath + @"\DDrv_DebugCfg.xml");
    }

    //-------------------------------------------------------------------------
    // returns true when this trace selector is enabled
    //
    public bool isEnabled(eTRACESEL select)
    {
       // The selector is ignored, so every selector reports the tracer's single on/off state.
       return m_CWTracer.IsEnabled;    //for now we only need one info
    }

    //-------------------------------------------------------------------------
    // get thread synchronization for tracing
    //
    public void LockTrace()
    {
        // The Mutex is re-entrant, so nested calls on one thread succeed, but each call needs its
        // own UnlockTrace. A nested UnlockTrace already flushes the buffer.
        m_TraceLock.WaitOne();
    }

    //-------------------------------------------------------------------------
    // release synchronization and clear text buffer when not empty
    //
    public void UnlockTrace()
    {
        // we may have a collected but not terminated trace buffer
        // -> terminate with line end
        if (m_TextAccu.Length > 0)
        {
            // Flushing before the release keeps a partial line from mixing with another thread's
            // text.
            TraceLn(m_TextAccu.ToString());
            m_TextAccu.Remove(0, m_TextAccu.Length);
        }
        // now release the lock
        m_TraceLock.ReleaseMutex();
    }

    //-------------------------------------------------------------------------
    // send text without linefeed
    //
    public void Trace(string txt)
    {
        // The buffer is shared and unguarded, so callers must hold LockTrace. Nothing is written
        // until TraceLn's own text or UnlockTrace.
        m_TextAccu.Append(txt);
    }

    //-------------------------------------------------------------------------
    // send text with line termination
    //
    public void TraceLn(string txt)
    {
        // Writes only txt, at info level under one fixed module. Text gathered by Trace stays
        // buffered until UnlockTrace.
        m_CWTracer.Trace((TRACE_MODULE)(1 << 17), TRACE_LEVEL.INFORMATION, txt);
    }
}
