/*
 * Hosts a COM timer control on a Windows Forms surface through AxHost, with nine numbered timer
 * slots, each set up by an EnabledN, IntervalN and ThreadPriorityN property. Calls run one way and
 * events the other. Properties and methods forward to the interface held in ocx. Control
 * notifications go from a COM connection point into AxiThreadTimersXEventMulticaster, which calls
 * the matching internal RaiseOnOnTimerN method, and that invokes the handlers stored in the
 * private onTimerN delegate fields. AxHost first calls AttachInterfaces to fill ocx and then
 * CreateSink to connect events, and it calls DetachSink to disconnect. Until ocx is set, every
 * property getter, setter and method throws InvalidActiveXStateException.
 */
#pragma warning disable 1591

namespace AxiProfessionalLibrary
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// iThreadTimersX Class
    /// </summary>
    [AxHost.ClsidAttribute("{90095bfc-993c-4ac9-b001-98480cf4bde2}")]
    [DesignTimeVisibleAttribute(true)]
    [DefaultEvent("OnTimer1")]
    public class AxiThreadTimersX : AxHost
    {
        
        /// <summary>
        /// Typed view of the hosted control, set only by AttachInterfaces. It stays null until that
        /// call succeeds, so every forwarding member checks it before use.
        /// </summary>
        private iProfessionalLibrary.IiThreadTimersX ocx;
        
        /// <summary>
        /// Object that receives the control's event calls, created in CreateSink with this wrapper
        /// as its parent. It is kept in a field so it stays reachable while the connection point
        /// holds it.
        /// </summary>
        private AxiThreadTimersXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection to the control's event source, made in CreateSink and closed in DetachSink.
        /// If CreateSink failed it stays null, and the Disconnect call in DetachSink then throws
        /// inside that method's empty catch.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxiThreadTimersX Constructor
        /// </summary>
        public AxiThreadTimersX() : 
                base("90095bfc-993c-4ac9-b001-98480cf4bde2")
        {
            // Routes AxHost's About request to AboutBox through a delegate. Because AboutBox
            // checks ocx, asking for the About box before the control is attached raises
            // InvalidActiveXStateException instead of reaching COM.
            this.SetAboutBoxDelegate(delegate {AboutBox();});
        }

        #region  Properties

        /// <summary>
        /// Hidden serialization keeps this value out of designer-generated code, so it is read from
        /// and written to the live control only at run time. DispId 1 ties the property to the
        /// dispatch member of the same number on the COM interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual bool Enabled1
        {
            get
            {
                // The same guard opens every accessor in this class, so no call ever reaches a
                // null interface.
                if ((this.ocx == null))
                {
                    // The PropertyGet kind marks in the exception that a read, not a write, of
                    // Enabled1 was attempted while the control was not attached.
                    throw new AxHost.InvalidActiveXStateException("Enabled1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's current value directly; no copy is cached in the wrapper,
                // so each read makes a call to COM.
                return this.ocx.Enabled1;
            }
            set 
            {
                if ((this.ocx == null))
                {
                    // Setters report PropertySet, so a caller can tell from the exception which
                    // direction of access failed.
                    throw new AxHost.InvalidActiveXStateException("Enabled1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is passed through unchanged; any range or state rules belong to the
                // control itself.
                this.ocx.Enabled1 = value;
            }
        }

        /// <summary>
        /// Second slot, built like Enabled1 with DispId 2. The nine EnabledN properties use
        /// dispatch ids 1 through 9 in order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual bool Enabled2
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the second slot's flag from the control on each access.
                return this.ocx.Enabled2;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes straight to the control; the wrapper keeps no shadow state that could
                // drift from it.
                this.ocx.Enabled2 = value;
            }
        }

        /// <summary>
        /// Third slot's flag, DispId 3, following the same check-then-forward pattern.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual bool Enabled3
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled3;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled3 = value;
            }
        }

        /// <summary>
        /// Fourth slot's flag, DispId 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual bool Enabled4
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled4;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled4 = value;
            }
        }

        /// <summary>
        /// Fifth slot's flag, DispId 5.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool Enabled5
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled5;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled5 = value;
            }
        }

        /// <summary>
        /// Sixth slot's flag, DispId 6.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual bool Enabled6
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled6;
            }
            set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled6", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled6 = value;
            }
        }

        /// <summary>
        /// Seventh slot's flag, DispId 7.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual bool Enabled7
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled7;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled7", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled7 = value;
            }
        }

        /// <summary>
        /// Eighth slot's flag, DispId 8.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual bool Enabled8
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled8;
            }
            set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled8", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled8 = value;
            }
        }

        /// <summary>
        /// Ninth and last flag, DispId 9. After it, dispatch numbering continues with the interval
        /// properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual bool Enabled9
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled9", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled9;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Enabled9", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled9 = value;
            }
        }

        /// <summary>
        /// Interval of the first slot, DispId 10. The nine IntervalN properties run from DispId 10
        /// to 18, so the id of IntervalN is N plus 9.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual int Interval1
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the int held by the control; no unit or range is applied here.
                return this.ocx.Interval1;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Any int, including zero or a negative number, is handed to the control
                // unchecked; whatever it does with such values decides the result.
                this.ocx.Interval1 = value;
            }
        }

        /// <summary>
        /// Interval of the second slot, DispId 11.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual int Interval2
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval2;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval2 = value;
            }
        }

        /// <summary>
        /// Interval of the third slot, DispId 12.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual int Interval3
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval3;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval3 = value;
            }
        }

        /// <summary>
        /// Interval of the fourth slot, DispId 13.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        public virtual int Interval4
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval4;
            }
            set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval4 = value;
            }
        }

        /// <summary>
        /// Interval of the fifth slot, DispId 14.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual int Interval5
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval5;
            }
            set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval5 = value;
            }
        }

        /// <summary>
        /// Interval of the sixth slot, DispId 15.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual int Interval6
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval6;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval6", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval6 = value;
            }
        }

        /// <summary>
        /// Interval of the seventh slot, DispId 16.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual int Interval7
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval7;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval7", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval7 = value;
            }
        }

        /// <summary>
        /// Interval of the eighth slot, DispId 17.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual int Interval8
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval8;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval8", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval8 = value;
            }
        }

        /// <summary>
        /// Interval of the ninth slot, DispId 18; for example, N = 9 gives 9 + 9 = 18.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual int Interval9
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval9", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval9;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval9", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval9 = value;
            }
        }

        /// <summary>
        /// Priority of the first slot, typed with the TxThreadPriority enum from the interop
        /// library. The nine ThreadPriorityN properties use DispId 19 through 27, so the id of
        /// ThreadPriorityN is N plus 18.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority1
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The enum value comes back as the control reports it, with no mapping in this
                // wrapper.
                return this.ocx.ThreadPriority1;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The enum is forwarded as is. A value cast from an int outside the enum's named
                // members is not rejected here.
                this.ocx.ThreadPriority1 = value;
            }
        }

        /// <summary>
        /// Priority of the second slot, DispId 20.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority2
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority2;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority2 = value;
            }
        }

        /// <summary>
        /// Priority of the third slot, DispId 21.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority3
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority3;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority3 = value;
            }
        }

        /// <summary>
        /// Priority of the fourth slot, DispId 22.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(22)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority4
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority4;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority4 = value;
            }
        }

        /// <summary>
        /// Priority of the fifth slot, DispId 23.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(23)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority5
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority5;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority5 = value;
            }
        }

        /// <summary>
        /// Priority of the sixth slot, DispId 24.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority6
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority6;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority6", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority6 = value;
            }
        }

        /// <summary>
        /// Priority of the seventh slot, DispId 25.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority7
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority7;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority7", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority7 = value;
            }
        }

        /// <summary>
        /// Priority of the eighth slot, DispId 26.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority8
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority8;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority8", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority8 = value;
            }
        }

        /// <summary>
        /// Priority of the ninth slot, DispId 27; for example, N = 9 gives 9 + 18 = 27.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority9
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority9", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority9;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority9", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority9 = value;
            }
        }

        /// <summary>
        /// Read-only int from the control at DispId 29. The property has no setter, so it can only
        /// be read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        public virtual int ComponentHandle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Forwarded read with the same null guard as the writable properties.
                return this.ocx.ComponentHandle;
            }
        }

        #endregion

        #region Event Management

        /// <summary>
        /// Handlers of the OnTimer9 event
        /// </summary>
        private System.EventHandler onTimer9;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer9
        {
            // Synchronized makes the accessor lock this instance while it runs, so two threads
            // subscribing at once cannot both read the old list and drop one handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Delegate.Combine treats a null list as empty: with no handlers yet, the result
                // is just value. Adding the same handler twice puts it in the list twice, so it
                // runs twice per tick.
                onTimer9 = ((System.EventHandler)(System.Delegate.Combine(onTimer9, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                // Delegate.Remove takes out the last matching entry. If the handler is not present
                // the list is unchanged, and removing the only handler leaves the field null.
                onTimer9 = ((System.EventHandler)(System.Delegate.Remove(onTimer9, value)));
            }
        }
        
        /// <summary>
        /// Handlers of the OnTimer8 event
        /// </summary>
        private System.EventHandler onTimer8;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer8
        {
            // Same locked add and remove pattern as OnTimer9, guarding the onTimer8 list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Combines into the eighth slot's list; a null list is treated as empty.
                onTimer8 = ((System.EventHandler)(System.Delegate.Combine(onTimer8, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                onTimer8 = ((System.EventHandler)(System.Delegate.Remove(onTimer8, value)));
            }
        }
        
        /// <summary>
        /// Handlers of the OnTimer7 event
        /// </summary>
        private System.EventHandler onTimer7;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer7
        {
            // Locked accessors for the seventh slot's handler list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Appends to onTimer7; duplicate subscriptions stay as separate entries.
                onTimer7 = ((System.EventHandler)(System.Delegate.Combine(onTimer7, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                onTimer7 = ((System.EventHandler)(System.Delegate.Remove(onTimer7, value)));
            }
        }
        
        /// <summary>
        /// Handlers of the OnTimer6 event
        /// </summary>
        private System.EventHandler onTimer6;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer6
        {
            // Locked accessors for the sixth slot's handler list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Appends to onTimer6 under the instance lock.
                onTimer6 = ((System.EventHandler)(System.Delegate.Combine(onTimer6, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                onTimer6 = ((System.EventHandler)(System.Delegate.Remove(onTimer6, value)));
            }
        }
        
        /// <summary>
        /// Handlers of the OnTimer5 event
        /// </summary>
        private System.EventHandler onTimer5;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer5
        {
            // Locked accessors for the fifth slot's handler list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Appends to onTimer5 under the instance lock.
                onTimer5 = ((System.EventHandler)(System.Delegate.Combine(onTimer5, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                onTimer5 = ((System.EventHandler)(System.Delegate.Remove(onTimer5, value)));
            }
        }
        
        /// <summary>
        /// Handlers of the OnTimer4 event
        /// </summary>
        private System.EventHandler onTimer4;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer4
        {
            // Locked accessors for the fourth slot's handler list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Appends to onTimer4 under the instance lock.
                onTimer4 = ((System.EventHandler)(System.Delegate.Combine(onTimer4, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                onTimer4 = ((System.EventHandler)(System.Delegate.Remove(onTimer4, value)));
            }
        }
        
        /// <summary>
        /// Handlers of the OnTimer3 event
        /// </summary>
        private System.EventHandler onTimer3;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer3
        {
            // Locked accessors for the third slot's handler list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Appends to onTimer3 under the instance lock.
                onTimer3 = ((System.EventHandler)(System.Delegate.Combine(onTimer3, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                onTimer3 = ((System.EventHandler)(System.Delegate.Remove(onTimer3, value)));
            }
        }
        
        /// <summary>
        /// Handlers of the OnTimer2 event
        /// </summary>
        private System.EventHandler onTimer2;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer2
        {
            // Locked accessors for the second slot's handler list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Appends to onTimer2 under the instance lock.
                onTimer2 = ((System.EventHandler)(System.Delegate.Combine(onTimer2, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                onTimer2 = ((System.EventHandler)(System.Delegate.Remove(onTimer2, value)));
            }
        }
        
        /// <summary>
        /// Handlers of the OnTimer1 event
        /// </summary>
        private System.EventHandler onTimer1;
        
        /// <summary>
        /// 采用手工添加方式的事件管理器
        /// </summary>
        public event System.EventHandler OnTimer1
        {
            // Locked accessors for the first slot's event, which DefaultEvent names as the class's
            // default event.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Appends to onTimer1 under the instance lock.
                onTimer1 = ((System.EventHandler)(System.Delegate.Combine(onTimer1, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                // Removing a handler that was never added is harmless and leaves onTimer1 as it
                // was.
                onTimer1 = ((System.EventHandler)(System.Delegate.Remove(onTimer1, value)));
            }
        }
        #endregion

        #region  Method

        /// <summary>
        /// Returns whatever int the control gives for its object pointer; the wrapper does not
        /// interpret it.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            // Like the properties, methods refuse to run before AttachInterfaces has filled ocx.
            if ((this.ocx == null))
            {
                // MethodInvoke marks the failure as a method call rather than a property access.
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }

        /// <summary>
        /// Asks the control to show its own property editor; the dialog and its effects are
        /// entirely the control's.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Any exception from the control's call passes straight to the caller, since this
            // method does not catch.
            this.ocx.ShowPropertyEditor();
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the About request
        /// goes through this same guard.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        #endregion
        
        /// <summary>
        /// Sets up event delivery once the control exists. If it fails, properties and methods
        /// still work but no OnTimerN event will ever fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this wrapper as parent so its callbacks can reach the
                // internal Raise methods.
                this.eventMulticaster = new AxiThreadTimersXEventMulticaster(this);
                // Connects the multicaster to the control's connection point for the
                // IiThreadTimersXEvents interface. This needs ocx to be set already, which is why
                // AttachInterfaces must run first.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiThreadTimersXEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink so the control stops calling into the multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If no cookie was made, this call throws and the empty catch absorbs it, so
                // detaching never raises an error.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by AxHost after the underlying control is created; it gives every forwarding
        /// member its target.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the raw control object. The cast to IiThreadTimersX fails if the
                // object lacks that interface; the catch then leaves ocx null, and later calls
                // throw InvalidActiveXStateException.
                this.ocx = ((iProfessionalLibrary.IiThreadTimersX)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal so the multicaster in this assembly can call it while the handler list stays
        /// private. The null test skips the call when nobody has subscribed.
        /// </summary>
        internal void RaiseOnOnTimer9(object sender, EventArgs e)
        {
            if ((this.onTimer9 != null))
            {
                // Invokes every handler in the list in the order they were added; an exception
                // from one handler stops the rest and passes to the caller.
                this.onTimer9(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnTimer8 for the eighth slot when the list is not empty.
        /// </summary>
        internal void RaiseOnOnTimer8(object sender, EventArgs e)
        {
            if ((this.onTimer8 != null))
            {
                this.onTimer8(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnTimer7 when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnOnTimer7(object sender, EventArgs e)
        {
            if ((this.onTimer7 != null))
            {
                this.onTimer7(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnTimer6 when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnOnTimer6(object sender, EventArgs e)
        {
            if ((this.onTimer6 != null))
            {
                this.onTimer6(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnTimer5 when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnOnTimer5(object sender, EventArgs e)
        {
            if ((this.onTimer5 != null))
            {
                this.onTimer5(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnTimer4 when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnOnTimer4(object sender, EventArgs e)
        {
            if ((this.onTimer4 != null))
            {
                this.onTimer4(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnTimer3 when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnOnTimer3(object sender, EventArgs e)
        {
            if ((this.onTimer3 != null))
            {
                this.onTimer3(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnTimer2 when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnOnTimer2(object sender, EventArgs e)
        {
            if ((this.onTimer2 != null))
            {
                this.onTimer2(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnTimer1, the default event, when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnOnTimer1(object sender, EventArgs e)
        {
            if ((this.onTimer1 != null))
            {
                this.onTimer1(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Handles IiThreadTimersXEvents_Event interface exposed by iThreadTimersX control
    /// </summary>
    public class AxiThreadTimersXEventMulticaster : iProfessionalLibrary.IiThreadTimersXEvents
    {
        
        /// <summary>
        /// Wrapper whose handler lists receive the events; set once in the constructor and used by
        /// every callback.
        /// </summary>
        private AxiThreadTimersX parent;
        
        /// <summary>
        /// A null parent is accepted here but would make the first callback throw
        /// NullReferenceException.
        /// </summary>
        public AxiThreadTimersXEventMulticaster(AxiThreadTimersX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called by the control through the connection point for the ninth slot. It forwards to
        /// the parent with the parent as sender, so handlers see the wrapper control, not the
        /// multicaster.
        /// </summary>
        public virtual void OnTimer9()
        {
            // A fresh EventArgs is built per call; it carries no data, so handlers learn only
            // which slot fired from which event they are on.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer9(this.parent, e);
        }

        /// <summary>
        /// Eighth slot's callback, forwarded to RaiseOnOnTimer8 with the parent as sender.
        /// </summary>
        public virtual void OnTimer8()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer8(this.parent, e);
        }

        /// <summary>
        /// Seventh slot's callback, forwarded to RaiseOnOnTimer7 with the parent as sender.
        /// </summary>
        public virtual void OnTimer7()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer7(this.parent, e);
        }

        /// <summary>
        /// Sixth slot's callback, forwarded to RaiseOnOnTimer6 with the parent as sender.
        /// </summary>
        public virtual void OnTimer6()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer6(this.parent, e);
        }

        /// <summary>
        /// Fifth slot's callback, forwarded to RaiseOnOnTimer5 with the parent as sender.
        /// </summary>
        public virtual void OnTimer5()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer5(this.parent, e);
        }

        /// <summary>
        /// Fourth slot's callback, forwarded to RaiseOnOnTimer4 with the parent as sender.
        /// </summary>
        public virtual void OnTimer4()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer4(this.parent, e);
        }

        /// <summary>
        /// Third slot's callback, forwarded to RaiseOnOnTimer3 with the parent as sender.
        /// </summary>
        public virtual void OnTimer3()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer3(this.parent, e);
        }

        /// <summary>
        /// Second slot's callback, forwarded to RaiseOnOnTimer2 with the parent as sender.
        /// </summary>
        public virtual void OnTimer2()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer2(this.parent, e);
        }

        /// <summary>
        /// First slot's callback, which ends in the default OnTimer1 event; the method name matches
        /// the interface member so the control's call lands here.
        /// </summary>
        public virtual void OnTimer1()
        {
            System.EventArgs e = new System.EventArgs();
            // Any exception from a subscriber passes back out of this callback toward the calling
            // control.
            this.parent.RaiseOnOnTimer1(this.parent, e);
        }
    }
}
