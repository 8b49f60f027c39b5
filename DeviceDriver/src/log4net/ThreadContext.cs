/*
 * Lets code write using (ThreadContext.Stacks[key].Push(text)); every key returns the same CStack,
 * and Push and Dispose do nothing, so no context is recorded.
 */
using DeviceDriverAccess;
using System;
using System.Collections;

namespace log4net
{
  public class CStack: IDisposable//this means pushing with using clause
  {
    public CStack Push(string s)
    {
      return this;
    }
    public void Dispose()
    {
    }
  }
  public class CStacks : Hashtable
  {
    private CStack _Stack = new CStack();

    public CStack this[string key]
    {
      get { return _Stack; }
    }

  }
  public class ThreadContext
  {
    public static CStacks Stacks = new CStacks();
  }
}
