/*
 * Forwards events from a hosted ActiveX plotting control to .NET handlers, and defines the
 * argument classes those handlers receive. AxiPlotX derives from AxHost. Each internal Raise
 * method tests one event member for null and, when handlers are attached, invokes it with the
 * sender and argument unchanged. The argument classes only hold data: each constructor copies its
 * parameters into public fields, with no checks or conversion. Because every argument is a class
 * with public fields, one instance passes through all attached handlers, and a write made by one
 * handler stays on that instance.
 */
namespace AxiPlotLibrary
{
    using System;
    using System.Windows.Forms;

    public partial class AxiPlotX : AxHost
    {
        #region Event handlers
        /// <summary>
        /// Each Raise method passes one event from the hosted ActiveX control to the handlers
        /// attached to this wrapper. The null test makes the call do nothing when no handler is
        /// attached. Without it, invoking an event that has no handlers would throw
        /// NullReferenceException. The sender and argument object are passed on unchanged, so every
        /// handler gets the same instance.
        /// </summary>
        internal void RaiseOnOnDblClickLegend(object sender, IiPlotXEvents_OnDblClickLegendEvent e)        {            if(OnDblClickLegend != null) OnDblClickLegend(sender, e);        }
        /// <summary>
        /// Forwards data-view double-clicks to OnDblClickDataView. No try or catch surrounds the
        /// call, so an exception from a handler leaves this method, and handlers attached after the
        /// one that threw do not run.
        /// </summary>
        internal void RaiseOnOnDblClickDataView(object sender, IiPlotXEvents_OnDblClickDataViewEvent e)        {            if(OnDblClickDataView != null) OnDblClickDataView(sender, e);        }
        /// <summary>
        /// Forwards Y-axis double-clicks. e carries only the axis index. If no handler is attached,
        /// the test fails and the method returns without reading or changing e.
        /// </summary>
        internal void RaiseOnOnDblClickYAxis(object sender, IiPlotXEvents_OnDblClickYAxisEvent e)        {            if(OnDblClickYAxis != null) OnDblClickYAxis(sender, e);        }
        /// <summary>
        /// The same forwarding for the X axis. A handler reading e.index gets whatever int was
        /// given to the argument's constructor, because that class stores it without a range check.
        /// </summary>
        internal void RaiseOnOnDblClickXAxis(object sender, IiPlotXEvents_OnDblClickXAxisEvent e)        {            if(OnDblClickXAxis != null) OnDblClickXAxis(sender, e);        }
        /// <summary>
        /// The click methods match the double-click methods above, with one method and one argument
        /// type per chart part. A handler attached to one part's event is never called for another
        /// part.
        /// </summary>
        internal void RaiseOnOnClickDataCursor(object sender, IiPlotXEvents_OnClickDataCursorEvent e)        {            if(OnClickDataCursor != null) OnClickDataCursor(sender, e);        }
        /// <summary>
        /// Forwards limit clicks to OnClickLimit. The delegate runs synchronously on the calling
        /// thread, so this method returns only after every attached handler has finished.
        /// </summary>
        internal void RaiseOnOnClickLimit(object sender, IiPlotXEvents_OnClickLimitEvent e)        {            if(OnClickLimit != null) OnClickLimit(sender, e);        }
        /// <summary>
        /// Forwards channel clicks. e.index is a plain int, stored without a bounds check, so a
        /// handler that uses it to index a collection has to test the range itself.
        /// </summary>
        internal void RaiseOnOnClickChannel(object sender, IiPlotXEvents_OnClickChannelEvent e)        {            if(OnClickChannel != null) OnClickChannel(sender, e);        }
        /// <summary>
        /// Legend clicks reach only OnClickLegend. That member is tested and invoked as one
        /// multicast delegate, so each handler attached to it runs once per call.
        /// </summary>
        internal void RaiseOnOnClickLegend(object sender, IiPlotXEvents_OnClickLegendEvent e)        {            if(OnClickLegend != null) OnClickLegend(sender, e);        }
        /// <summary>
        /// Data-view clicks. Like the other click methods, it passes sender through untouched, so
        /// handlers get whatever object the caller supplied as sender.
        /// </summary>
        internal void RaiseOnOnClickDataView(object sender, IiPlotXEvents_OnClickDataViewEvent e)        {            if(OnClickDataView != null) OnClickDataView(sender, e);        }
        /// <summary>
        /// Y-axis clicks, with only the axis index in e.
        /// </summary>
        internal void RaiseOnOnClickYAxis(object sender, IiPlotXEvents_OnClickYAxisEvent e)        {            if(OnClickYAxis != null) OnClickYAxis(sender, e);        }
        /// <summary>
        /// X-axis clicks. The null test and the invocation read OnClickXAxis separately, and the
        /// handler list in effect at the invocation is the one that runs.
        /// </summary>
        internal void RaiseOnOnClickXAxis(object sender, IiPlotXEvents_OnClickXAxisEvent e)        {            if(OnClickXAxis != null) OnClickXAxis(sender, e);        }
        /// <summary>
        /// The argument is a class, so all handlers share one instance, and they run in the order
        /// they were attached. A field written by an earlier handler is what later handlers read.
        /// </summary>
        internal void RaiseOnOnDataCursorCustomizeHint(object sender,
                            IiPlotXEvents_OnDataCursorCustomizeHintEvent e)        {            if(OnDataCursorCustomizeHint != null) OnDataCursorCustomizeHint(sender, e);        }
        /// <summary>
        /// Popup-menu events are forwarded per chart part, like the click events. The wrapper adds
        /// no menu handling of its own.
        /// </summary>
        internal void RaiseOnOnPopupMenuLimit(object sender, IiPlotXEvents_OnPopupMenuLimitEvent e)        {            if(OnPopupMenuLimit != null) OnPopupMenuLimit(sender, e);        }
        /// <summary>
        /// Annotation popup menus. The argument carries a writable cancel flag and the screen
        /// position. Since the same e goes to each handler in turn, a later handler sees cancel as
        /// the earlier handler left it.
        /// </summary>
        internal void RaiseOnOnPopupMenuAnnotation(object sender, IiPlotXEvents_OnPopupMenuAnnotationEvent e)        {            if(OnPopupMenuAnnotation != null) OnPopupMenuAnnotation(sender, e);        }
        /// <summary>
        /// Legend popup menus. The argument has the same four fields as the other popup classes:
        /// index, cancel, screenX and screenY.
        /// </summary>
        internal void RaiseOnOnPopupMenuLegend(object sender, IiPlotXEvents_OnPopupMenuLegendEvent e)        {            if(OnPopupMenuLegend != null) OnPopupMenuLegend(sender, e);        }
        /// <summary>
        /// Data-view popup menus, forwarded without any inspection of e.cancel here.
        /// </summary>
        internal void RaiseOnOnPopupMenuDataView(object sender, IiPlotXEvents_OnPopupMenuDataViewEvent e)        {            if(OnPopupMenuDataView != null) OnPopupMenuDataView(sender, e);        }
        /// <summary>
        /// Data-cursor popup menus. e.index names the cursor, as passed to the argument's
        /// constructor.
        /// </summary>
        internal void RaiseOnOnPopupMenuDataCursor(object sender, IiPlotXEvents_OnPopupMenuDataCursorEvent e)        {            if(OnPopupMenuDataCursor != null) OnPopupMenuDataCursor(sender, e);        }
        /// <summary>
        /// Y-axis popup menus.
        /// </summary>
        internal void RaiseOnOnPopupMenuYAxis(object sender, IiPlotXEvents_OnPopupMenuYAxisEvent e)        {            if(OnPopupMenuYAxis != null) OnPopupMenuYAxis(sender, e);        }
        /// <summary>
        /// X-axis popup menus. Each axis has its own method and argument type, so Y and X handlers
        /// never receive each other's calls.
        /// </summary>
        internal void RaiseOnOnPopupMenuXAxis(object sender, IiPlotXEvents_OnPopupMenuXAxisEvent e)        {            if(OnPopupMenuXAxis != null) OnPopupMenuXAxis(sender, e);        }
        /// <summary>
        /// Channel popup menus. This is the last of the eight per-part popup methods, one for each
        /// chart part that has a popup argument class below.
        /// </summary>
        internal void RaiseOnOnPopupMenuChannel(object sender, IiPlotXEvents_OnPopupMenuChannelEvent e)        {            if(OnPopupMenuChannel != null) OnPopupMenuChannel(sender, e);        }
        /// <summary>
        /// Focus changes for annotations are reported as separate lost and got events. No method
        /// here pairs them, so a handler that tracks the focused annotation must attach to both.
        /// </summary>
        internal void RaiseOnOnLostFocusAnnotation(object sender, IiPlotXEvents_OnLostFocusAnnotationEvent e)        {            if(OnLostFocusAnnotation != null) OnLostFocusAnnotation(sender, e);        }
        /// <summary>
        /// The got-focus partner of the lost-focus method above. Both arguments hold only an
        /// annotation index, so a handler can compare the got index with the last lost index to
        /// follow which annotation has focus.
        /// </summary>
        internal void RaiseOnOnGotFocusAnnotation(object sender, IiPlotXEvents_OnGotFocusAnnotationEvent e)        {            if(OnGotFocusAnnotation != null) OnGotFocusAnnotation(sender, e);        }
        /// <summary>
        /// This finished event and the plain change event further down are independent methods.
        /// Neither calls the other, so a handler attached to one never receives the other.
        /// </summary>
        internal void RaiseOnOnAnnotationCoordinatesChangeFinished(object sender,
                                IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e)        {            if(OnAnnotationCoordinatesChangeFinished != null)            OnAnnotationCoordinatesChangeFinished(sender, e);        }
        /// <summary>
        /// Key up, down and press are forwarded in whatever order the control raises them. These
        /// methods add no ordering or filtering of their own.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiPlotXEvents_OnKeyUpEvent e)        {            if(OnKeyUp != null) OnKeyUp(sender, e);        }
        /// <summary>
        /// Key down. e holds key and shift as raw shorts. Nothing here translates them to Windows
        /// Forms Keys values, so a handler that wants those must map them itself.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IiPlotXEvents_OnKeyDownEvent e)        {            if(OnKeyDown != null) OnKeyDown(sender, e);        }
        /// <summary>
        /// Key press. Its argument has only key and no shift field, unlike key up and key down, so
        /// modifier state is not available from this event.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiPlotXEvents_OnKeyPressEvent e)        {            if(OnKeyPress != null) OnKeyPress(sender, e);        }
        /// <summary>
        /// The in-progress coordinates-change method. Like the finished variant, its argument holds
        /// only the annotation index, so handlers get no coordinates from e.
        /// </summary>
        internal void RaiseOnOnAnnotationCoordinatesChange(object sender,
                                IiPlotXEvents_OnAnnotationCoordinatesChangeEvent e)        {            if(OnAnnotationCoordinatesChange != null)            OnAnnotationCoordinatesChange(sender, e);        }
        /// <summary>
        /// The argument object is passed to handlers by reference. Anything a handler writes to it
        /// stays visible to whoever holds the instance after the call returns.
        /// </summary>
        internal void RaiseOnOnBeforeZoomBox(object sender, IiPlotXEvents_OnBeforeZoomBoxEvent e)        {            if(OnBeforeZoomBox != null) OnBeforeZoomBox(sender, e);        }
        /// <summary>
        /// The load-property and print notifications carry plain System.EventArgs. Handlers get
        /// nothing but the sender, so any state they need has to be read from the control itself.
        /// </summary>
        internal void RaiseOnOnAfterLoadProperties(object sender, System.EventArgs e)        {            if(OnAfterLoadProperties != null) OnAfterLoadProperties(sender, e);        }
        /// <summary>
        /// The before-load counterpart of the after-load method. Both pass the System.EventArgs
        /// instance straight through and create none of their own.
        /// </summary>
        internal void RaiseOnOnBeforeLoadProperties(object sender, System.EventArgs e)        {            if(OnBeforeLoadProperties != null) OnBeforeLoadProperties(sender, e);        }
        internal void RaiseOnOnLimitLine2PositionChange(object sender,
                                IiPlotXEvents_OnLimitLine2PositionChangeEvent e)        {            if(OnLimitLine2PositionChange != null)            OnLimitLine2PositionChange(sender, e);        }
        internal void RaiseOnOnLimitLine1PositionChange(object sender,
                                IiPlotXEvents_OnLimitLine1PositionChangeEvent e)        {            if(OnLimitLine1PositionChange != null)            OnLimitLine1PositionChange(sender, e);        }
        /// <summary>
        /// The lost-focus and got-focus methods come in matching sets, one per chart part. If a
        /// part gets one direction, give it the other too, so handlers can keep focus state
        /// balanced.
        /// </summary>
        internal void RaiseOnOnLostFocusLegend(object sender, IiPlotXEvents_OnLostFocusLegendEvent e)        {            if(OnLostFocusLegend != null) OnLostFocusLegend(sender, e);        }
        /// <summary>
        /// Lost focus for a data view, with only the index in e.
        /// </summary>
        internal void RaiseOnOnLostFocusDataView(object sender, IiPlotXEvents_OnLostFocusDataViewEvent e)        {            if(OnLostFocusDataView != null) OnLostFocusDataView(sender, e);        }
        /// <summary>
        /// Lost focus for a data cursor.
        /// </summary>
        internal void RaiseOnOnLostFocusDataCursor(object sender, IiPlotXEvents_OnLostFocusDataCursorEvent e)        {            if(OnLostFocusDataCursor != null) OnLostFocusDataCursor(sender, e);        }
        /// <summary>
        /// Lost focus for a Y axis.
        /// </summary>
        internal void RaiseOnOnLostFocusYAxis(object sender, IiPlotXEvents_OnLostFocusYAxisEvent e)        {            if(OnLostFocusYAxis != null) OnLostFocusYAxis(sender, e);        }
        /// <summary>
        /// Lost focus for an X axis.
        /// </summary>
        internal void RaiseOnOnLostFocusXAxis(object sender, IiPlotXEvents_OnLostFocusXAxisEvent e)        {            if(OnLostFocusXAxis != null) OnLostFocusXAxis(sender, e);        }
        /// <summary>
        /// Lost focus for a channel. This completes the lost-focus set for legend, data view, data
        /// cursor, both axes and channel.
        /// </summary>
        internal void RaiseOnOnLostFocusChannel(object sender, IiPlotXEvents_OnLostFocusChannelEvent e)        {            if(OnLostFocusChannel != null) OnLostFocusChannel(sender, e);        }
        /// <summary>
        /// Got focus for the legend, tested and invoked through OnGotFocusLegend.
        /// </summary>
        internal void RaiseOnOnGotFocusLegend(object sender, IiPlotXEvents_OnGotFocusLegendEvent e)        {            if(OnGotFocusLegend != null) OnGotFocusLegend(sender, e);        }
        /// <summary>
        /// From here to RaiseOnOnClick, the methods test and invoke lowercase-named members such as
        /// onGotFocusDataView. Each method uses only the one member it names, so when renaming or
        /// adding events, keep every method pointing at the member that holds its handlers.
        /// </summary>
        internal void RaiseOnOnGotFocusDataView(object sender, IiPlotXEvents_OnGotFocusDataViewEvent e)        {            if(onGotFocusDataView != null) onGotFocusDataView(sender, e);        }
        /// <summary>
        /// Got focus for a data cursor, through onGotFocusDataCursor.
        /// </summary>
        internal void RaiseOnOnGotFocusDataCursor(object sender, IiPlotXEvents_OnGotFocusDataCursorEvent e)        {            if(onGotFocusDataCursor != null) onGotFocusDataCursor(sender, e);        }
        /// <summary>
        /// Got focus for a Y axis, through onGotFocusYAxis.
        /// </summary>
        internal void RaiseOnOnGotFocusYAxis(object sender, IiPlotXEvents_OnGotFocusYAxisEvent e)        {            if(onGotFocusYAxis != null) onGotFocusYAxis(sender, e);        }
        /// <summary>
        /// Got focus for an X axis, through onGotFocusXAxis.
        /// </summary>
        internal void RaiseOnOnGotFocusXAxis(object sender, IiPlotXEvents_OnGotFocusXAxisEvent e)        {            if(onGotFocusXAxis != null) onGotFocusXAxis(sender, e);        }
        /// <summary>
        /// Got focus for a channel, through onGotFocusChannel.
        /// </summary>
        internal void RaiseOnOnGotFocusChannel(object sender, IiPlotXEvents_OnGotFocusChannelEvent e)        {            if(onGotFocusChannel != null) onGotFocusChannel(sender, e);        }
        /// <summary>
        /// Annotation clicks. The argument carries only the annotation index.
        /// </summary>
        internal void RaiseOnOnClickAnnotation(object sender, IiPlotXEvents_OnClickAnnotationEvent e)        {            if(onClickAnnotation != null) onClickAnnotation(sender, e);        }
        /// <summary>
        /// Data-point clicks. The argument addresses a point by channelIndex and dataIndex rather
        /// than by a single index.
        /// </summary>
        internal void RaiseOnOnClickDataPoint(object sender, IiPlotXEvents_OnClickDataPointEvent e)        {            if(onClickDataPoint != null) onClickDataPoint(sender, e);        }
        /// <summary>
        /// The order of these methods in the file has no effect on when they run. AfterPrint is
        /// listed before BeforePrint here, but each runs only when the control raises that event.
        /// </summary>
        internal void RaiseOnOnAfterPrint(object sender, System.EventArgs e)        {            if(onAfterPrint != null) onAfterPrint(sender, e);        }
        /// <summary>
        /// Before-print notification with plain EventArgs. Per-page details travel in
        /// IiPlotXEvents_OnBeforePrintPageEvent, which this method does not use.
        /// </summary>
        internal void RaiseOnOnBeforePrint(object sender, System.EventArgs e)        {            if(onBeforePrint != null) onBeforePrint(sender, e);        }
        /// <summary>
        /// The argument object is shared with every handler. Text a handler writes to it is visible
        /// to handlers attached after it.
        /// </summary>
        internal void RaiseOnOnYAxisCustomizeLabel(object sender, IiPlotXEvents_OnYAxisCustomizeLabelEvent e)        {            if(onYAxisCustomizeLabel != null) onYAxisCustomizeLabel(sender, e);        }
        /// <summary>
        /// X-axis label customization, matching the Y-axis method above. e.value is the axis value
        /// as a double and e.aLabel the text. A handler that sets aLabel changes it on the shared
        /// instance.
        /// </summary>
        internal void RaiseOnOnXAxisCustomizeLabel(object sender, IiPlotXEvents_OnXAxisCustomizeLabelEvent e)        {            if(onXAxisCustomizeLabel != null) onXAxisCustomizeLabel(sender, e);        }
        /// <summary>
        /// Min and span are reported by separate methods for each axis. A handler that needs both
        /// values must attach to both events.
        /// </summary>
        internal void RaiseOnOnYAxisMinChange(object sender, IiPlotXEvents_OnYAxisMinChangeEvent e)        {            if(onYAxisMinChange != null) onYAxisMinChange(sender, e);        }
        /// <summary>
        /// Y-axis span change, with the axis index and old and new span. The min and the span reach
        /// handlers through separate methods, so a handler attached only here never learns of a min
        /// change.
        /// </summary>
        internal void RaiseOnOnYAxisSpanChange(object sender, IiPlotXEvents_OnYAxisSpanChangeEvent e)        {            if(onYAxisSpanChange != null) onYAxisSpanChange(sender, e);        }
        /// <summary>
        /// X-axis min change, with the old and new min as doubles.
        /// </summary>
        internal void RaiseOnOnXAxisMinChange(object sender, IiPlotXEvents_OnXAxisMinChangeEvent e)        {            if(onXAxisMinChange != null) onXAxisMinChange(sender, e);        }
        /// <summary>
        /// X-axis span change. The whole-range min/span argument classes further down are separate
        /// types, which no method here uses.
        /// </summary>
        internal void RaiseOnOnXAxisSpanChange(object sender, IiPlotXEvents_OnXAxisSpanChangeEvent e)        {            if(onXAxisSpanChange != null) onXAxisSpanChange(sender, e);        }
        /// <summary>
        /// Data cursor change. e holds only the cursor index, so handlers get no cursor values from
        /// it.
        /// </summary>
        internal void RaiseOnOnDataCursorChange(object sender, IiPlotXEvents_OnDataCursorChangeEvent e)        {            if(onDataCursorChange != null) onDataCursorChange(sender, e);        }
        /// <summary>
        /// The plain mouse events cover the whole control. The per-part mouse events use the
        /// argument classes defined below.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiPlotXEvents_OnMouseUpEvent e)        {            if(onMouseUp != null) onMouseUp(sender, e);        }
        /// <summary>
        /// Whole-control mouse move. e has shift, x and y, but no button field.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, IiPlotXEvents_OnMouseMoveEvent e)        {            if(onMouseMove != null) onMouseMove(sender, e);        }
        /// <summary>
        /// Whole-control mouse down, with button, shift, x and y, and no part index.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiPlotXEvents_OnMouseDownEvent e)        {            if(onMouseDown != null) onMouseDown(sender, e);        }
        /// <summary>
        /// Click and double-click carry plain System.EventArgs, with no position or button. Use the
        /// mouse up and down events when those are needed.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)        {            if(onDblClick != null) onDblClick(sender, e);        }
        /// <summary>
        /// Single click, with plain EventArgs. No argument class is built, so handlers learn only
        /// that a click happened and which object sent it.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)        {            if(onClick != null) onClick(sender, e);        }
        #endregion
    }


    /// <summary>
    /// Argument for a per-page print notification. lastPage comes with pageIndex, so a handler can
    /// spot the final page without knowing the total page count.
    /// </summary>
    public class IiPlotXEvents_OnBeforePrintPageEvent
    {
        /// <summary>
        /// The page number as the caller passed it. The constructor stores it without a range
        /// check, so a negative value is kept as is.
        /// </summary>
        public int pageIndex;
        /// <summary>
        /// Set by the caller. Nothing in this class derives it from pageIndex.
        /// </summary>
        public bool lastPage;

        /// <summary>
        /// Stores both values in parameter order. Nothing ties lastPage to pageIndex, so the two
        /// can disagree if the caller passes them that way.
        /// </summary>
        public IiPlotXEvents_OnBeforePrintPageEvent(int pageIndex, bool lastPage)        {
            this.pageIndex = pageIndex;
            this.lastPage = lastPage;
        }
    }

    /// <summary>
    /// Carries only the annotation index. The new size is not part of this argument.
    /// </summary>
    public class IiPlotXEvents_OnAnnotationResizeUserEvent
    {
        /// <summary>
        /// Index of the annotation being resized, stored unchanged.
        /// </summary>
        public int index;

        public IiPlotXEvents_OnAnnotationResizeUserEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Carries only the annotation index. The new position is not part of this argument.
    /// </summary>
    public class IiPlotXEvents_OnAnnotationMoveUserEvent
    {
        /// <summary>
        /// Index of the annotation being moved, stored unchanged.
        /// </summary>
        public int index;

        public IiPlotXEvents_OnAnnotationMoveUserEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// The data point is given as a channelIndex and dataIndex pair, with button and shift state
    /// and the x and y ints as the control passed them.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpDataPointEvent
    {
        /// <summary>
        /// Channel of the point. Together with dataIndex it addresses one data point: channelIndex
        /// 2 with dataIndex 15 names point 15 of channel 2.
        /// </summary>
        public int channelIndex;
        /// <summary>
        /// Position of the point within its channel, stored without a bounds check.
        /// </summary>
        public int dataIndex;
        /// <summary>
        /// button and shift are raw short values, not the Windows Forms MouseButtons or Keys enums.
        /// They need an explicit mapping before being compared with those types.
        /// </summary>
        public short button;
        /// <summary>
        /// Modifier state as a raw short, as the control passed it.
        /// </summary>
        public short shift;
        /// <summary>
        /// x and y are ints stored as given. No conversion between coordinate systems happens in
        /// this class.
        /// </summary>
        public int x;
        public int y;

        /// <summary>
        /// Copies the six values in parameter order. button and shift are both short, so swapping
        /// them at a call site still compiles and quietly exchanges the two fields.
        /// </summary>
        public IiPlotXEvents_OnMouseUpDataPointEvent(int channelIndex, int dataIndex, short button, short shift,
                    int x, int y)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Unlike the up and down variants, a move carries no button field. Only the shift state is
    /// reported.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveDataPointEvent
    {
        /// <summary>
        /// Channel and point addressing, as in the up and down data-point classes.
        /// </summary>
        public int channelIndex;
        public int dataIndex;
        /// <summary>
        /// The only input state a move carries is this modifier short.
        /// </summary>
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Five parameters instead of six. Code built from the mouse-up call must drop the button
        /// argument, or shift will receive it.
        /// </summary>
        public IiPlotXEvents_OnMouseMoveDataPointEvent(int channelIndex, int dataIndex, short shift, int x, int y)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same fields and order as the mouse-up data-point argument. Keep the constructor parameter
    /// order in step, since callers pass them by position.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownDataPointEvent
    {
        /// <summary>
        /// Same channel and point addressing as the mouse-up class, so code handling both reads the
        /// same fields the same way.
        /// </summary>
        public int channelIndex;
        public int dataIndex;
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Copies index, point, button, shift, x and y in parameter order, with no checks.
        /// </summary>
        public IiPlotXEvents_OnMouseDownDataPointEvent(int channelIndex, int dataIndex, short button, short shift,
                    int x, int y)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// aText is a public field, so a handler can replace it. Because the argument is a class, the
    /// new text is visible to anyone holding this instance once the handlers return.
    /// </summary>
    public class IiPlotXEvents_OnDataPointCustomizeHintEvent
    {
        /// <summary>
        /// Names the channel whose point hint is being built.
        /// </summary>
        public int channelIndex;
        /// <summary>
        /// This class names it dataPointIndex, while the mouse and click data-point classes name it
        /// dataIndex. Shared handler code has to read the right field.
        /// </summary>
        public int dataPointIndex;
        /// <summary>
        /// Hint text stored as passed. If the caller passes null, the field is null until a handler
        /// writes it.
        /// </summary>
        public string aText;

        /// <summary>
        /// Stores channel, point and text in that order, with no copy or trimming of the string.
        /// </summary>
        public IiPlotXEvents_OnDataPointCustomizeHintEvent(int channelIndex, int dataPointIndex, string aText)        {
            this.channelIndex = channelIndex;
            this.dataPointIndex = dataPointIndex;
            this.aText = aText;
        }
    }

    /// <summary>
    /// The wheel arguments name their coordinates screenX and screenY, unlike the x and y of the
    /// move, up and down classes. Keep the two apart when sharing handler code. wheelData is a
    /// plain int whose sign and size come straight from the control.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelAnnotationEvent
    {
        /// <summary>
        /// Index of the annotation under the wheel.
        /// </summary>
        public int index;
        /// <summary>
        /// Wheel amount as a signed int. This class does no scaling, so a handler that wants a step
        /// count must divide by its own unit.
        /// </summary>
        public int wheelData;
        /// <summary>
        /// Modifier state as a raw short.
        /// </summary>
        public short shift;
        public int screenX;
        public int screenY;

        /// <summary>
        /// Stores index, wheelData, shift, screenX and screenY in that order. screenX and screenY
        /// are both int, so a swapped call still compiles.
        /// </summary>
        public IiPlotXEvents_OnMouseWheelAnnotationEvent(int index, int wheelData, short shift, int screenX, int screenY)        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Same layout as the other wheel arguments. Only the class differs, which keeps data-cursor
    /// wheel handlers separate from those for other parts.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelDataCursorEvent
    {
        /// <summary>
        /// Data-cursor index. The eight wheel classes each repeat these five fields, so a layout
        /// change to one needs the same change in the other seven to keep handlers interchangeable.
        /// </summary>
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelDataCursorEvent(int index, int wheelData, short shift, int screenX, int screenY)        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Wheel argument for limits, with the same fields and constructor order as the annotation
    /// wheel class.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelLimitEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelLimitEvent(int index, int wheelData, short shift, int screenX, int screenY)        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Wheel argument for channels. index names the channel.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelChannelEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelChannelEvent(int index, int wheelData, short shift, int screenX, int screenY)        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Wheel argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelLegendEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelLegendEvent(int index, int wheelData, short shift, int screenX, int screenY)        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Wheel argument for data views.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelDataViewEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelDataViewEvent(int index, int wheelData, short shift, int screenX, int screenY)        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Wheel argument for Y axes. index names the axis.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelYAxisEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelYAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Wheel argument for X axes, the last of the eight wheel classes.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelXAxisEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelXAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// The old and new coordinates are doubles, while the mouse arguments use int positions. For
    /// example, old (1.5, 2.0) and new (1.5, 3.25) means only Y moved. Exact equality tests on
    /// doubles can miss a change that small rounding has hidden.
    /// </summary>
    public class IiPlotXEvents_OnDataPointMovedEvent
    {
        /// <summary>
        /// channelIndex and dataIndex name the moved point. The old and new pairs let a handler
        /// compute the move: old (1.0, 2.0) and new (4.0, 6.0) give dx 3.0 and dy 4.0.
        /// </summary>
        public int channelIndex;
        public int dataIndex;
        public double oldX;
        public double oldY;
        public double newX;
        public double newY;

        /// <summary>
        /// Parameters run old X, old Y, new X, new Y, all double, so the compiler cannot catch a
        /// swap between any two of them.
        /// </summary>
        public IiPlotXEvents_OnDataPointMovedEvent(int channelIndex, int dataIndex, double oldX, double oldY,
                        double newX, double newY)        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.oldX = oldX;
            this.oldY = oldY;
            this.newX = newX;
            this.newY = newY;
        }
    }

    /// <summary>
    /// The remove arguments carry only the index of the item. No other data about the removed item
    /// is passed to handlers.
    /// </summary>
    public class IiPlotXEvents_OnRemoveAnnotationEvent
    {
        /// <summary>
        /// The index the removed annotation had. The class holds nothing else about it.
        /// </summary>
        public int index;

        public IiPlotXEvents_OnRemoveAnnotationEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Carries only the index of the removed table.
    /// </summary>
    public class IiPlotXEvents_OnRemoveTableEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveTableEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Same single-index layout as the other remove classes. Each item kind has its own class, so
    /// handlers stay separated by type.
    /// </summary>
    public class IiPlotXEvents_OnRemoveLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveLimitEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Remove argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnRemoveLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveLegendEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Remove argument for data views.
    /// </summary>
    public class IiPlotXEvents_OnRemoveDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveDataViewEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Remove argument for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnRemoveDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveDataCursorEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Remove argument for Y axes.
    /// </summary>
    public class IiPlotXEvents_OnRemoveYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveYAxisEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Remove argument for X axes.
    /// </summary>
    public class IiPlotXEvents_OnRemoveXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveXAxisEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Remove argument for channels, the last of the nine remove classes.
    /// </summary>
    public class IiPlotXEvents_OnRemoveChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveChannelEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// The add arguments mirror the remove arguments and also carry only an index. A handler that
    /// needs more must read it from the control.
    /// </summary>
    public class IiPlotXEvents_OnAddAnnotationEvent
    {
        /// <summary>
        /// Index of the added annotation, stored unchanged.
        /// </summary>
        public int index;

        public IiPlotXEvents_OnAddAnnotationEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Add argument for tables.
    /// </summary>
    public class IiPlotXEvents_OnAddTableEvent
    {
        public int index;

        public IiPlotXEvents_OnAddTableEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Add argument for limits.
    /// </summary>
    public class IiPlotXEvents_OnAddLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnAddLimitEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Add argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnAddLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnAddLegendEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Add argument for data views.
    /// </summary>
    public class IiPlotXEvents_OnAddDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnAddDataViewEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Add argument for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnAddDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnAddDataCursorEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Add argument for Y axes.
    /// </summary>
    public class IiPlotXEvents_OnAddYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnAddYAxisEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Add argument for X axes.
    /// </summary>
    public class IiPlotXEvents_OnAddXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnAddXAxisEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// Add argument for channels. Like every add class, it has just this one int field.
    /// </summary>
    public class IiPlotXEvents_OnAddChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnAddChannelEvent(int index)        {
            this.index = index;
        }
    }

    /// <summary>
    /// cancel is set by the constructor but stays a public field. A handler may change it, and any
    /// later handler reads the value left by the one before. buttonType uses the iPlotLibrary enum
    /// as passed, with no conversion here.
    /// </summary>
    public class IiPlotXEvents_OnBeforeToolBarButtonClickEvent
    {
        /// <summary>
        /// Toolbar index, stored as passed.
        /// </summary>
        public int index;
        /// <summary>
        /// Button kind, held as the iPlotLibrary type itself, so this class needs that library
        /// referenced to compile.
        /// </summary>
        public iPlotLibrary.TxiPlotToolBarButtonType buttonType;
        /// <summary>
        /// Starts with the value given to the constructor. A handler can overwrite it, because it
        /// is a plain public field.
        /// </summary>
        public bool cancel;

        /// <summary>
        /// The parameter order index, buttonType, cancel matches the field order. Callers pass
        /// these by position.
        /// </summary>
        public IiPlotXEvents_OnBeforeToolBarButtonClickEvent(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType,
                        bool cancel)        {
            this.index = index;
            this.buttonType = buttonType;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Both the old and the new min and span are kept, so a handler can tell which one changed. For
    /// example, oldMin 0, oldSpan 100 to newMin 20, newSpan 100 means only the min moved, and 0/100
    /// to 0/50 means only the span changed.
    /// </summary>
    public class IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent
    {
        /// <summary>
        /// Axis index for the finished min/span change.
        /// </summary>
        public int index;
        public double oldMin;
        public double oldSpan;
        public double newMin;
        public double newSpan;

        /// <summary>
        /// The range's upper end is not stored. A handler that needs it computes newMin + newSpan,
        /// for example 20 + 100 = 120.
        /// </summary>
        public IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent(int index, double oldMin, double oldSpan,
                    double newMin, double newSpan)        {
            this.index = index;
            this.oldMin = oldMin;
            this.oldSpan = oldSpan;
            this.newMin = newMin;
            this.newSpan = newSpan;
        }
    }

    /// <summary>
    /// The same layout as the Y-axis finished argument. Keep the two in step so handlers can share
    /// comparison code.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent
    {
        /// <summary>
        /// Field order index, oldMin, oldSpan, newMin, newSpan matches the Y-axis class exactly.
        /// </summary>
        public int index;
        public double oldMin;
        public double oldSpan;
        public double newMin;
        public double newSpan;

        /// <summary>
        /// Copies the five values in parameter order. The four doubles can be swapped at a call
        /// site without a compile error.
        /// </summary>
        public IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent(int index, double oldMin, double oldSpan,
                    double newMin, double newSpan)        {
            this.index = index;
            this.oldMin = oldMin;
            this.oldSpan = oldSpan;
            this.newMin = newMin;
            this.newSpan = newSpan;
        }
    }

    /// <summary>
    /// The per-part mouse-move arguments carry index, shift and int x and y, with no button. Each
    /// part has its own class so handlers stay typed per part.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveAnnotationEvent
    {
        /// <summary>
        /// Annotation index for the move. shift, x and y follow.
        /// </summary>
        public int index;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Stores index, shift, x and y in order, with no checks.
        /// </summary>
        public IiPlotXEvents_OnMouseMoveAnnotationEvent(int index, short shift, int x, int y)        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Move argument for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveDataCursorEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveDataCursorEvent(int index, short shift, int x, int y)        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Move argument for limits.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveLimitEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveLimitEvent(int index, short shift, int x, int y)        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Move argument for channels.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveChannelEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveChannelEvent(int index, short shift, int x, int y)        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Move argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveLegendEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveLegendEvent(int index, short shift, int x, int y)        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Move argument for data views.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveDataViewEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveDataViewEvent(int index, short shift, int x, int y)        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Move argument for Y axes.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveYAxisEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveYAxisEvent(int index, short shift, int x, int y)        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Move argument for X axes, the last of the eight per-part move classes.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveXAxisEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveXAxisEvent(int index, short shift, int x, int y)        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// The per-part mouse-up arguments add button ahead of shift. The constructor takes index,
    /// button, shift, x, y in that fixed order.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpAnnotationEvent
    {
        /// <summary>
        /// Annotation index. button and shift follow as raw shorts.
        /// </summary>
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpAnnotationEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Up argument for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpDataCursorEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpDataCursorEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Up argument for limits.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpLimitEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpLimitEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Up argument for channels.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpChannelEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpChannelEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Up argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpLegendEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpLegendEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Up argument for data views.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpDataViewEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpDataViewEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Up argument for Y axes.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpYAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpYAxisEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Up argument for X axes.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpXAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpXAxisEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// The per-part mouse-down arguments have the same fields and constructor order as the mouse-up
    /// ones. Swapping the button and shift arguments would still compile, because both are short.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownAnnotationEvent
    {
        /// <summary>
        /// Annotation index for the press.
        /// </summary>
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownAnnotationEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Down argument for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownDataCursorEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownDataCursorEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Down argument for limits.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownLimitEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownLimitEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Down argument for channels.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownChannelEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownChannelEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Down argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownLegendEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownLegendEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Down argument for data views.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownDataViewEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownDataViewEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Down argument for Y axes.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownYAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownYAxisEvent(int index, short button, short shift, int x, int y)        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Down argument for X axes.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownXAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownXAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Toolbar click argument with index and buttonType only. It has no cancel field, unlike
    /// IiPlotXEvents_OnBeforeToolBarButtonClickEvent.
    /// </summary>
    public class IiPlotXEvents_OnToolBarButtonClickEvent
    {
        public int index;
        public iPlotLibrary.TxiPlotToolBarButtonType buttonType;

        public IiPlotXEvents_OnToolBarButtonClickEvent(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType)
        {
            this.index = index;
            this.buttonType = buttonType;
        }
    }

    /// <summary>
    /// Toolbar hint argument. aText is writable, so a handler can replace the hint text on the
    /// shared instance.
    /// </summary>
    public class IiPlotXEvents_OnToolBarCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnToolBarCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    /// <summary>
    /// Y-axis hint. index names the axis, and aText holds the text as passed, possibly null.
    /// </summary>
    public class IiPlotXEvents_OnYAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnYAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    /// <summary>
    /// X-axis hint, with the same two fields as the Y-axis class.
    /// </summary>
    public class IiPlotXEvents_OnXAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnXAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    /// <summary>
    /// Only the data cursor index is carried. A handler gets no cursor values from this argument.
    /// </summary>
    public class IiPlotXEvents_OnBeforeDataCursorUpdateEvent
    {
        public int index;

        public IiPlotXEvents_OnBeforeDataCursorUpdateEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// In-progress Y-axis min/span change, with the same fields as the finished class. The two are
    /// separate types, so a handler for one cannot take the other's argument.
    /// </summary>
    public class IiPlotXEvents_OnYAxisMinSpanChangeEvent
    {
        public int index;
        public double oldMin;
        public double oldSpan;
        public double newMin;
        public double newSpan;

        public IiPlotXEvents_OnYAxisMinSpanChangeEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            this.index = index;
            this.oldMin = oldMin;
            this.oldSpan = oldSpan;
            this.newMin = newMin;
            this.newSpan = newSpan;
        }
    }

    /// <summary>
    /// In-progress X-axis min/span change. newMin + newSpan gives the upper end, as in the finished
    /// class.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinSpanChangeEvent
    {
        public int index;
        public double oldMin;
        public double oldSpan;
        public double newMin;
        public double newSpan;

        public IiPlotXEvents_OnXAxisMinSpanChangeEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            this.index = index;
            this.oldMin = oldMin;
            this.oldSpan = oldSpan;
            this.newMin = newMin;
            this.newSpan = newSpan;
        }
    }

    /// <summary>
    /// Double-click argument for annotations, with only the index.
    /// </summary>
    public class IiPlotXEvents_OnDblClickAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Addresses data points by channelIndex and dataIndex, unlike the single index of the other
    /// double-click classes.
    /// </summary>
    public class IiPlotXEvents_OnDblClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiPlotXEvents_OnDblClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    /// <summary>
    /// Double-click argument for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnDblClickDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Double-click argument for limits.
    /// </summary>
    public class IiPlotXEvents_OnDblClickLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Double-click argument for channels.
    /// </summary>
    public class IiPlotXEvents_OnDblClickChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Double-click argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnDblClickLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnDblClickDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnDblClickYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnDblClickXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Click argument for data cursors, carrying only the index.
    /// </summary>
    public class IiPlotXEvents_OnClickDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Click argument for limits.
    /// </summary>
    public class IiPlotXEvents_OnClickLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Click argument for channels.
    /// </summary>
    public class IiPlotXEvents_OnClickChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnClickLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnClickDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnClickYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnClickXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// index names the data cursor. aText holds the hint text as passed, possibly null.
    /// </summary>
    public class IiPlotXEvents_OnDataCursorCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnDataCursorCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    /// <summary>
    /// Popup argument for limits: index, a writable cancel flag and the screen position.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuLimitEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        /// <summary>
        /// Parameter order is index, cancel, screenX, screenY. The two screen ints can be swapped
        /// at a call site without a compile error.
        /// </summary>
        public IiPlotXEvents_OnPopupMenuLimitEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup argument for annotations.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuAnnotationEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuAnnotationEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuLegendEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuLegendEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup argument for data views.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuDataViewEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuDataViewEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup argument for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuDataCursorEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuDataCursorEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup argument for Y axes.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuYAxisEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuYAxisEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup argument for X axes.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuXAxisEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuXAxisEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup argument for channels.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuChannelEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuChannelEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Annotation lost-focus argument, with only the index.
    /// </summary>
    public class IiPlotXEvents_OnLostFocusAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnGotFocusAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Finished-change argument, with only the annotation index, the same layout as the in-progress
    /// class.
    /// </summary>
    public class IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent
    {
        public int index;

        public IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// key and shift are raw shorts stored as given.
    /// </summary>
    public class IiPlotXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        /// <summary>
        /// Parameter order is key then shift. Both are short, so a swapped call compiles.
        /// </summary>
        public IiPlotXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiPlotXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiPlotXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Key press carries key alone.
    /// </summary>
    public class IiPlotXEvents_OnKeyPressEvent
    {
        public short key;

        public IiPlotXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    /// <summary>
    /// In-progress annotation coordinates change, with only the index.
    /// </summary>
    public class IiPlotXEvents_OnAnnotationCoordinatesChangeEvent
    {
        public int index;

        public IiPlotXEvents_OnAnnotationCoordinatesChangeEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// left, top, right and bottom give the zoom rectangle as ints. Width is right - left and
    /// height is bottom - top: 10, 20, 110, 80 gives a 100 by 60 box. Nothing checks that right
    /// exceeds left.
    /// </summary>
    public class IiPlotXEvents_OnBeforeZoomBoxEvent
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
        /// <summary>
        /// Writable cancel flag, set at first from the constructor argument.
        /// </summary>
        public bool cancel;

        /// <summary>
        /// Parameter order is left, top, right, bottom, cancel. The four ints can be swapped at a
        /// call site without a compile error.
        /// </summary>
        public IiPlotXEvents_OnBeforeZoomBoxEvent(int left, int top, int right, int bottom, bool cancel)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Limit index with old and new line-2 positions as doubles.
    /// </summary>
    public class IiPlotXEvents_OnLimitLine2PositionChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnLimitLine2PositionChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public class IiPlotXEvents_OnLimitLine1PositionChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnLimitLine1PositionChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Lost-focus argument for legends.
    /// </summary>
    public class IiPlotXEvents_OnLostFocusLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnLostFocusDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnLostFocusDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnLostFocusYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnLostFocusXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnLostFocusChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Got-focus argument for legends, the same layout as the lost-focus classes.
    /// </summary>
    public class IiPlotXEvents_OnGotFocusLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnGotFocusDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnGotFocusDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnGotFocusYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnGotFocusXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnGotFocusChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Annotation click argument, with only the index.
    /// </summary>
    public class IiPlotXEvents_OnClickAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Data-point click, addressed by channel and point.
    /// </summary>
    public class IiPlotXEvents_OnClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiPlotXEvents_OnClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    /// <summary>
    /// index names the Y axis, value is the tick value as a double, and aLabel is the label text.
    /// </summary>
    public class IiPlotXEvents_OnYAxisCustomizeLabelEvent
    {
        public int index;
        public double value;
        public string aLabel;

        /// <summary>
        /// Stores index, value and label in order. The string is kept as passed, and null is not
        /// replaced.
        /// </summary>
        public IiPlotXEvents_OnYAxisCustomizeLabelEvent(int index, double value, string aLabel)
        {
            this.index = index;
            this.value = value;
            this.aLabel = aLabel;
        }
    }

    /// <summary>
    /// The same layout for X-axis labels.
    /// </summary>
    public class IiPlotXEvents_OnXAxisCustomizeLabelEvent
    {
        public int index;
        public double value;
        public string aLabel;

        public IiPlotXEvents_OnXAxisCustomizeLabelEvent(int index, double value, string aLabel)
        {
            this.index = index;
            this.value = value;
            this.aLabel = aLabel;
        }
    }

    /// <summary>
    /// Y-axis min change with old and new values as doubles. A handler computing newValue -
    /// oldValue gets 20 for a change from 0 to 20.
    /// </summary>
    public class IiPlotXEvents_OnYAxisMinChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnYAxisMinChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Y-axis span change, with the same three fields.
    /// </summary>
    public class IiPlotXEvents_OnYAxisSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnYAxisSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// X-axis min change.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnXAxisMinChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// X-axis span change.
    /// </summary>
    public class IiPlotXEvents_OnXAxisSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnXAxisSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Data cursor change, with only the index.
    /// </summary>
    public class IiPlotXEvents_OnDataCursorChangeEvent
    {
        public int index;

        public IiPlotXEvents_OnDataCursorChangeEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Whole-control mouse up: button, shift, x and y, with no index because it is not tied to one
    /// chart part.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Whole-control move: only shift and position, with no button.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Whole-control mouse down, with the same fields and order as mouse up.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
