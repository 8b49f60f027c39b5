/*
 * Wraps a hosted ActiveX plotting control so Windows Forms code can call it and receive its events
 * as .NET events. Each public method follows one pattern: it checks the ocx interface field,
 * throws AxHost.InvalidActiveXStateException carrying its own name when that field is null, and
 * otherwise forwards its arguments to the same-named member of iPlotLibrary.IiPlotX, returning the
 * control's result unchanged. AttachInterfaces fills ocx from GetOcx. CreateSink then uses that
 * same ocx as the source when it connects an AxiPlotXEventMulticaster to the IiPlotXEvents
 * connection point. The internal RaiseOn methods take a sender and an event object and pass them
 * to the matching handler field, doing nothing when no handler is attached.
 */
namespace AxiPlotLibrary
{
    using System;
    using System.Drawing;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class AxiPlotX : AxHost
    {
        /// <summary>
        /// Hands fileName to the control as given, with no path or null check on this side, so what
        /// happens on a missing, empty or null name is decided inside the control.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            // ocx is null until AttachInterfaces succeeds, and it stays null if that cast failed.
            // This guard therefore turns a call made before the control exists into a clear
            // exception rather than a NullReferenceException.
            if (ocx == null)
            {
                // The first argument names this method and MethodInvoke marks the failed access as
                // a method call, so the exception points the caller at the exact member that was
                // used too early.
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }
        /// <summary>
        /// Mirror of LoadPropertiesFromFile with the same null guard; the file's content and format
        /// belong entirely to the control.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }

        /// <summary>
        /// Returns the control's double with no conversion or rounding on this side, so callers get
        /// exactly the value IiPlotX.GetNow yields.
        /// </summary>
        public virtual double GetNow()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNow();
        }

        /// <summary>
        /// xValue and data go straight to the control. data is typed object, so COM interop
        /// marshals whatever the caller passes, and this wrapper checks neither its element type
        /// nor its length.
        /// </summary>
        public virtual void AddDataArray(double xValue, object data)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddDataArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDataArray(xValue, data);
        }

        public virtual void ClearAllData()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearAllData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearAllData();
        }

        /// <summary>
        /// Unlock and Lock below are independent forwards that read only ocx and keep no count in
        /// this class, so any balancing between them is left to the caller and the control.
        /// </summary>
        public virtual void Unlock()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }

        public virtual void Lock()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }

        /// <summary>
        /// Like Lock and Unlock, EndUpdate and BeginUpdate touch no state here apart from reading
        /// ocx. Pairing them correctly, including when an exception occurs between them, is the
        /// caller's job.
        /// </summary>
        public virtual void EndUpdate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }

        public virtual void BeginUpdate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }

        /// <summary>
        /// Forwards at once; it neither waits for nor checks an earlier BeginUpdate on this side.
        /// </summary>
        public virtual void RepaintAll()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }

        /// <summary>
        /// The control returns a COM IPicture. AxHost.GetPictureFromIPicture, reachable because
        /// this class derives from AxHost, converts it into a System.Drawing.Image the caller can
        /// use directly.
        /// </summary>
        public virtual System.Drawing.Image GetSnapShotPicture()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSnapShotPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetPictureFromIPicture(this.ocx.GetSnapShotPicture());
        }

        /// <summary>
        /// Takes no argument, so any choice of target or format is made by the control itself.
        /// </summary>
        public virtual void Save()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save();
        }

        /// <summary>
        /// Passes nothing to the control; what is placed on the clipboard and in which format is
        /// decided there.
        /// </summary>
        public virtual void CopyToClipBoard()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CopyToClipBoard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyToClipBoard();
        }

        /// <summary>
        /// Takes no arguments; printer selection and page layout are left entirely to the control.
        /// </summary>
        public virtual void PrintChart()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintChart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintChart();
        }

        /// <summary>
        /// The three name lookups that follow return the control's integer as is. This wrapper adds
        /// no not-found value of its own, so the caller must handle whatever the control returns
        /// for an unknown or null name.
        /// </summary>
        public virtual int GetYAxisIndexByName(string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetYAxisIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetYAxisIndexByName(value);
        }

        public virtual int GetXAxisIndexByName(string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetXAxisIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetXAxisIndexByName(value);
        }

        public virtual int GetChannelIndexByName(string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetChannelIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetChannelIndexByName(value);
        }

        /// <summary>
        /// Returns the control's annotation object without wrapping it. index is not range-checked
        /// here, so an out-of-range value reaches the control unchanged.
        /// </summary>
        public virtual iPlotLibrary.iPlotAnnotationX get_Annotation(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Annotation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Annotation(index);
        }

        /// <summary>
        /// The int from the control is returned unaltered and is not stored by this class, so
        /// callers keep it themselves if they plan to pass it to get_Annotation or
        /// DeleteAnnotation.
        /// </summary>
        public virtual int AddAnnotation()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddAnnotation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddAnnotation();
        }

        /// <summary>
        /// index passes straight through with no bounds check on this side.
        /// </summary>
        public virtual void DeleteAnnotation(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAnnotation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAnnotation(index);
        }
       
        /// <summary>
        /// A single forwarded call, not a loop over DeleteAnnotation, so it costs one COM call
        /// however many annotations exist.
        /// </summary>
        public virtual void RemoveAllAnnotations()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllAnnotations", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllAnnotations();
        }

        /// <summary>
        /// The editor UI belongs to the control; no arguments are passed, and this method returns
        /// as soon as the forwarded call does.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }

        /// <summary>
        /// The Delete methods from here to DeleteToolBar share one shape: an int index forwarded as
        /// is, with no bounds check and no handler invoked from this class.
        /// </summary>
        public virtual void DeleteDataView(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDataView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDataView(index);
        }

        public virtual void DeleteChannel(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteChannel(index);
        }

        public virtual void DeleteYAxis(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteYAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteYAxis(index);
        }

        public virtual void DeleteXAxis(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteXAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteXAxis(index);
        }

        public virtual void DeleteLegend(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLegend(index);
        }

        public virtual void DeleteToolBar(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteToolBar(index);
        }

        /// <summary>
        /// Each RemoveAll method is a single forward rather than a loop over the matching Delete
        /// method, so one COM call covers every item of that kind.
        /// </summary>
        public virtual void RemoveAllChannels()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllChannels", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllChannels();
        }

        public virtual void RemoveAllDataViews()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllDataViews", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllDataViews();
        }

        public virtual void RemoveAllToolBars()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllToolBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllToolBars();
        }

        public virtual void RemoveAllLegends()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllLegends", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLegends();
        }

        public virtual void RemoveAllYAxes()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllYAxes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllYAxes();
        }

        public virtual void RemoveAllXAxes()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllXAxes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllXAxes();
        }

        /// <summary>
        /// The Add methods below each return the control's int unchanged. This wrapper keeps no
        /// record of those values, so callers hold on to them if they will pass them to a matching
        /// get_ or Delete method.
        /// </summary>
        public virtual int AddChannel()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddChannel();
        }

        public virtual int AddDataView()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddDataView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddDataView();
        }

        public virtual int AddToolBar()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddToolBar();
        }

        public virtual int AddLegend()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddLegend();
        }

        public virtual int AddYAxis()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddYAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddYAxis();
        }

        public virtual int AddXAxis()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddXAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddXAxis();
        }

        /// <summary>
        /// Enable and Disable for tracking, and for the layout manager below, are plain forwards
        /// with no flag kept here, so this class cannot report which state was set last.
        /// </summary>
        public virtual void EnableAllTracking()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableAllTracking", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableAllTracking();
        }

        public virtual void DisableAllTracking()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisableAllTracking", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableAllTracking();
        }

        public virtual void EnableLayoutManager()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableLayoutManager", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableLayoutManager();
        }

        public virtual void DisableLayoutManager()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisableLayoutManager", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableLayoutManager();
        }

        /// <summary>
        /// The get_ accessors hand back the control's own COM objects through iPlotLibrary
        /// interface types. This class neither wraps nor copies them, and each call re-checks ocx
        /// before reaching the control.
        /// </summary>
        public virtual iPlotLibrary.iPlotDataViewX get_DataView(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_DataView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_DataView(index);
        }

        public virtual iPlotLibrary.iPlotToolBarX get_ToolBar(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_ToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_ToolBar(index);
        }

        public virtual iPlotLibrary.iPlotLegendX get_Legend(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Legend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Legend(index);
        }

        /// <summary>
        /// get_YAxis and get_XAxis share the iPlotAxisX type, so it is the method chosen, not the
        /// returned type, that decides which axis list the index refers to.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX get_YAxis(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_YAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_YAxis(index);
        }

        public virtual iPlotLibrary.iPlotAxisX get_XAxis(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_XAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_XAxis(index);
        }

        /// <summary>
        /// Guarded like the rest, so even the about dialog throws InvalidActiveXStateException when
        /// called before the control exists.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Creates the event sink for the control's events. The failure handling inside is
        /// deliberately silent, so a missing event connection never stops the control from being
        /// created.
        /// </summary>
        protected override void CreateSink()
        {
            // Create an event sink to sink events from the ActiveX control.
            try
            {
                // The multicaster is built with a reference to this control. It must exist before
                // the cookie, because the cookie connects that very object as the sink.
                this.eventMulticaster = new AxiPlotXEventMulticaster(this);
                // ConnectionPointCookie connects eventMulticaster to ocx's connection point for
                // IiPlotXEvents. It reads this.ocx, so AttachInterfaces must already have set it;
                // a null or incompatible ocx ends in the empty catch with cookie not updated.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iPlotLibrary.IiPlotXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Undoes the connection made in CreateSink. Because every exception is caught, this method
        /// never lets an error escape, even when CreateSink failed and left no usable cookie.
        /// </summary>
        protected override void DetachSink()
        {
            // Detach the event sink.
            try
            {
                // Disconnect acts on the cookie stored by CreateSink. If that field is null, the
                // resulting exception lands in the catch below.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Runs the cast that decides whether every guarded method above can work: if this step
        /// fails, ocx keeps its earlier value, normally null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Attach to the various interfaces supported by the control.
            try
            {
                // GetOcx returns the underlying ActiveX object, and the cast throws when that
                // object does not implement IiPlotX. The catch then leaves ocx unchanged, so each
                // public method raises InvalidActiveXStateException.
                this.ocx = (iPlotLibrary.IiPlotX)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Passes sender and e through untouched. With no handler attached, the null check skips
        /// the call and the event is simply not delivered.
        /// </summary>
        internal void RaiseOnOnBeforePrintPage(object sender, IiPlotXEvents_OnBeforePrintPageEvent e)
        {
            if (onBeforePrintPage != null)
            {
                onBeforePrintPage(sender, e);
            }
        }

        /// <summary>
        /// Every handler in the delegate's invocation list receives the same e object, in
        /// subscription order.
        /// </summary>
        internal void RaiseOnOnAnnotationResizeUser(object sender, IiPlotXEvents_OnAnnotationResizeUserEvent e)
        {
            if (onAnnotationResizeUser != null)
            {
                onAnnotationResizeUser(sender, e);
            }
        }

        internal void RaiseOnOnAnnotationMoveUser(object sender, IiPlotXEvents_OnAnnotationMoveUserEvent e)
        {
            if (onAnnotationMoveUser != null)
            {
                onAnnotationMoveUser(sender, e);
            }
        }

        /// <summary>
        /// Mouse up, move and down on a data point each have their own handler field, so
        /// subscribing to one of them delivers nothing from the other two.
        /// </summary>
        internal void RaiseOnOnMouseUpDataPoint(object sender, IiPlotXEvents_OnMouseUpDataPointEvent e)
        {
            if (onMouseUpDataPoint != null)
            {
                onMouseUpDataPoint(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveDataPoint(object sender, IiPlotXEvents_OnMouseMoveDataPointEvent e)
        {
            if (onMouseMoveDataPoint != null)
            {
                onMouseMoveDataPoint(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownDataPoint(object sender, IiPlotXEvents_OnMouseDownDataPointEvent e)
        {
            if (onMouseDownDataPoint != null)
            {
                onMouseDownDataPoint(sender, e);
            }
        }

        /// <summary>
        /// Hint handlers receive e itself, not a copy, so any change they make lands on the object
        /// the caller passed in.
        /// </summary>
        internal void RaiseOnOnDataPointCustomizeHint(object sender, IiPlotXEvents_OnDataPointCustomizeHintEvent e)
        {
            if (onDataPointCustomizeHint != null)
            {
                onDataPointCustomizeHint(sender, e);
            }
        }

        /// <summary>
        /// The mouse-wheel raise methods from here on use one method and one handler field per
        /// target: annotation, data cursor, limit, channel, legend, data view and the two axes.
        /// </summary>
        internal void RaiseOnOnMouseWheelAnnotation(object sender, IiPlotXEvents_OnMouseWheelAnnotationEvent e)
        {
            if (onMouseWheelAnnotation != null)
            {
                onMouseWheelAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelDataCursor(object sender, IiPlotXEvents_OnMouseWheelDataCursorEvent e)
        {
            if (onMouseWheelDataCursor != null)
            {
                onMouseWheelDataCursor(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelLimit(object sender, IiPlotXEvents_OnMouseWheelLimitEvent e)
        {
            if (onMouseWheelLimit != null)
            {
                onMouseWheelLimit(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelChannel(object sender, IiPlotXEvents_OnMouseWheelChannelEvent e)
        {
            if (onMouseWheelChannel != null)
            {
                onMouseWheelChannel(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelLegend(object sender, IiPlotXEvents_OnMouseWheelLegendEvent e)
        {
            if (onMouseWheelLegend != null)
            {
                onMouseWheelLegend(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelDataView(object sender, IiPlotXEvents_OnMouseWheelDataViewEvent e)
        {
            if (onMouseWheelDataView != null)
            {
                onMouseWheelDataView(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelYAxis(object sender, IiPlotXEvents_OnMouseWheelYAxisEvent e)
        {
            if (onMouseWheelYAxis != null)
            {
                onMouseWheelYAxis(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelXAxis(object sender, IiPlotXEvents_OnMouseWheelXAxisEvent e)
        {
            if (onMouseWheelXAxis != null)
            {
                onMouseWheelXAxis(sender, e);
            }
        }

        /// <summary>
        /// sender is forwarded as received rather than replaced with this, so handlers see whatever
        /// object the caller supplied.
        /// </summary>
        internal void RaiseOnOnDataPointMoved(object sender, IiPlotXEvents_OnDataPointMovedEvent e)
        {
            if (onDataPointMoved != null)
            {
                onDataPointMoved(sender, e);
            }
        }

        /// <summary>
        /// The Remove raise methods are separate from the Delete and RemoveAll methods above, which
        /// only call into the control and invoke none of these handlers directly.
        /// </summary>
        internal void RaiseOnOnRemoveAnnotation(object sender, IiPlotXEvents_OnRemoveAnnotationEvent e)
        {
            if (onRemoveAnnotation != null)
            {
                onRemoveAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnRemoveTable(object sender, IiPlotXEvents_OnRemoveTableEvent e)
        {
            if (onRemoveTable != null)
            {
                onRemoveTable(sender, e);
            }
        }

        internal void RaiseOnOnRemoveLimit(object sender, IiPlotXEvents_OnRemoveLimitEvent e)
        {
            if (onRemoveLimit != null)
            {
                onRemoveLimit(sender, e);
            }
        }

        internal void RaiseOnOnRemoveLegend(object sender, IiPlotXEvents_OnRemoveLegendEvent e)
        {
            if (onRemoveLegend != null)
            {
                onRemoveLegend(sender, e);
            }
        }

        internal void RaiseOnOnRemoveDataView(object sender, IiPlotXEvents_OnRemoveDataViewEvent e)
        {
            if (onRemoveDataView != null)
            {
                onRemoveDataView(sender, e);
            }
        }

        internal void RaiseOnOnRemoveDataCursor(object sender, IiPlotXEvents_OnRemoveDataCursorEvent e)
        {
            if (onRemoveDataCursor != null)
            {
                onRemoveDataCursor(sender, e);
            }
        }

        internal void RaiseOnOnRemoveYAxis(object sender, IiPlotXEvents_OnRemoveYAxisEvent e)
        {
            if (onRemoveYAxis != null)
            {
                onRemoveYAxis(sender, e);
            }
        }

        internal void RaiseOnOnRemoveXAxis(object sender, IiPlotXEvents_OnRemoveXAxisEvent e)
        {
            if (onRemoveXAxis != null)
            {
                onRemoveXAxis(sender, e);
            }
        }

        internal void RaiseOnOnRemoveChannel(object sender, IiPlotXEvents_OnRemoveChannelEvent e)
        {
            if (onRemoveChannel != null)
            {
                onRemoveChannel(sender, e);
            }
        }

        /// <summary>
        /// The Add raise methods follow the same shape as the Remove ones; AddAnnotation and the
        /// other Add methods above do not call them.
        /// </summary>
        internal void RaiseOnOnAddAnnotation(object sender, IiPlotXEvents_OnAddAnnotationEvent e)
        {
            if (onAddAnnotation != null)
            {
                onAddAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnAddTable(object sender, IiPlotXEvents_OnAddTableEvent e)
        {
            if (onAddTable != null)
            {
                onAddTable(sender, e);
            }
        }

        internal void RaiseOnOnAddLimit(object sender, IiPlotXEvents_OnAddLimitEvent e)
        {
            if (onAddLimit != null)
            {
                onAddLimit(sender, e);
            }
        }

        internal void RaiseOnOnAddLegend(object sender, IiPlotXEvents_OnAddLegendEvent e)
        {
            if (onAddLegend != null)
            {
                onAddLegend(sender, e);
            }
        }

        internal void RaiseOnOnAddDataView(object sender, IiPlotXEvents_OnAddDataViewEvent e)
        {
            if (onAddDataView != null)
            {
                onAddDataView(sender, e);
            }
        }

        internal void RaiseOnOnAddDataCursor(object sender, IiPlotXEvents_OnAddDataCursorEvent e)
        {
            if (onAddDataCursor != null)
            {
                onAddDataCursor(sender, e);
            }
        }

        internal void RaiseOnOnAddYAxis(object sender, IiPlotXEvents_OnAddYAxisEvent e)
        {
            if (onAddYAxis != null)
            {
                onAddYAxis(sender, e);
            }
        }

        internal void RaiseOnOnAddXAxis(object sender, IiPlotXEvents_OnAddXAxisEvent e)
        {
            if (onAddXAxis != null)
            {
                onAddXAxis(sender, e);
            }
        }

        internal void RaiseOnOnAddChannel(object sender, IiPlotXEvents_OnAddChannelEvent e)
        {
            if (onAddChannel != null)
            {
                onAddChannel(sender, e);
            }
        }

        /// <summary>
        /// Toolbar before-click and click use separate handler fields. This class sets no order
        /// between them; the order comes from whoever calls these methods.
        /// </summary>
        internal void RaiseOnOnBeforeToolBarButtonClick(object sender, IiPlotXEvents_OnBeforeToolBarButtonClickEvent e)
        {
            if (onBeforeToolBarButtonClick != null)
            {
                onBeforeToolBarButtonClick(sender, e);
            }
        }

        /// <summary>
        /// The MinSpanChangeFinished raise methods are distinct from the MinSpanChange ones further
        /// down, so a handler on one pair receives nothing from the other.
        /// </summary>
        internal void RaiseOnOnYAxisMinSpanChangeFinished(object sender, IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e)
        {
            if (onYAxisMinSpanChangeFinished != null)
            {
                onYAxisMinSpanChangeFinished(sender, e);
            }
        }

        internal void RaiseOnOnXAxisMinSpanChangeFinished(object sender, IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e)
        {
            if (onXAxisMinSpanChangeFinished != null)
            {
                onXAxisMinSpanChangeFinished(sender, e);
            }
        }

        /// <summary>
        /// Uses plain EventArgs rather than a dedicated event class, so handlers get no data beyond
        /// the sender.
        /// </summary>
        internal void RaiseOnOnAfterPaint(object sender, EventArgs e)
        {
            if (onAfterPaint != null)
            {
                onAfterPaint(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveAnnotation(object sender, IiPlotXEvents_OnMouseMoveAnnotationEvent e)
        {
            if (onMouseMoveAnnotation != null)
            {
                onMouseMoveAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveDataCursor(object sender, IiPlotXEvents_OnMouseMoveDataCursorEvent e)
        {
            if (onMouseMoveDataCursor != null)
            {
                onMouseMoveDataCursor(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveLimit(object sender, IiPlotXEvents_OnMouseMoveLimitEvent e)
        {
            if (onMouseMoveLimit != null)
            {
                onMouseMoveLimit(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveChannel(object sender, IiPlotXEvents_OnMouseMoveChannelEvent e)
        {
            if (onMouseMoveChannel != null)
            {
                onMouseMoveChannel(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveLegend(object sender, IiPlotXEvents_OnMouseMoveLegendEvent e)
        {
            if (onMouseMoveLegend != null)
            {
                onMouseMoveLegend(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveDataView(object sender, IiPlotXEvents_OnMouseMoveDataViewEvent e)
        {
            if (onMouseMoveDataView != null)
            {
                onMouseMoveDataView(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveYAxis(object sender, IiPlotXEvents_OnMouseMoveYAxisEvent e)
        {
            if (onMouseMoveYAxis != null)
            {
                onMouseMoveYAxis(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveXAxis(object sender, IiPlotXEvents_OnMouseMoveXAxisEvent e)
        {
            if (onMouseMoveXAxis != null)
            {
                onMouseMoveXAxis(sender, e);
            }
        }

        /// <summary>
        /// From here the handler fields are named with a capital On prefix, unlike the lower-case
        /// fields above. The raise logic is the same; only the field read differs.
        /// </summary>
        internal void RaiseOnOnMouseUpAnnotation(object sender, IiPlotXEvents_OnMouseUpAnnotationEvent e)
        {
            if (OnMouseUpAnnotation != null)
            {
                OnMouseUpAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpDataCursor(object sender, IiPlotXEvents_OnMouseUpDataCursorEvent e)
        {
            if (OnMouseUpDataCursor != null)
            {
                OnMouseUpDataCursor(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpLimit(object sender, IiPlotXEvents_OnMouseUpLimitEvent e)
        {
            if (OnMouseUpLimit != null)
            {
                OnMouseUpLimit(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpChannel(object sender, IiPlotXEvents_OnMouseUpChannelEvent e)
        {
            if (OnMouseUpChannel != null)
            {
                OnMouseUpChannel(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpLegend(object sender, IiPlotXEvents_OnMouseUpLegendEvent e)
        {
            if (OnMouseUpLegend != null)
            {
                OnMouseUpLegend(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpDataView(object sender, IiPlotXEvents_OnMouseUpDataViewEvent e)
        {
            if (OnMouseUpDataView != null)
            {
                OnMouseUpDataView(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpYAxis(object sender, IiPlotXEvents_OnMouseUpYAxisEvent e)
        {
            if (OnMouseUpYAxis != null)
            {
                OnMouseUpYAxis(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpXAxis(object sender, IiPlotXEvents_OnMouseUpXAxisEvent e)
        {
            if (OnMouseUpXAxis != null)
            {
                OnMouseUpXAxis(sender, e);
            }
        }

        /// <summary>
        /// The mouse-down set mirrors the mouse-up set above, with one handler field per target.
        /// </summary>
        internal void RaiseOnOnMouseDownAnnotation(object sender, IiPlotXEvents_OnMouseDownAnnotationEvent e)
        {
            if (OnMouseDownAnnotation != null)
            {
                OnMouseDownAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownDataCursor(object sender, IiPlotXEvents_OnMouseDownDataCursorEvent e)
        {
            if (OnMouseDownDataCursor != null)
            {
                OnMouseDownDataCursor(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownLimit(object sender, IiPlotXEvents_OnMouseDownLimitEvent e)
        {
            if (OnMouseDownLimit != null)
            {
                OnMouseDownLimit(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownChannel(object sender, IiPlotXEvents_OnMouseDownChannelEvent e)
        {
            if (OnMouseDownChannel != null)
            {
                OnMouseDownChannel(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownLegend(object sender, IiPlotXEvents_OnMouseDownLegendEvent e)
        {
            if (OnMouseDownLegend != null)
            {
                OnMouseDownLegend(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownDataView(object sender, IiPlotXEvents_OnMouseDownDataViewEvent e)
        {
            if (OnMouseDownDataView != null)
            {
                OnMouseDownDataView(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownYAxis(object sender, IiPlotXEvents_OnMouseDownYAxisEvent e)
        {
            if (OnMouseDownYAxis != null)
            {
                OnMouseDownYAxis(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownXAxis(object sender, IiPlotXEvents_OnMouseDownXAxisEvent e)
        {
            if (OnMouseDownXAxis != null)
            {
                OnMouseDownXAxis(sender, e);
            }
        }

        /// <summary>
        /// Click and the earlier before-click carry different event classes, so a handler written
        /// for one cannot be attached to the other.
        /// </summary>
        internal void RaiseOnOnToolBarButtonClick(object sender, IiPlotXEvents_OnToolBarButtonClickEvent e)
        {
            if (OnToolBarButtonClick != null)
            {
                OnToolBarButtonClick(sender, e);
            }
        }

        internal void RaiseOnOnToolBarCustomizeHint(object sender, IiPlotXEvents_OnToolBarCustomizeHintEvent e)
        {
            if (OnToolBarCustomizeHint != null)
            {
                OnToolBarCustomizeHint(sender, e);
            }
        }

        internal void RaiseOnOnYAxisCustomizeHint(object sender, IiPlotXEvents_OnYAxisCustomizeHintEvent e)
        {
            if (OnYAxisCustomizeHint != null)
            {
                OnYAxisCustomizeHint(sender, e);
            }
        }

        internal void RaiseOnOnXAxisCustomizeHint(object sender, IiPlotXEvents_OnXAxisCustomizeHintEvent e)
        {
            if (OnXAxisCustomizeHint != null)
            {
                OnXAxisCustomizeHint(sender, e);
            }
        }

        /// <summary>
        /// Handlers receive the data-cursor event object directly, so any change they make is
        /// visible to the caller once this method returns.
        /// </summary>
        internal void RaiseOnOnBeforeDataCursorUpdate(object sender, IiPlotXEvents_OnBeforeDataCursorUpdateEvent e)
        {
            if (OnBeforeDataCursorUpdate != null)
            {
                OnBeforeDataCursorUpdate(sender, e);
            }
        }

        /// <summary>
        /// Editor open and close, data save and load, and property save all carry plain EventArgs,
        /// so handlers learn only which event fired and from which sender.
        /// </summary>
        internal void RaiseOnOnAfterCloseEditor(object sender, EventArgs e)
        {
            if (OnAfterCloseEditor != null)
            {
                OnAfterCloseEditor(sender, e);
            }
        }

        internal void RaiseOnOnAfterOpenEditor(object sender, EventArgs e)
        {
            if (OnAfterOpenEditor != null)
            {
                OnAfterOpenEditor(sender, e);
            }
        }

        internal void RaiseOnOnAfterSaveData(object sender, EventArgs e)
        {
            if (OnAfterSaveData != null)
            {
                OnAfterSaveData(sender, e);
            }
        }

        internal void RaiseOnOnAfterLoadData(object sender, EventArgs e)
        {
            if (OnAfterLoadData != null)
            {
                OnAfterLoadData(sender, e);
            }
        }

        internal void RaiseOnOnAfterSaveProperties(object sender, EventArgs e)
        {
            if (OnAfterSaveProperties != null)
            {
                OnAfterSaveProperties(sender, e);
            }
        }

        /// <summary>
        /// Unlike the Finished variants above, these MinSpanChange methods read capital-prefixed
        /// handler fields, though the null-check-then-call logic is identical.
        /// </summary>
        internal void RaiseOnOnYAxisMinSpanChange(object sender, IiPlotXEvents_OnYAxisMinSpanChangeEvent e)
        {
            if (OnYAxisMinSpanChange != null)
            {
                OnYAxisMinSpanChange(sender, e);
            }
        }

        internal void RaiseOnOnXAxisMinSpanChange(object sender, IiPlotXEvents_OnXAxisMinSpanChangeEvent e)
        {
            if (OnXAxisMinSpanChange != null)
            {
                OnXAxisMinSpanChange(sender, e);
            }
        }

        /// <summary>
        /// No try block wraps the call in any raise method here, so an exception thrown by a
        /// handler propagates to whoever called the raise method.
        /// </summary>
        internal void RaiseOnOnDblClickAnnotation(object sender, IiPlotXEvents_OnDblClickAnnotationEvent e)
        {
            if (OnDblClickAnnotation != null)
            {
                OnDblClickAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnDblClickDataPoint(object sender, IiPlotXEvents_OnDblClickDataPointEvent e)
        {
            if (OnDblClickDataPoint != null)
            {
                OnDblClickDataPoint(sender, e);
            }
        }

        internal void RaiseOnOnDblClickDataCursor(object sender, IiPlotXEvents_OnDblClickDataCursorEvent e)
        {
            if (OnDblClickDataCursor != null)
            {
                OnDblClickDataCursor(sender, e);
            }
        }

        internal void RaiseOnOnDblClickLimit(object sender, IiPlotXEvents_OnDblClickLimitEvent e)
        {
            if (OnDblClickLimit != null)
            {
                OnDblClickLimit(sender, e);
            }
        }

        /// <summary>
        /// As in each raise method, the return is void, so nothing a handler does is reported back
        /// except through changes it makes to e.
        /// </summary>
        internal void RaiseOnOnDblClickChannel(object sender, IiPlotXEvents_OnDblClickChannelEvent e)
        {
            if (OnDblClickChannel != null)
            {
                OnDblClickChannel(sender, e);
            }
        }
    }
}
